using System.Windows.Forms;
using TalreDex.Models;
using TalreDex.Repositories;
using Xunit;

namespace TalreDex.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void TickingSelectAllAndListingAgainKeepTheSelectionInStep()
        {
            using (var form = Ui.ShowMainForm())
            {
                var devices = Ui.Find<CheckedListBox>(form, "connectedDevicesCheckedListBox");
                var selectAll = Ui.Find<CheckBox>(form, "selectAllCheckBox");
                var factoryReset = Ui.Find<Button>(form, "factoryResetButton");
                var selectDevice = Ui.Find<Button>(form, "selectDeviceButton");
                Assert.False(factoryReset.Enabled);

                devices.SetItemChecked(0, true);
                Assert.True(factoryReset.Enabled);
                Assert.Equal("doneColored.png", selectDevice.ImageKey);
                Assert.Equal(devices.Items.Count == 1, selectAll.Checked);

                devices.SetItemChecked(0, false);
                Assert.False(factoryReset.Enabled);
                Assert.False(selectAll.Checked);

                Ui.Raise(selectAll, "OnClick", EventArgs.Empty);
                Assert.Equal(devices.Items.Count, devices.CheckedItems.Count);
                Assert.True(selectAll.Checked);

                Ui.Raise(selectAll, "OnClick", EventArgs.Empty);
                Assert.Empty(devices.CheckedItems);
                Assert.False(factoryReset.Enabled);

                devices.SetItemChecked(0, true);
                Ui.Find<Button>(form, "ListConnectedDevicesButton").PerformClick();
                Assert.Empty(devices.CheckedItems);
                Assert.False(factoryReset.Enabled);
                Assert.Equal("step1Colored.png", selectDevice.ImageKey);
            }
        }

        [Fact]
        public void ValidationNamesWhatIsWrong()
        {
            var deviceRepository = new DeviceRepository();
            var validation = new ValidationRepository(deviceRepository);
            var connected = deviceRepository.GetConnectedDevices();

            Assert.NotEmpty(validation.FlashDeviceValidation(new List<DeviceModel>()));
            Assert.Contains("COM_GONE", validation.FlashDeviceValidation(connected.Concat(new[] { new DeviceModel { DeviceID = "COM_GONE" } }).ToList()));
            Assert.Equal("", validation.FlashDeviceValidation(connected));

            var zip = Ui.MakeZip();
            var upperCaseZip = Path.ChangeExtension(zip, ".ZIP");
            File.Move(zip, upperCaseZip);
            Assert.NotEmpty(validation.ValidateFileUpload(new string[0]));
            Assert.Contains("firmware.txt", validation.ValidateFileUpload(new[] { upperCaseZip, "firmware.txt" }));
            Assert.Contains("missing.zip", validation.ValidateFileUpload(new[] { "/nowhere/missing.zip" }));
            Assert.Equal("", validation.ValidateFileUpload(new[] { upperCaseZip }));
        }
    }
}
