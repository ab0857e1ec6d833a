namespace TalreDex.Repositories
{
    public interface IFileSystemRepository
    {
        void RecreateFolder(string path);
        void DeleteFolder(string path);
        void ExtractConfigurationFile(string file, string path);
        void CreateFile(string path, string name, int size);
        string CreateCommandFromFile(string path);
        void TerminateProcesses();
    }
}
