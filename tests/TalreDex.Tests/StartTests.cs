using System.Windows.Forms;
using TalreDex.Repositories;
using Xunit;

namespace TalreDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartEmptiesTheExtractFolderListsThePortsAndShowsTheStepImages()
        {
            var extractPath = new Common.Common().ExtractPath;
            Directory.CreateDirectory(extractPath);
            File.WriteAllText(Path.Combine(extractPath, "left_over.bin"), "old");

            using (var form = Ui.ShowMainForm())
            {
                Assert.Empty(Directory.GetFileSystemEntries(extractPath));

                var listed = Ui.Find<CheckedListBox>(form, "connectedDevicesCheckedListBox").Items.Cast<Models.DeviceModel>().Select(device => device.DeviceID);
                Assert.Equal(new DeviceRepository().GetConnectedDevices().Select(device => device.DeviceID), listed);
                Assert.NotEmpty(listed);

                Assert.Equal(32, form.Icon.Width);
                foreach (var name in new[] { "selectDeviceButton", "configurationButton", "flashDeviceButton", "factoryResetButton" })
                {
                    var button = Ui.Find<Button>(form, name);
                    Assert.Equal(5, button.ImageList.Images.Count);
                    Assert.NotNull(button.Image);
                }
            }
        }
    }
}
