using TalreDex.Repositories;

namespace TalreDex
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// Creates the one shared state object and the repositories, and hands them to MainForm.
        /// </summary>
        internal static MainForm CreateMainForm()
        {
            var common = new Common.Common();
            var deviceRepository = new DeviceRepository();
            return new MainForm(deviceRepository, new FileSystemRepository(),
                new ConfigurationExecutionRepository(common), new ValidationRepository(deviceRepository), common);
        }
    }
}
