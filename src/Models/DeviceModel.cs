namespace TalreDex.Models
{
    public class DeviceModel
    {
        /// <summary>
        /// The serial port name, passed to esptool as --port.
        /// </summary>
        public string DeviceID { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;
    }
}
