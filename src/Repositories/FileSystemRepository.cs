using System.Diagnostics;
using System.IO.Compression;

namespace TalreDex.Repositories
{
    public class FileSystemRepository : IFileSystemRepository
    {
        /// <summary>
        /// Leaves the folder existing and empty.
        /// </summary>
        public void RecreateFolder(string path)
        {
            DeleteFolder(path);
            Directory.CreateDirectory(path);
        }

        public void DeleteFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// Throws when the file is not a readable zip archive.
        /// </summary>
        public void ExtractConfigurationFile(string file, string path)
        {
            ZipFile.ExtractToDirectory(file, path);
        }

        /// <summary>
        /// Writes an image of the given size with every byte 0xFF, the erased state of flash.
        /// </summary>
        public void CreateFile(string path, string name, int size)
        {
            var bytes = new byte[size];
            for (int i = 0; i < size; i++)
            {
                bytes[i] = 0xFF;
            }
            File.WriteAllBytes(Path.Combine(path, name), bytes);
        }

        /// <summary>
        /// Turns ESP-IDF's flash_project_args (a line of options, then one "address file" pair a
        /// line) into the write_flash arguments.
        /// </summary>
        public string CreateCommandFromFile(string path)
        {
            return string.Join(" ", File.ReadAllLines(path).Select(line => line.Trim()).Where(line => line.Length > 0));
        }

        public void TerminateProcesses()
        {
            foreach (var process in Process.GetProcessesByName("esptool"))
            {
                using (process)
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                        // It has already exited.
                    }
                }
            }
        }
    }
}
