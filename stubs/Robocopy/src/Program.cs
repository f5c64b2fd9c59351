// Stand-in for the Windows tool Robocopy.exe, with the form of call that the deployment tool set
// uses: Robocopy "source" "target" [file ...] [/s] [other switches are accepted and ignored].
// Copies the named files (all files if none is named) from source to target, with /s also the
// subfolders. Exit code like Robocopy: 0 nothing copied, 1 files copied, 16 fatal error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Robocopy
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The first two arguments are always the folders (on Unix they also begin with "/");
            // after them a switch is "/" followed by letters and an optional ":value".
            var positional = args.Take(2).Concat(args.Skip(2).Where(a => !IsSwitch(a))).ToList();
            bool subfolders = args.Skip(2).Any(a => a.Equals("/s", StringComparison.OrdinalIgnoreCase) || a.Equals("/e", StringComparison.OrdinalIgnoreCase));
            if (positional.Count < 2 || !Directory.Exists(positional[0]))
            {
                Console.Error.WriteLine("ERROR : Invalid Parameter or source folder not found.");
                return 16;
            }

            var source = positional[0];
            var target = positional[1];
            var patterns = positional.Count > 2 ? positional.Skip(2).ToList() : new List<string> { "*" };
            int copied = 0;
            try
            {
                foreach (var pattern in patterns)
                {
                    foreach (var file in Directory.EnumerateFiles(source, pattern, subfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                    {
                        var destination = Path.Combine(target, file.Substring(source.TrimEnd(Path.DirectorySeparatorChar).Length).TrimStart(Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(destination));
                        File.Copy(file, destination, true);
                        Console.WriteLine("\tNew File\t\t" + file);
                        copied++;
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("ERROR : " + e.Message);
                return 16;
            }

            Console.WriteLine($"Files : {copied}");
            return copied > 0 ? 1 : 0;
        }

        private static bool IsSwitch(string argument) => argument.Length > 1 && argument[0] == '/' && argument.Substring(1).Split(':')[0].All(char.IsLetterOrDigit);
    }
}
