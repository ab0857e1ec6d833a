using TalreDex.Models;

namespace TalreDex.Common
{
    /// <summary>
    /// The state shared by MainForm and the repositories.
    /// </summary>
    public interface ICommon
    {
        string ExtractPath { get; }
        string FlashProjectArgsLocation { get; }
        string? FileName { get; set; }
        List<DeviceModel> SelectedDevices { get; set; }
        List<DeviceModel> SucceededDevices { get; set; }
        List<DeviceModel> FailedDevices { get; set; }
        bool SelectDevicesStepDone { get; set; }
        bool UploadFirmwareStepDone { get; set; }
        bool FlashStepDone { get; set; }
        bool FactoryResetStepDone { get; set; }
    }
}
