using TalreDex.Models;

namespace TalreDex.Repositories
{
    public interface IValidationRepository
    {
        string FlashDeviceValidation(List<DeviceModel> devices);
        string ValidateFileUpload(string[] files);
    }
}
