using System.IO.Ports;
using TalreDex.Models;

namespace TalreDex.Repositories
{
    public class DeviceRepository : IDeviceRepository
    {
        /// <summary>
        /// One device per serial port the machine has now, named by its port.
        /// </summary>
        public List<DeviceModel> GetConnectedDevices()
        {
            return SerialPort.GetPortNames().Select(port => new DeviceModel { DeviceID = port, Name = port }).ToList();
        }
    }
}
