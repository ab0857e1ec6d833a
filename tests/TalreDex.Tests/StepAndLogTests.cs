using System.Windows.Forms;
using Xunit;

namespace TalreDex.Tests
{
    public class StepAndLogTests
    {
        [Fact]
        public void StepButtonsSwitchPanelsAndEnableFollowsTheSteps()
        {
            using (var form = Ui.ShowMainForm())
            {
                var selectDevicePanel = Ui.Find<Panel>(form, "selectDevicePanel");
                var uploadPanel = Ui.Find<Panel>(form, "uploadConfigurationPanel");
                var flash = Ui.Find<Button>(form, "flashDeviceButton");
                var factoryReset = Ui.Find<Button>(form, "factoryResetButton");

                Ui.Find<Button>(form, "configurationButton").PerformClick();
                Assert.True(uploadPanel.Visible);
                Assert.False(selectDevicePanel.Visible);
                Assert.True(Ui.Find<Label>(form, "onTwoLabel").Visible);
                Assert.False(Ui.Find<Label>(form, "onOneLabel").Visible);

                Ui.DropFile(form, Ui.MakeZip());
                Assert.False(flash.Enabled);

                Ui.Find<Button>(form, "selectDeviceButton").PerformClick();
                Assert.True(selectDevicePanel.Visible);
                Assert.False(uploadPanel.Visible);
                Assert.True(Ui.Find<Label>(form, "onOneLabel").Visible);

                Ui.TickFirstDevice(form);
                Assert.True(flash.Enabled);
                Assert.True(factoryReset.Enabled);

                Ui.Find<CheckedListBox>(form, "connectedDevicesCheckedListBox").SetItemChecked(0, false);
                Assert.False(flash.Enabled);
                Assert.False(factoryReset.Enabled);
            }
        }

        [Fact]
        public void LogIsSavedToTheChosenFileAndCleared()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (var form = Ui.ShowMainForm())
            {
                Ui.DropFile(form, Ui.MakeZip());
                var exportLog = Ui.Find<LinkLabel>(form, "exportLogLinkLabel");

                Ui.Answer(file, "OK");
                Ui.Raise(exportLog, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(exportLog.Links[0]));
                Assert.Contains("Firmware file loaded successfully", File.ReadAllText(file));

                var clearLog = Ui.Find<LinkLabel>(form, "clearLogLinkLabel");
                Ui.Raise(clearLog, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(clearLog.Links[0]));
                Assert.Equal("", Ui.Log(form));
            }
        }
    }
}
