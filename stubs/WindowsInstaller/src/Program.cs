// Stand-in for the Windows Installer service (msiexec.exe). It keeps the list of installed products
// in a text file, one product code per line: the setting WINDOWSINSTALLER_PRODUCTS (environment
// variable), by default ~/.local/share/torneTec/WindowsInstaller/products.txt. Every call is
// recorded in calls.txt beside it and, with /l, in the given log file.
//   msiexec /i <package or {ProductCode}> ...  records the product as installed (exit 0)
//   msiexec /x {ProductCode} ...               removes it (exit 0), 1605 if it is not installed
// Other switches (/quiet, /passive, /norestart, properties) are accepted and recorded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WindowsInstaller
{
    internal static class Program
    {
        private const int ErrorUnknownProduct = 1605;
        private const int ErrorInvalidCommandLine = 1639;

        private static int Main(string[] args)
        {
            var products = Environment.GetEnvironmentVariable("WINDOWSINSTALLER_PRODUCTS")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torneTec", "WindowsInstaller", "products.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(products));
            var installed = File.Exists(products) ? File.ReadAllLines(products).Where(l => l.Length > 0).ToList() : new List<string>();

            string action = null, product = null, log = null;
            for (int i = 0; i < args.Length; i++)
            {
                var switchName = args[i].ToLowerInvariant();
                if ((switchName == "/i" || switchName == "/x") && i + 1 < args.Length)
                {
                    action = switchName;
                    product = args[++i];
                }
                else if (switchName.StartsWith("/l") && i + 1 < args.Length)
                {
                    log = args[++i];
                }
            }

            int exitCode;
            string result;
            if (action == null)
            {
                exitCode = ErrorInvalidCommandLine;
                result = "invalid command line";
            }
            else if (action == "/i")
            {
                if (!installed.Contains(product, StringComparer.OrdinalIgnoreCase))
                    installed.Add(product);
                exitCode = 0;
                result = "installed " + product;
            }
            else if (installed.RemoveAll(p => string.Equals(p, product, StringComparison.OrdinalIgnoreCase)) > 0)
            {
                exitCode = 0;
                result = "removed " + product;
            }
            else
            {
                exitCode = ErrorUnknownProduct;
                result = "product not installed: " + product;
            }

            File.WriteAllLines(products, installed);
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} msiexec {string.Join(" ", args)} => {exitCode} ({result})";
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(products), "calls.txt"), line + Environment.NewLine);
            if (!string.IsNullOrEmpty(log))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(log)));
                File.AppendAllText(log, line + Environment.NewLine);
            }
            Console.WriteLine(result);
            return exitCode;
        }
    }
}
