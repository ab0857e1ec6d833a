using TalreDex.Models;

namespace TalreDex.Repositories
{
    public interface IConfigurationExecutionRepository
    {
        Task RunEsptoolExe(IProgress<Result> progress, string arguments, CancellationToken token);
    }
}
