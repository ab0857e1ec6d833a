using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalreDex.Models;
using TalreDex.Repositories;
using Xunit;

namespace TalreDex.Tests
{
    public class FlashTests
    {
        private readonly List<string> _ports = new DeviceRepository().GetConnectedDevices().Select(device => device.DeviceID).ToList();

        public FlashTests()
        {
            foreach (var port in _ports)
            {
                File.Delete(FlashImage(port));
            }
        }

        // Where the esptool stand-in beside the program keeps the board's flash.
        private static string FlashImage(string port) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flash", Path.GetFileName(port) + ".bin");

        private static string FlashArgsZip(string flashProjectArgs)
        {
            return Ui.MakeZip(
                Ui.Entry("flash_project_args", Encoding.ASCII.GetBytes(flashProjectArgs)),
                Ui.Entry("bootloader/bootloader.bin", new byte[] { 1, 2, 3 }),
                Ui.Entry("app.bin", new byte[] { 4, 5 }));
        }

        private static void Run(Form form, string buttonName, string actionName)
        {
            Ui.Answer("Yes");
            Ui.Find<Button>(form, buttonName).PerformClick();
            Ui.PumpUntil(() => Ui.Log(form).Contains(actionName + " - Summary:"));
        }

        [Fact]
        public void FlashWritesEachFileAtItsAddressOnEveryTickedBoard()
        {
            using (var form = Ui.ShowMainForm())
            {
                Ui.DropFile(form, FlashArgsZip("--flash_mode dio --flash_freq 80m --flash_size 16MB\n0x1000 bootloader/bootloader.bin\n0x8000 app.bin\n"));
                Ui.Raise(Ui.Find<CheckBox>(form, "selectAllCheckBox"), "OnClick", EventArgs.Empty);

                Run(form, "flashDeviceButton", "Flash");

                Assert.Contains($"Succeeded: {_ports.Count} of {_ports.Count}", Ui.Log(form));
                foreach (var port in _ports)
                {
                    var image = File.ReadAllBytes(FlashImage(port));
                    Assert.Equal(new byte[] { 1, 2, 3 }, image.Skip(0x1000).Take(3));
                    Assert.Equal(new byte[] { 4, 5 }, image.Skip(0x8000).Take(2));
                }
                Assert.Equal("doneColored.png", Ui.Find<Button>(form, "flashDeviceButton").ImageKey);
                Assert.True(Ui.Find<Button>(form, "selectDeviceButton").Enabled);
            }
        }

        [Fact]
        public void FactoryResetErasesStorageAndNvs()
        {
            using (var form = Ui.ShowMainForm())
            {
                Ui.TickFirstDevice(form);

                Run(form, "factoryResetButton", "Factory Reset");

                var image = File.ReadAllBytes(FlashImage(_ports[0]));
                Assert.Equal(0xbfc000 + 1048576, image.Length);
                Assert.All(image.Skip(0xb000).Take(16384), value => Assert.Equal(0xFF, value));
                Assert.All(image.Skip(0xbfc000), value => Assert.Equal(0xFF, value));
                Assert.Equal("doneColored.png", Ui.Find<Button>(form, "factoryResetButton").ImageKey);
                // No firmware is loaded, so the buttons given back after the batch leave Flash off.
                Assert.False(Ui.Find<Button>(form, "flashDeviceButton").Enabled);
            }
        }

        private class ThrowingRunner : IConfigurationExecutionRepository
        {
            public Task RunEsptoolExe(IProgress<Result> progress, string arguments, CancellationToken token) => throw new IOException("The port is busy.");
        }

        [Fact]
        public void ARunThatThrowsGivesTheStepButtonsBack()
        {
            var devices = new DeviceRepository();
            using (var form = new MainForm(devices, new FileSystemRepository(), new ThrowingRunner(), new ValidationRepository(devices), new Common.Common()))
            {
                form.Show();
                Ui.TickFirstDevice(form);

                Ui.Answer("Yes");
                Ui.Find<Button>(form, "factoryResetButton").PerformClick();
                Ui.PumpUntil(() => Ui.Log(form).Contains("The port is busy."));

                Assert.True(Ui.Find<Button>(form, "selectDeviceButton").Enabled);
                Assert.True(Ui.Find<Button>(form, "factoryResetButton").Enabled);
            }
        }

        [Fact]
        public void FlashOfAMissingFileFailsEveryBoard()
        {
            using (var form = Ui.ShowMainForm())
            {
                Ui.DropFile(form, FlashArgsZip("0x1000 missing.bin\n"));
                Ui.TickFirstDevice(form);

                Run(form, "flashDeviceButton", "Flash");

                Assert.Contains("Failed: 1 of 1", Ui.Log(form));
                Assert.Contains("missing.bin", Ui.Log(form));
                Assert.Equal(ColorTranslator.FromHtml("#fdedee"), Ui.Find<Panel>(form, "messageContentPanel").BackColor);
                Assert.Equal("step3Colored.png", Ui.Find<Button>(form, "flashDeviceButton").ImageKey);
            }
        }
    }
}
