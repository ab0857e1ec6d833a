namespace TalreDex.Models
{
    /// <summary>
    /// What one esptool run reports: whether it succeeded and what it printed.
    /// </summary>
    public class Result
    {
        public bool Success { get; set; }

        public string? Message { get; set; }
    }
}
