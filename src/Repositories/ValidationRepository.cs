using TalreDex.Models;

namespace TalreDex.Repositories
{
    /// <summary>
    /// Each check returns an empty string when all is well, else the message to show.
    /// </summary>
    public class ValidationRepository : IValidationRepository
    {
        private readonly IDeviceRepository _deviceRepository;

        public ValidationRepository(IDeviceRepository deviceRepository)
        {
            _deviceRepository = deviceRepository;
        }

        public string FlashDeviceValidation(List<DeviceModel> devices)
        {
            if (devices.Count == 0)
            {
                return "No device selected.";
            }

            var connectedPorts = _deviceRepository.GetConnectedDevices().Select(device => device.DeviceID).ToList();
            var disconnected = devices.Where(device => !connectedPorts.Contains(device.DeviceID)).Select(device => device.DeviceID).ToList();
            return disconnected.Count > 0 ? "Device no longer connected: " + string.Join(", ", disconnected) + "." : string.Empty;
        }

        public string ValidateFileUpload(string[] files)
        {
            if (files.Length == 0)
            {
                return "No file selected.";
            }

            foreach (var file in files)
            {
                if (!string.Equals(Path.GetExtension(file), ".zip", StringComparison.OrdinalIgnoreCase))
                {
                    return "Only .zip firmware files can be uploaded: " + Path.GetFileName(file) + ".";
                }

                if (!File.Exists(file))
                {
                    return "File not found: " + file + ".";
                }
            }

            return string.Empty;
        }
    }
}
