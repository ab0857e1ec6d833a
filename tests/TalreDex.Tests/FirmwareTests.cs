using System.Text;
using System.Windows.Forms;
using TalreDex.Repositories;
using Xunit;

namespace TalreDex.Tests
{
    public class FirmwareTests
    {
        private readonly string _extractPath = new Common.Common().ExtractPath;

        [Fact]
        public void DroppedZipIsExtractedAndNamed()
        {
            var zip = Ui.MakeZip(Ui.Entry("flash_project_args", Encoding.ASCII.GetBytes("0x10000 app.bin")), Ui.Entry("bootloader/bootloader.bin", new byte[] { 1, 2 }));
            using (var form = Ui.ShowMainForm())
            {
                Ui.DropFile(form, zip);

                Assert.True(File.Exists(Path.Combine(_extractPath, "flash_project_args")));
                Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(Path.Combine(_extractPath, "bootloader", "bootloader.bin")));
                Assert.Equal(Path.GetFileName(zip), Ui.Find<Label>(form, "uploadedConfigurationFileLabel").Text);
                Assert.Contains("Firmware file loaded successfully: " + Path.GetFileName(zip), Ui.Log(form));
                Assert.Equal("doneColored.png", Ui.Find<Button>(form, "configurationButton").ImageKey);
            }
        }

        [Fact]
        public void BrowsedFilesThatAreNotZipArchivesAreRefused()
        {
            var text = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            var damaged = Path.ChangeExtension(text, ".zip");
            File.WriteAllText(text, "firmware");
            File.WriteAllText(damaged, "not a zip archive");
            using (var form = Ui.ShowMainForm())
            {
                Ui.Find<Button>(form, "configurationButton").PerformClick();
                var browse = Ui.Find<Button>(form, "browseButton");

                Ui.Answer(text, "OK");
                browse.PerformClick();
                Assert.DoesNotContain(Path.GetFileName(text), Ui.Log(form));

                Ui.Answer(damaged, "OK");
                browse.PerformClick();
                Assert.Contains("The archive is either in an unknown format or damaged: " + Path.GetFileName(damaged), Ui.Log(form));

                Assert.Equal("", Ui.Find<Label>(form, "uploadedConfigurationFileLabel").Text);
                Assert.Equal("step2Colored.png", Ui.Find<Button>(form, "configurationButton").ImageKey);
            }
        }

        [Fact]
        public void ExitAsksAndYesDeletesTheExtractFolder()
        {
            using (var form = Ui.ShowMainForm())
            {
                Ui.Answer("No");
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(Directory.Exists(_extractPath));

                Ui.Answer("Yes");
                form.Close();
                Assert.False(Directory.Exists(_extractPath));
            }
        }

        [Fact]
        public void FactoryResetImagesAreErasedAndFlashArgumentsAreJoined()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var repository = new FileSystemRepository();

            repository.CreateFile(folder, "nvs_initial.bin", 16384);
            var image = File.ReadAllBytes(Path.Combine(folder, "nvs_initial.bin"));
            Assert.Equal(16384, image.Length);
            Assert.All(image, value => Assert.Equal(0xFF, value));

            var args = Path.Combine(folder, "flash_project_args");
            File.WriteAllText(args, "--flash_mode dio --flash_freq 80m --flash_size 16MB\r\n0x0 bootloader/bootloader.bin\n\n  0x10000 app.bin  \n");
            Assert.Equal("--flash_mode dio --flash_freq 80m --flash_size 16MB 0x0 bootloader/bootloader.bin 0x10000 app.bin", repository.CreateCommandFromFile(args));
        }
    }
}
