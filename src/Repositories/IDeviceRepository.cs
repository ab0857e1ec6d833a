using TalreDex.Models;

namespace TalreDex.Repositories
{
    public interface IDeviceRepository
    {
        List<DeviceModel> GetConnectedDevices();
    }
}
