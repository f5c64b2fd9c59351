using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>A verb's command: runs with the verb's parsed options.</summary>
    public abstract class CommandBase
    {
        public abstract void Execute(object parameter);

        /// <summary>
        /// Writes rows as a table: the first row is the header, columns are padded to their widest
        /// cell and separated by two spaces. An optional title line comes first.
        /// </summary>
        protected static void WriteToConsole(List<List<string>> lines, string title = null)
        {
            if (!string.IsNullOrEmpty(title))
            {
                System.Console.WriteLine(title);
            }
            int columns = lines.Count == 0 ? 0 : lines.Max(line => line.Count);
            var widths = Enumerable.Range(0, columns).Select(column => lines.Max(line => column < line.Count ? (line[column] ?? string.Empty).Length : 0)).ToList();
            foreach (List<string> line in lines)
            {
                System.Console.WriteLine(string.Join("  ", line.Select((cell, column) => (cell ?? string.Empty).PadRight(widths[column]))).TrimEnd());
            }
        }
    }
}
