/*
 * Runs the main window of a tool that works in four steps: pick connected devices, load a firmware
 * archive, then flash or factory-reset the picked devices. The state of those steps lives in the
 * shared _common object: selected devices, step flags, succeeded and failed lists, and the extract
 * path. Handlers that change it finish by calling CheckProgress, which rebuilds button images,
 * enabled states and done markers from the flags. Flash and Factory Reset both go through
 * ExecuteAction, which validates the devices, asks for confirmation, and feeds each device through
 * a BufferBlock into a parallel ActionBlock that runs the external tool once per device. Results
 * come back through Progress callbacks marshalled to the UI thread, and AppendText records every
 * event in the log box.
 */
using TalreDex.Common;
using TalreDex.Models;
using TalreDex.Repositories;
using LoadingIndicator.WinForms;
using System.Threading.Tasks.Dataflow;

namespace TalreDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Injected services. The form calls them but never creates or disposes them.
        /// </summary>
        private readonly IDeviceRepository _deviceRepository;
        private readonly IFileSystemRepository _fileSystemRepository;
        private readonly IConfigurationExecutionRepository _configurationExecutionRepository;
        private readonly IValidationRepository _validationRepository;
        private readonly ICommon _common;
        /// <summary>
        /// A new source is made by each ExecuteAction call and disposed in the finally block of the
        /// click handler that awaited it. FormClosing cancels it only while _runningTasks is true.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        /// <summary>
        /// Set to true just before the devices are posted to the dataflow, and back to false by
        /// OnEspToolActionCompleted or by the generic error handlers. FormClosing reads it to
        /// decide whether to cancel.
        /// </summary>
        private bool _runningTasks;
        /// <summary>
        /// The spinner placed beside messageLabel while a batch runs. ReportProgress removes and
        /// disposes it when the last device reports, and the ExecuteAction catch disposes it on
        /// failure.
        /// </summary>
        private BoxIndicatorControl _boxIndicatorControl;
        /// <summary>
        /// Keeps the last log context menu so the next right-click can dispose it before building a
        /// new one.
        /// </summary>
        private ContextMenuStrip? _logContextMenuStrip;

        public MainForm(IDeviceRepository deviceRepository, IFileSystemRepository fileSystemRepository,
            IConfigurationExecutionRepository configurationExecutionRepository,
            IValidationRepository validationRepository, ICommon common)
        {
            // Scaling mode and base dimensions are set before InitializeComponent so the designer
            // layout is scaled from a 96 DPI baseline.
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScaleDimensions = new SizeF(96f, 96f);
            InitializeComponent();

            _deviceRepository = deviceRepository;
            _fileSystemRepository = fileSystemRepository;
            _configurationExecutionRepository = configurationExecutionRepository;
            _validationRepository = validationRepository;
            _common = common;

            //Allowing dropping files only to upload configuration panel
            uploadConfigurationPanel.AllowDrop = true;
            // AutoScroll lets the panel scroll if its contents overflow the fixed 680x115 area.
            uploadConfigurationPanel.AutoScroll = true;
        }

        #region Main Form Actions
        private void MainForm_Load(object? sender, EventArgs eventArgs)
        {
            // Starts each session with a fresh extraction folder, so no firmware from an earlier
            // run counts as loaded.
            _fileSystemRepository.RecreateFolder(_common.ExtractPath);
            // The order matters: the default panel is shown first, then the device list is bound,
            // and CheckProgress runs last so the step images match the reset flags.
            SetSelection();
            ListConnectedDevices();
            CheckProgress();
        }

        private void MainForm_FormClosing(object? sender, FormClosingEventArgs eventArgs)
        {
            // Answering No sets Cancel and returns before any cleanup, so the form stays open with
            // running work untouched.
            if (MessageBox.Show("Are you sure you want to exit application, all running processes will be stoped?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                eventArgs.Cancel = true;
                return;
            }

            try
            {
                if (_runningTasks)
                {
                    // Cancelling the token lets the dataflow and the tool calls that observe it
                    // stop. The flag is cleared here because OnEspToolActionCompleted may never
                    // run.
                    _tokenSource?.Cancel();
                    _runningTasks = false;
                }

                AppendText("Exiting application", "Please wait.");
                // Any exception here is swallowed by the bare return in the catch. The finally
                // still runs, so the sleep and folder deletion happen on every path that gets past
                // the confirmation.
                _fileSystemRepository.TerminateProcesses();
            }
            catch (Exception) { return; }
            finally
            {
                // Waiting to finish all tasks
                Thread.Sleep(3000);
                // Deletes the extraction folder after the pause so running tool processes have had
                // time to release files in it.
                _fileSystemRepository.DeleteFolder(_common.ExtractPath);
            }
        }

        private void DragAndDropUploadPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag effect, so drops are not filtered by type here. Filtering happens
            // in ValidateFileUpload inside UploadAndExtractConfigurationFile.
            e.Effect = DragDropEffects.All;
        }

        private void DragAndDropUploadPanel_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data != null)
                {
                    // FileDrop data is an array of full paths. Any other data format yields null,
                    // which the next check skips.
                    var files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

                    if (files != null && files.Length > 0)
                    {
                        UploadAndExtractConfigurationFile(files);
                        // A newly loaded firmware clears the flash done flag, so the Flash step
                        // shows as pending again until the new image is written.
                        _common.FlashStepDone = false;
                    }
                }
            }
            catch
            {
                // Any exception escaping the upload is logged in red under the Firmware button's
                // caption. CheckProgress in finally still refreshes the step display.
                AppendText(configurationButton.Text, "Something went wrong!", true);
            }
            finally
            {
                CheckProgress();
            }
        }

        /// <summary>
        /// Click fires after the check box has already toggled, so Checked here is the new state.
        /// Each SetItemChecked below raises ItemCheck, which rebuilds SelectedDevices and may set
        /// selectAllCheckBox again.
        /// </summary>
        private void SelectAllCheckBox_Click(object? sender, EventArgs eventArgs)
        {
            if (_common.SelectedDevices != null)
            {
                // All devices selected and the box just cleared: every item is unchecked. Example:
                // 3 of 3 checked, user clears the box, and all three ItemCheck events bring
                // SelectedDevices to 0.
                if (_common.SelectedDevices.Count == connectedDevicesCheckedListBox.Items.Count && !selectAllCheckBox.Checked)
                {
                    for (int i = 0; i < connectedDevicesCheckedListBox.Items.Count; i++)
                    {
                        connectedDevicesCheckedListBox.SetItemChecked(i, selectAllCheckBox.Checked);
                    }
                }
                else if (_common.SelectedDevices.Count != connectedDevicesCheckedListBox.Items.Count && selectAllCheckBox.Checked)
                {
                    // Fewer than all selected and the box just checked: it stays checked and the
                    // loop below checks every item.
                    selectAllCheckBox.Checked = true;
                }
                else
                {
                    // Any other combination leaves the box cleared. This includes an empty list,
                    // where 0 == 0 but the box was just checked.
                    selectAllCheckBox.Checked = false;
                }
                var selected = selectAllCheckBox.Checked;
                if (selected)
                {
                    for (int i = 0; i < connectedDevicesCheckedListBox.Items.Count; i++)
                    {
                        connectedDevicesCheckedListBox.SetItemChecked(i, selected);
                    }
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so CheckedItems still holds the old
        /// set. The new value from e is applied by hand to get the selection as it will be after
        /// the click.
        /// </summary>
        private void ConnectedDevicesCheckedListBox_ItemCheck(object? sender, ItemCheckEventArgs e)
        {
            List<DeviceModel> checkedDevices = new List<DeviceModel>();
            // SelectedDevices is replaced, not edited, so each event rebuilds the full selection
            // from the list box.
            _common.SelectedDevices = new();
            foreach (DeviceModel device in connectedDevicesCheckedListBox.CheckedItems)
            {
                checkedDevices.Add(device);
            }
            if (e.NewValue == CheckState.Checked)
            {
                // Example: items A and B are already checked and C is being checked. CheckedItems
                // gives [A, B] and this adds C, so three devices are selected.
                checkedDevices.Add((DeviceModel)connectedDevicesCheckedListBox.Items[e.Index]);
            }
            else
            {
                checkedDevices.Remove((DeviceModel)connectedDevicesCheckedListBox.Items[e.Index]);
            }
            foreach (DeviceModel device in checkedDevices)
            {
                _common.SelectedDevices.Add(device);
            }
            // The select step counts as done whenever at least one device is checked.
            if (_common.SelectedDevices.Count > 0)
            {
                _common.SelectDevicesStepDone = true;
            }
            else
            {
                _common.SelectDevicesStepDone = false;
            }
            // Keeps Select All in sync with the list. It ends checked when every item is checked,
            // and is cleared only when it was checked and an item was cleared. Setting Checked
            // from code does not raise Click, so this does not reenter SelectAllCheckBox_Click.
            if (_common.SelectedDevices.Count == connectedDevicesCheckedListBox.Items.Count && !selectAllCheckBox.Checked)
            {
                selectAllCheckBox.Checked = true;
            }
            else if (_common.SelectedDevices.Count == connectedDevicesCheckedListBox.Items.Count && selectAllCheckBox.Checked)
            {
                selectAllCheckBox.Checked = true;
            }
            else if (selectAllCheckBox.Checked)
            {
                if (_common.SelectedDevices.Count == connectedDevicesCheckedListBox.Items.Count)
                {
                    selectAllCheckBox.Checked = true;
                }
                else
                {
                    selectAllCheckBox.Checked = false;
                }
            }
            else if (!selectAllCheckBox.Checked && _common.SelectedDevices.Count == connectedDevicesCheckedListBox.Items.Count)
            {
                selectAllCheckBox.Checked = true;
            }
            // Refreshes the step buttons on every check change. Clearing the last device therefore
            // disables Flash and Factory Reset and clears their done flags.
            CheckProgress();
        }
        #endregion

        #region Action Buttons Click Methods
        private void SelectDeviceButton_Click(object sender, EventArgs eventArgs)
        {
            // Highlights the button and moves the underline first, then shows only the device
            // selection panel out of the three panels that share mainPanel.
            ActionButton_Click(sender, eventArgs);
            selectDevicePanel.Visible = true;
            uploadConfigurationPanel.Visible = false;
            messagePanel.Visible = false;
        }

        private void UploadConfigurationButton_Click(object sender, EventArgs eventArgs)
        {
            // Same pattern as above, but shows only the firmware upload panel.
            ActionButton_Click(sender, eventArgs);
            uploadConfigurationPanel.Visible = true;
            selectDevicePanel.Visible = false;
            messagePanel.Visible = false;
        }

        private async void FlashDeviceButton_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                ActionButton_Click(sender, eventArgs);
                // ExecuteAction switches to the message panel itself. Exceptions it rethrows land
                // in the catches below, so the step buttons it disabled are turned back on.
                await ExecuteAction("Flash");
            }
            catch (OperationCanceledException)
            {
                // A cancellation only turns the buttons back on. No error is logged and the
                // message text is left as it was.
                EnableStepButtons(true);
                CheckProgress();
            }
            catch (Exception ex)
            {
                messageLabel.Text = "Something went wrong.\nFor more information, see the log screen.";
                AppendText("Flash - Error", ex.Message, true);
                // The batch will not reach OnEspToolActionCompleted after a failure, so this
                // handler clears the running flag and turns the buttons back on itself.
                _runningTasks = false;
                EnableStepButtons(true);
                CheckProgress();
            }
            finally
            {
                // Also runs when ExecuteAction returned early on a validation error or a declined
                // confirmation, so each token source is disposed once per click.
                _tokenSource?.Dispose();
            }
        }

        private async void FactoryResetButton_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                ActionButton_Click(sender, eventArgs);
                // Same flow as the Flash handler, but with the Factory Reset action name, which
                // selects the argument set in ExecuteAction and the done flag in ReportProgress.
                await ExecuteAction("Factory Reset");
            }
            catch (OperationCanceledException)
            {
                EnableStepButtons(true);
                CheckProgress();
            }
            catch (Exception ex)
            {
                messageLabel.Text = "Something went wrong.\nFor more information, see the log screen.";
                AppendText("Factory Reset - Error", ex.Message, true);
                _runningTasks = false;
                EnableStepButtons(true);
                CheckProgress();
            }
            finally
            {
                _tokenSource?.Dispose();
            }
        }

        private void ActionButton_Click(object sender, EventArgs eventArgs)
        {
            // Only Button instances are wired to this method, so the cast holds for the four step
            // buttons.
            var clickedButton = (Button)sender;
            clickedButton.BackColor = ColorTranslator.FromHtml("#d8d8d8");
            clickedButton.FlatAppearance.BorderSize = 1;
            messageDetailsRichTextBox.BackColor = ColorTranslator.FromHtml("#e5f8f6");

            //unselect form of the nonclicked buttons
            foreach (var button in topPanel.Controls.OfType<Button>())
            {
                if (button != clickedButton)
                {
                    button.BackColor = ColorTranslator.FromHtml("#ffffff");
                    button.FlatAppearance.BorderSize = 0;
                }
            }

            // The cases match designer Name values, so renaming a button in the designer breaks
            // this switch silently. Each case shows underline segments that leave a gap under the
            // active button, like a tab. Example: for configurationButton (x 174 to 334),
            // onTwoLeftLabel covers x 1 to 175 and onTwoLabel covers x 334 to 680.
            switch (clickedButton.Name)
            {
                case "selectDeviceButton":
                    onOneLabel.Visible = true;
                    onTwoLabel.Visible = false;
                    onTwoLeftLabel.Visible = false;
                    onThreeLabel.Visible = false;
                    onThreeRightLabel.Visible = false;
                    onFourLabel.Visible = false;
                    break;

                case "configurationButton":
                    onOneLabel.Visible = false;
                    onTwoLabel.Visible = true;
                    onTwoLeftLabel.Visible = true;
                    onThreeLabel.Visible = false;
                    onThreeRightLabel.Visible = false;
                    onFourLabel.Visible = false;
                    break;

                case "flashDeviceButton":
                    onOneLabel.Visible = false;
                    onTwoLabel.Visible = false;
                    onTwoLeftLabel.Visible = false;
                    // The gap is under the Flash button at x 347 to 507: onThreeLabel ends at 348
                    // and onThreeRightLabel starts at 507.
                    onThreeLabel.Visible = true;
                    onThreeRightLabel.Visible = true;
                    onFourLabel.Visible = false;
                    break;

                case "factoryResetButton":
                    onOneLabel.Visible = false;
                    onTwoLabel.Visible = false;
                    onTwoLeftLabel.Visible = false;
                    onThreeLabel.Visible = false;
                    onThreeRightLabel.Visible = false;
                    // The only segment is x 1 to 521, so the gap is under factoryResetButton,
                    // which starts at x 521.
                    onFourLabel.Visible = true;
                    break;
            };
        }
        #endregion

        #region Panel Selection Methods
        private void ListConnectedDevicesButton_Click(object? sender, EventArgs eventArgs)
        {
            // Rebinding the list clears any earlier selection and marks the select step as not
            // done.
            ListConnectedDevices();
        }

        private void BrowseButton_Click(object? sender, EventArgs eventArgs)
        {
            // Multiselect is not turned on, so FileNames holds one path when the user confirms.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "ZIP files(*.zip) | *.zip";
            using (fileDialog)
            {
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    var files = fileDialog.FileNames;

                    try
                    {
                        UploadAndExtractConfigurationFile(files);
                        // Same as the drop path: a newly chosen firmware makes the flash step
                        // pending again.
                        _common.FlashStepDone = false;
                    }
                    catch
                    {
                        AppendText(configurationButton.Text, "Something went wrong!", true);
                    }
                    finally
                    {
                        CheckProgress();
                    }
                }
            }
        }
        #endregion

        #region LogTextBox Action Methods
        private void ExportLogLinkLabel_LinkClicked(object? sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var memoryStream = new MemoryStream())
            {
                //Save file content
                logRichTextBox.SaveFile(memoryStream, RichTextBoxStreamType.PlainText);
                // Adds a closing carriage return byte after the plain-text dump of the log.
                memoryStream.WriteByte((byte)13);

                //Create prompt for export log
                saveFileDialog1.CreatePrompt = true;
                saveFileDialog1.OverwritePrompt = true;
                // The name uses the invariant culture with a 12-hour hh field and milliseconds.
                // Two exports at the same clock time in the morning and evening differ only by
                // their milliseconds.
                saveFileDialog1.FileName = "LogFile_" + DateTime.Now.ToString("yyyyMMdd_hhmmss_fff", System.Globalization.CultureInfo.InvariantCulture) + " ";
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                DialogResult dr = saveFileDialog1.ShowDialog();

                // Cancelling the dialog writes nothing. The buffer is discarded when the using
                // block ends.
                if (dr == DialogResult.OK)
                {
                    Stream stream = saveFileDialog1.OpenFile();
                    try
                    {
                        // The stream is rewound because SaveFile left the position at the end, and
                        // WriteTo copies the whole buffer anyway.
                        memoryStream.Position = 0;
                        memoryStream.WriteTo(stream);
                    }
                    finally
                    {
                        stream?.Dispose();
                    }
                }
            }
        }

        private void ClearLogLinkLabel_LinkClicked(object? sender, LinkLabelLinkClickedEventArgs e)
        {
            logRichTextBox.Clear();
        }

        private void LogRichTextBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is rebuilt on every right-click, and the one before it disposed. "Select
                // All" is only offered when part of the text is unselected, and "Copy" only when
                // there is a selection.
                var contextMenu = new ContextMenuStrip() { ShowImageMargin = false };
                _logContextMenuStrip?.Dispose();
                _logContextMenuStrip = contextMenu;

                // Example: with 100 characters of text and 40 selected, both items appear. With
                // all 100 selected only Copy appears, and with empty text the menu has no items.
                if (logRichTextBox.TextLength != 0 && logRichTextBox.SelectedText.Length != logRichTextBox.TextLength)
                {
                    var selectAllMenuItem = new ToolStripMenuItem("Select All");
                    selectAllMenuItem.Click += SelectAllLogAction;
                    contextMenu.Items.Add(selectAllMenuItem);
                }

                if (!String.IsNullOrEmpty(logRichTextBox.SelectedText))
                {
                    var copyItem = new ToolStripMenuItem("Copy");
                    copyItem.Click += CopyLogAction;
                    contextMenu.Items.Add(copyItem);
                }

                contextMenu.Show(logRichTextBox, e.Location);
            }
        }
        #endregion

        #region Shared Methods
        /// <summary>
        /// Startup version of the selectDeviceButton case in ActionButton_Click. It sets the same
        /// panel, highlight and underline without needing a sender.
        /// </summary>
        private void SetSelection()
        {
            selectDevicePanel.Visible = true;
            uploadConfigurationPanel.Visible = false;
            messagePanel.Visible = false;
            selectDeviceButton.BackColor = ColorTranslator.FromHtml("#d8d8d8");
            selectDeviceButton.FlatAppearance.BorderSize = 1;
            messageDetailsRichTextBox.BackColor = ColorTranslator.FromHtml("#e5f8f6");

            onOneLabel.Visible = true;
            onTwoLabel.Visible = false;
            onTwoLeftLabel.Visible = false;
            onThreeLabel.Visible = false;
            onThreeRightLabel.Visible = false;
            onFourLabel.Visible = false;
        }

        /// <summary>
        /// Recomputes the whole step display from the flags in _common on every call, and also
        /// clears downstream flags. No devices selected clears both the flash and factory reset
        /// flags. No firmware loaded clears the flash flag.
        /// </summary>
        private void CheckProgress()
        {
            if (_common.SelectDevicesStepDone)
            {
                selectDeviceButton.ImageKey = "doneColored.png";
                // Factory reset needs only selected devices. Flash is enabled further down only
                // when firmware is also loaded.
                factoryResetButton.Enabled = true;
            }
            else
            {
                selectDeviceButton.ImageKey = "step1Colored.png";
                flashDeviceButton.Enabled = false;
                factoryResetButton.Enabled = false;
                _common.FlashStepDone = false;
                _common.FactoryResetStepDone = false;
            }

            if (_common.UploadFirmwareStepDone)
            {
                configurationButton.ImageKey = "doneColored.png";
                selectDeviceDoneLabel.BackColor = ColorTranslator.FromHtml("#26b4b5");

                if (!_common.SelectDevicesStepDone)
                {
                    flashDeviceButton.Enabled = false;
                    uploadConfigurationDoneLabel.BackColor = ColorTranslator.FromHtml("#26b4b5");
                }
                else
                {
                    // Both selection and firmware are needed before Flash can be clicked.
                    flashDeviceButton.Enabled = true;
                }
            }
            else
            {
                configurationButton.ImageKey = "step2Colored.png";
                flashDeviceButton.Enabled = false;
                _common.FlashStepDone = false;
            }

            if (_common.FlashStepDone)
            {
                flashDeviceButton.ImageKey = "doneColored.png";

                // The flash done marker is colored only while both earlier steps still hold. The
                // button image alone shows the flag.
                if (_common.SelectDevicesStepDone && _common.UploadFirmwareStepDone)
                {
                    flashDeviceDoneLabel.BackColor = ColorTranslator.FromHtml("#26b4b5");
                }
            }
            else
            {
                flashDeviceButton.ImageKey = "step3Colored.png";
            }

            if (_common.FactoryResetStepDone)
            {
                factoryResetButton.ImageKey = "doneColored.png";
            }
            else
            {
                factoryResetButton.ImageKey = "step4Colored.png";
            }
        }

        private void UploadAndExtractConfigurationFile(string[] files)
        {
            // A non-empty string from ValidateFileUpload means rejection. It is shown as is and
            // nothing is extracted or changed.
            string validations = _validationRepository.ValidateFileUpload(files);
            if (!string.IsNullOrEmpty(validations))
            {
                MessageBox.Show(validations);
                return;
            }

            // The dialog has only an OK button, so the previous file name is always cleared once a
            // file was already loaded.
            if (!string.IsNullOrEmpty(uploadedConfigurationFileLabel.Text) && MessageBox.Show("Firmware file will be replaced", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                uploadedConfigurationFileLabel.Text = string.Empty;
            }

            foreach (string file in files)
            {
                var fileName = Path.GetFileName(file);
                try
                {
                    // Each file in the list first recreates the extraction folder. With more than
                    // one path, each later extraction replaces the earlier one, and the label and
                    // FileName end up naming the last file.
                    _fileSystemRepository.RecreateFolder(_common.ExtractPath);
                    _fileSystemRepository.ExtractConfigurationFile(file, _common.ExtractPath);
                    AppendText(configurationButton.Text, "Firmware file loaded successfully: " + fileName + ".");
                    _common.UploadFirmwareStepDone = true;
                    _common.FileName = fileName;
                    uploadedConfigurationFileLabel.Text = fileName;
                }
                catch (Exception ex)
                {
                    // A failed extraction marks firmware as not loaded, even if an earlier file in
                    // the same call succeeded.
                    _common.UploadFirmwareStepDone = false;
                    AppendText(configurationButton.Text, "The archive is either in an unknown format or damaged: " + fileName + ".", true);
                    MessageBox.Show("The archive is either in an unknown format or damaged: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Called through Invoke from Progress&lt;Result&gt; callbacks that are created inside the
        /// dataflow block and run on the thread pool, so the result lists are only changed on the
        /// UI thread, one device at a time.
        /// </summary>
        private void ReportProgress(string actionName, DeviceModel device, Result result)
        {
            // Failures are logged in red. A null message is logged as empty text.
            AppendText(actionName + " (" + device.DeviceID + ") - Finished with message:", result.Message ?? "", !result.Success);

            if (result.Success)
            {
                // One successful device is enough to mark the whole Flash or Factory Reset step as
                // done.
                _common.SucceededDevices.Add(device);
                if (actionName == "Flash")
                {
                    _common.FlashStepDone = true;
                }
                else if (actionName == "Factory Reset")
                {
                    _common.FactoryResetStepDone = true;
                }
            }
            else
            {
                _common.FailedDevices.Add(device);
            }

            Invoke((Action)(() =>
            {
                // Finished is detected by counting. Example: with 3 selected devices the first two
                // reports show "In progress, please wait" with "Succeeded: 2 of 3" style details,
                // and the third switches the label to the action name plus "finished:".
                messageLabel.Text = _common.SucceededDevices.Count + _common.FailedDevices.Count == _common.SelectedDevices.Count ? actionName + " finished:" : "In progress, please wait";
                messageDetailsRichTextBox.Text = $"Succeeded: {_common.SucceededDevices.Count} of {_common.SelectedDevices.Count}\nFailed: {_common.FailedDevices.Count} of {_common.SelectedDevices.Count}\nFor more information, see the log screen.";

                if (_common.SucceededDevices.Count + _common.FailedDevices.Count == _common.SelectedDevices.Count)
                {
                    // Removes the spinner once every device has reported. Afterwards the field
                    // still holds the disposed control.
                    messageContentPanel.Controls.Remove(_boxIndicatorControl);
                    _boxIndicatorControl?.Dispose();
                }

                if (_boxIndicatorControl != null)
                {
                    // Keeps the spinner just right of the label text, 6 pixels past its width,
                    // with its bottom 3 pixels above the label's bottom edge. It is recomputed
                    // because the AutoSize label changes width as its text changes.
                    _boxIndicatorControl.Location = new Point(messageLabel.Width + 6, messageLabel.Height - _boxIndicatorControl.Height - 3);
                }
            }));
        }

        private void AppendText(string messageHeader, string message = "", bool alert = false)
        {
            // Calls from other threads are re-sent to the UI thread through Invoke with the same
            // three arguments. The IsDisposed check skips that hop once the log box is gone.
            if (logRichTextBox.InvokeRequired && !logRichTextBox.IsDisposed)
            {
                var d = new SetTextCallback(AppendText);
                Invoke(d, new object[] { messageHeader, message, alert });
            }
            else
            {
                if (!logRichTextBox.IsDisposed)
                {
                    // Putting a zero-length selection at the end makes SelectionColor apply to the
                    // text appended next: red for alerts, grey otherwise.
                    logRichTextBox.SelectionStart = logRichTextBox.Text.Length;
                    logRichTextBox.SelectionLength = 0;
                    logRichTextBox.SelectionColor = alert ? Color.Red : ColorTranslator.FromHtml("#666666");
                    string timestamp = DateTime.Now.ToString();
                    // Each entry is a blank line, then "timestamp - header", then the trimmed
                    // message. Example: AppendText("Exiting application", "Please wait.") adds a
                    // line ending in " - Exiting application" followed by "Please wait.".
                    logRichTextBox.AppendText($"{Environment.NewLine}{timestamp} - {messageHeader}\n{message.Trim()}{Environment.NewLine}");
                    logRichTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Delegate with the same signature as AppendText, used to marshal it through Invoke.
        /// </summary>
        private delegate void SetTextCallback(string messageHeader, string message = "", bool alert = false);
        private void ShowActionSummaryInfo(string type)
        {
            string failedInfo = string.Empty, succeededInfo = string.Empty;

            foreach (var failedDevice in _common.FailedDevices)
            {
                // IDs are joined with four spaces and the trailing run is trimmed. Example:
                // succeeded COM3 and COM4 out of 3 gives "Succeeded: 2 of 3(COM3    COM4)".
                failedInfo += failedDevice.DeviceID + "    ";
            }

            foreach (var succeededDevice in _common.SucceededDevices)
            {
                succeededInfo += succeededDevice.DeviceID + "    ";
            }

            AppendText(type + " - Summary:", $"Succeeded: {_common.SucceededDevices.Count} of {_common.SelectedDevices.Count}({succeededInfo.TrimEnd()})" +
                                                                 $"\nFailed: {_common.FailedDevices.Count} of {_common.SelectedDevices.Count}({failedInfo.TrimEnd()})");

            // Any failure switches the message panel, its status stripe and the details box to the
            // failure colors. Otherwise they return to the default colors also set at the start of
            // ExecuteAction.
            if (_common.FailedDevices.Count > 0)
            {
                messageContentPanel.BackColor = ColorTranslator.FromHtml("#fdedee");
                messageStatus.BackColor = ColorTranslator.FromHtml("#f8a9ad");
                messageDetailsRichTextBox.BackColor = ColorTranslator.FromHtml("#fdedee");
            }
            else
            {
                messageContentPanel.BackColor = ColorTranslator.FromHtml("#e5f8f6");
                messageStatus.BackColor = ColorTranslator.FromHtml("#7fded2");
                messageDetailsRichTextBox.BackColor = ColorTranslator.FromHtml("#e5f8f6");
            }
        }

        private void EnableStepButtons(bool enable)
        {
            selectDeviceButton.Enabled = enable;
            configurationButton.Enabled = enable;
            flashDeviceButton.Enabled = enable;
            factoryResetButton.Enabled = enable;
        }

        private void UncheckConnectedDevices()
        {
            // Clears every check box after a rebind. The ItemCheck handler keeps SelectedDevices
            // in step with the list.
            for (int i = 0; i < connectedDevicesCheckedListBox.Items.Count; i++)
            {
                connectedDevicesCheckedListBox.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        private void SelectAllLogAction(object? sender, EventArgs eventArgs)
        {
            logRichTextBox.Select(0, logRichTextBox.TextLength);
        }

        private void CopyLogAction(object? sender, EventArgs eventArgs)
        {
            // Called only from the Copy item, which is offered only when the selection is
            // non-empty.
            Clipboard.SetText(logRichTextBox.SelectedText);
        }

        private async Task ExecuteAction(string type)
        {
            try
            {
                // Fresh result lists per batch, so the finished check in ReportProgress compares
                // only this batch's counts against SelectedDevices.
                _common.SucceededDevices = new();
                _common.FailedDevices = new();
                messagePanel.Visible = true;
                selectDevicePanel.Visible = false;
                uploadConfigurationPanel.Visible = false;
                messageLabel.Text = type;
                messageDetailsRichTextBox.Text = "";
                messageContentPanel.BackColor = ColorTranslator.FromHtml("#e5f8f6");
                messageStatus.BackColor = ColorTranslator.FromHtml("#7fded2");
                // A new token for this batch. The click handler's finally disposes it after this
                // method returns or throws.
                _tokenSource = new CancellationTokenSource();

                var validationError = _validationRepository.FlashDeviceValidation(_common.SelectedDevices);

                // On a validation error or a No answer the method returns before the buttons are
                // disabled or _runningTasks is set, so nothing needs undoing.
                if (!string.IsNullOrEmpty(validationError))
                {
                    string validations = "Validations: " + validationError;
                    messageLabel.Text = "Validation Error.\nFor more information, see the log screen.";
                    AppendText(type, validations, true);
                    return;
                }
                else if (MessageBox.Show($"Are you sure you want to perform {type} on {_common.SelectedDevices.Count} devices?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    messageLabel.Text = type;
                    messageContentPanel.BackColor = ColorTranslator.FromHtml("#e5f8f6");
                    messageStatus.BackColor = ColorTranslator.FromHtml("#7fded2");
                    return;
                }
                else
                {
                    _boxIndicatorControl = new BoxIndicatorControl { Width = 50 };
                    _boxIndicatorControl.Show();
                    messageContentPanel.Controls.Add(_boxIndicatorControl);
                    messageLabel.Text = "This will take a while, please wait";
                    // Places the spinner beside the label using the same offsets as
                    // ReportProgress.
                    _boxIndicatorControl.Location = new Point(messageLabel.Width + 6, messageLabel.Height - _boxIndicatorControl.Height - 3);
                }

                var writeFlashArguments = string.Empty;

                // The action name picks the write_flash tail. Factory Reset creates two files in
                // the extraction folder and names them in the arguments. Flash reads its arguments
                // from the file at FlashProjectArgsLocation. Any other name leaves the tail empty.
                if (type == "Factory Reset")
                {
                    _fileSystemRepository.CreateFile(_common.ExtractPath, "storage_initial.bin", 1048576);
                    _fileSystemRepository.CreateFile(_common.ExtractPath, "nvs_initial.bin", 16384);
                    writeFlashArguments = "--flash_mode dio --flash_freq 80m --flash_size 16MB 0xbfc000 storage_initial.bin 0xb000 nvs_initial.bin";
                }
                else if (type == "Flash")
                {
                    writeFlashArguments = _fileSystemRepository.CreateCommandFromFile(_common.FlashProjectArgsLocation);
                }

                AppendText(type + " - Started", $"Number of selected devices: {_common.SelectedDevices.Count}");
                // The step buttons stay disabled until OnEspToolActionCompleted runs, or the click
                // handler catches an error, so a second batch cannot start while this one runs.
                EnableStepButtons(false);
                _runningTasks = true;

                // Along with having just an ActionBlock, you can also
                // add all items to asynchronously process here as well.
                var buffer = new BufferBlock<DeviceModel>();
                // The block is built with the token, so a cancel from FormClosing reaches every
                // device run.
                var actionBlock = EspToolWriteFlashAction(type, writeFlashArguments, _tokenSource.Token);

                // Link the buffer to the process block.
                buffer.LinkTo(actionBlock, new DataflowLinkOptions { PropagateCompletion = true });

                // Post returns false if the target refuses an item. An unlinked BufferBlock
                // accepts every item, so every selected device is queued.
                foreach (var selectedDevice in _common.SelectedDevices)
                {
                    // Post some items.
                    buffer.Post(selectedDevice);
                }

                // Tell the buffer we're done.
                buffer.Complete();

                // Will complete once it's posted all items
                // after waiting async.
                await actionBlock.Completion;

                // Wait for the action block to finish and invoke task complete
                Invoke(OnEspToolActionCompleted(type));
            }
            catch (Exception)
            {
                // Disposes the spinner on any failure and rethrows, so the click handler can log
                // the error and turn the buttons back on.
                _boxIndicatorControl?.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns the completion step as a delegate so it can run through Invoke on the UI thread
        /// after every device has finished.
        /// </summary>
        private Action OnEspToolActionCompleted(string type)
        {
            return () =>
            {
                EnableStepButtons(true);
                ShowActionSummaryInfo(type);
                _runningTasks = false;
                CheckProgress();
            };
        }

        private ActionBlock<DeviceModel> EspToolWriteFlashAction(string type, string writeFlashArguments, CancellationToken token)
        {
            // Create an ActionBlock<DeviceModel> that performs some work.
            return new ActionBlock<DeviceModel>(async device =>
            {
                // The device ID is used as the serial port, followed by fixed chip and reset
                // options and the action's write_flash tail. Example: a DeviceID of COM5 gives
                // "--port COM5 --chip esp32s3 ...".
                string arguments = "--port " + device.DeviceID + " --chip esp32s3 --baud 115200 --before default_reset --after hard_reset --no-stub write_flash " + writeFlashArguments;
                // The completion source bridges the asynchronous Progress callback back into this
                // block, so the item is not counted as done until ReportProgress has run.
                var reported = new TaskCompletionSource<bool>();
                // This Progress is created on a dataflow worker thread, which has no UI context,
                // so its callback runs on the thread pool. Invoke moves ReportProgress onto the UI
                // thread, and SetResult runs only after Invoke returns.
                IProgress<Result> progress = new Progress<Result>(result =>
                {
                    Invoke((Action)(() => ReportProgress(type, device, result)));
                    reported.SetResult(true);
                });

                // Each device item finishes only after the tool call has completed and its result
                // has been reported.
                await _configurationExecutionRepository.RunEsptoolExe(progress: progress, arguments: arguments, token: token);
                // Progress runs its callback later on the thread pool: the device is done once it has
                // reported, so the summary counts every device.
                await reported.Task;
            },
            new ExecutionDataflowBlockOptions
            {
                MaxDegreeOfParallelism = Environment.ProcessorCount * 2 //How many items will be processed concurently 
            });
        }

        private void ListConnectedDevices()
        {
            // Clears the selection and the step flag before rebinding, because the old DeviceModel
            // objects do not belong to the new list.
            _common.SelectedDevices = new();
            _common.SelectDevicesStepDone = false;
            List<DeviceModel> devices = _deviceRepository.GetConnectedDevices();
            connectedDevicesCheckedListBox.ClearSelected();
            connectedDevicesCheckedListBox.DataSource = devices;
            // Items show their Name. The bound objects stay DeviceModel instances, which the
            // ItemCheck handler casts back from Items.
            connectedDevicesCheckedListBox.DisplayMember = "Name";
            connectedDevicesCheckedListBox.ValueMember = "DeviceID";
            UncheckConnectedDevices();
            CheckProgress();
        }
        #endregion

    }
}
