// Stand-in for esptool.exe together with the ESP32-S3 board on the port; this machine has neither.
// It reads the arguments TalreDex builds:
//   --port P ... write_flash [--flash_mode M --flash_freq F --flash_size S] ADDRESS FILE ...
// and writes each file's bytes at its address into that board's flash image, flash/<port>.bin
// beside this program.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

internal static class Program
{
    private static int Main(string[] args)
    {
        string? port = null;
        var writes = new List<KeyValuePair<long, string>>();
        int i = 0;
        for (; i < args.Length && args[i] != "write_flash"; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length)
            {
                port = args[++i];
            }
        }
        for (i++; i + 1 < args.Length; i += 2)
        {
            // Options take one value each; the rest are address and file pairs.
            if (!args[i].StartsWith("--"))
            {
                writes.Add(new KeyValuePair<long, string>(Convert.ToInt64(args[i], 16), args[i + 1]));
            }
        }

        if (port == null || !SerialPort.GetPortNames().Contains(port))
        {
            Console.Error.WriteLine($"A fatal error occurred: Could not open port {port}");
            return 2;
        }
        foreach (var write in writes.Where(write => !File.Exists(write.Value)))
        {
            Console.Error.WriteLine($"A fatal error occurred: No such file: {write.Value}");
            return 2;
        }

        var flashFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flash");
        Directory.CreateDirectory(flashFolder);
        using (var image = new FileStream(Path.Combine(flashFolder, Path.GetFileName(port) + ".bin"), FileMode.OpenOrCreate))
        {
            foreach (var write in writes)
            {
                var bytes = File.ReadAllBytes(write.Value);
                image.Position = write.Key;
                image.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"Wrote {bytes.Length} bytes at 0x{write.Key:x8}");
            }
        }
        Console.WriteLine("Hard resetting via RTS pin...");
        return 0;
    }
}
