using TalreDex.Models;

namespace TalreDex.Common
{
    public class Common : ICommon
    {
        /// <summary>
        /// The firmware archive is extracted here, and the factory-reset images are written here.
        /// </summary>
        public string ExtractPath { get; } = Path.Combine(Path.GetTempPath(), "TalreDex");

        /// <summary>
        /// The flash arguments file that an ESP-IDF build writes in its build folder.
        /// </summary>
        public string FlashProjectArgsLocation => Path.Combine(ExtractPath, "flash_project_args");

        public string? FileName { get; set; }
        public List<DeviceModel> SelectedDevices { get; set; } = new();
        public List<DeviceModel> SucceededDevices { get; set; } = new();
        public List<DeviceModel> FailedDevices { get; set; } = new();
        public bool SelectDevicesStepDone { get; set; }
        public bool UploadFirmwareStepDone { get; set; }
        public bool FlashStepDone { get; set; }
        public bool FactoryResetStepDone { get; set; }
    }
}
