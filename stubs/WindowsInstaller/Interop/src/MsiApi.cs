// Stand-in for the Windows Installer service as the msi.dll functions and the COM library
// "WindowsInstaller" offer it. It keeps the installed products in a text file, one line a product:
// "{ProductCode}" or "{ProductCode}|Name=Value|Name=Value" (product properties such as VersionString,
// LocalPackage, InstallLocation). The file is the setting WINDOWSINSTALLER_PRODUCTS (environment
// variable), by default ~/.local/share/torneTec/WindowsInstaller/products.txt, the same list that the
// msiexec stand-in beside it keeps. Every call is appended to calls.txt in the same folder.
// A package (.msi) is read as an XML file: <Msi><Table Name="Property"><Row><Field Name="Property">
// ProductCode</Field><Field Name="Value">{...}</Field></Row></Table>...</Msi>.
// Installing copies the rows of its table "File" (fields Source: a file beside the package, empty for
// a folder only; Target: the path, where [NAME] is a property of the command line and [%NAME] an
// environment variable), a repair (REINSTALL) copies them again and removing deletes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WindowsInstaller
{
    public static class MsiApi
    {
        public const uint ErrorSuccess = 0;
        public const uint ErrorUnknownProduct = 1605;
        public const uint ErrorUnknownProperty = 1608;
        public const uint ErrorInstallPackageOpenFailed = 1619;

        public static string ProductsFile
        {
            get
            {
                return Environment.GetEnvironmentVariable("WINDOWSINSTALLER_PRODUCTS")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torneTec", "WindowsInstaller", "products.txt");
            }
        }

        public static void Record(string call)
        {
            string file = ProductsFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(file), "calls.txt"), call + Environment.NewLine);
        }

        /// <summary>Installed products: product code → its properties.</summary>
        public static Dictionary<string, Dictionary<string, string>> ReadProducts()
        {
            var products = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            string file = ProductsFile;
            if (!File.Exists(file))
                return products;
            foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
            {
                string[] parts = line.Trim().Split('|');
                var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string part in parts.Skip(1))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0)
                        properties[part.Substring(0, eq)] = part.Substring(eq + 1);
                }
                products[parts[0]] = properties;
            }
            return products;
        }

        public static void WriteProducts(Dictionary<string, Dictionary<string, string>> products)
        {
            string file = ProductsFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, products.Select(p => string.Join("|", new[] { p.Key }.Concat(p.Value.Select(v => v.Key + "=" + v.Value)))));
        }

        /// <summary>A product property (MsiGetProductInfo); 1605 when the product is not installed, 1608 when the property is unknown.</summary>
        public static uint GetProductInfo(string productCode, string property, out string value)
        {
            Record("MsiGetProductInfo " + productCode + " " + property);
            value = string.Empty;
            if (!ReadProducts().TryGetValue(productCode ?? string.Empty, out var properties))
                return ErrorUnknownProduct;
            if (!properties.TryGetValue(property, out value))
            {
                value = string.Empty;
                return ErrorUnknownProperty;
            }
            return ErrorSuccess;
        }

        /// <summary>Installs the package (MsiInstallProduct): its ProductCode and ProductVersion go to the product list.</summary>
        public static uint InstallProduct(string packagePath, string commandLine)
        {
            Record("MsiInstallProduct " + packagePath + " " + commandLine);
            Database database;
            try
            {
                database = new Database(packagePath);
            }
            catch (Exception)
            {
                return ErrorInstallPackageOpenFailed;
            }
            string productCode = database.GetProperty("ProductCode");
            if (string.IsNullOrEmpty(productCode))
                return ErrorInstallPackageOpenFailed;
            var products = ReadProducts();
            if (!products.TryGetValue(productCode, out var properties))
                products[productCode] = properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            properties["VersionString"] = database.GetProperty("ProductVersion") ?? string.Empty;
            properties["ProductName"] = database.GetProperty("ProductName") ?? string.Empty;
            properties["LocalPackage"] = Path.GetFullPath(packagePath);
            properties["CommandLine"] = commandLine ?? string.Empty;
            CopyFiles(database, commandLine, properties);
            WriteProducts(products);
            return ErrorSuccess;
        }

        /// <summary>Copies the package's File rows (sources beside the package) and lists the copied files in the product's "Files".</summary>
        private static void CopyFiles(Database database, string commandLine, Dictionary<string, string> properties)
        {
            var installed = new List<string>();
            foreach (var row in database.ReadTable("File") ?? new List<Dictionary<string, string>>())
            {
                string target = Resolve(row.TryGetValue("Target", out var t) ? t : string.Empty, commandLine);
                string source = row.TryGetValue("Source", out var src) ? src : string.Empty;
                if (string.IsNullOrEmpty(source))
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(target));
                File.Copy(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(database.Path)), source), target, true);
                installed.Add(target);
            }
            if (installed.Count > 0)
                properties["Files"] = string.Join(";", installed);
        }

        /// <summary>The path with [NAME] replaced by the command line property and [%NAME] by the environment variable; '\' becomes '/'.</summary>
        private static string Resolve(string path, string commandLine)
        {
            var result = System.Text.RegularExpressions.Regex.Replace(path, @"\[(%?)([A-Za-z_][A-Za-z0-9_.]*)\]", m =>
            {
                if (m.Groups[1].Value == "%")
                    return Environment.GetEnvironmentVariable(m.Groups[2].Value) ?? string.Empty;
                var p = System.Text.RegularExpressions.Regex.Match(commandLine ?? string.Empty, @"(?:^|\s)" + System.Text.RegularExpressions.Regex.Escape(m.Groups[2].Value) + @"=(""[^""]*""|\S*)");
                return p.Success ? p.Groups[1].Value.Trim('"') : string.Empty;
            });
            return System.IO.Path.DirectorySeparatorChar == '/' ? result.Replace('\\', '/') : result;
        }

        /// <summary>
        /// Changes an installed product (MsiConfigureProductEx): state 2 (absent) removes it, others keep it;
        /// a command line with REINSTALL (repair) reads the product's package again and copies its File
        /// rows, their targets resolved with the product's stored command line (of its install or last change).
        /// </summary>
        public static uint ConfigureProduct(string productCode, int installLevel, int installState, string commandLine)
        {
            Record("MsiConfigureProductEx " + productCode + " " + installLevel + " " + installState + " " + commandLine);
            var products = ReadProducts();
            if (!products.TryGetValue(productCode ?? string.Empty, out var properties))
                return ErrorUnknownProduct;
            if (installState == 2)
            {
                if (properties.TryGetValue("Files", out var files))
                    foreach (string file in files.Split(';'))
                        if (File.Exists(file))
                            File.Delete(file);
                products.Remove(productCode);
            }
            else
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(commandLine ?? string.Empty, @"(?:^|\s)REINSTALL=", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    Database database;
                    try
                    {
                        database = new Database(properties.TryGetValue("LocalPackage", out var package) ? package : string.Empty);
                    }
                    catch (Exception)
                    {
                        return ErrorInstallPackageOpenFailed;
                    }
                    CopyFiles(database, properties.TryGetValue("CommandLine", out var installCommandLine) ? installCommandLine : string.Empty, properties);
                }
                properties["CommandLine"] = commandLine ?? string.Empty;
            }
            WriteProducts(products);
            return ErrorSuccess;
        }
    }

    /// <summary>A package read from its XML form (see the top of this file).</summary>
    public class Database
    {
        private readonly System.Xml.Linq.XDocument document;

        public Database(string path)
        {
            document = System.Xml.Linq.XDocument.Load(path);
            Path = path;
        }

        public string Path { get; }

        public bool HasTable(string table)
        {
            return Table(table) != null;
        }

        /// <summary>The rows of a table, each a column → value map; null when the table is missing.</summary>
        public List<Dictionary<string, string>> ReadTable(string table)
        {
            var element = Table(table);
            if (element == null)
                return null;
            return element.Elements("Row")
                .Select(r => r.Elements("Field").ToDictionary(f => (string)f.Attribute("Name"), f => f.Value, StringComparer.OrdinalIgnoreCase))
                .ToList();
        }

        public string GetProperty(string name)
        {
            var rows = ReadTable("Property");
            var row = rows?.FirstOrDefault(r => r.TryGetValue("Property", out var n) && n == name);
            return row != null && row.TryGetValue("Value", out var value) ? value : null;
        }

        private System.Xml.Linq.XElement Table(string table)
        {
            return document.Root?.Elements("Table").FirstOrDefault(t => string.Equals((string)t.Attribute("Name"), table, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>A row of a view (the COM interface Record).</summary>
    public interface Record
    {
        string get_StringData(int field);
        int get_IntegerData(int field);
        /// <summary>The fields as strings, numbered from 1 (record.StringData[1]).</summary>
        RecordFields StringData { get; }
        int FieldCount { get; }
    }

    /// <summary>Indexed access to the string fields of a record.</summary>
    public class RecordFields
    {
        private readonly Record record;

        public RecordFields(Record record)
        {
            this.record = record;
        }

        public string this[int field]
        {
            get { return record.get_StringData(field); }
        }
    }

    /// <summary>A row as the stand-in hands it out.</summary>
    public class RecordClass : Record
    {
        private readonly string[] fields;

        public RecordClass(params string[] fields)
        {
            this.fields = fields;
        }

        /// <summary>Fields are numbered from 1, as in Windows Installer.</summary>
        public string get_StringData(int field)
        {
            return field >= 1 && field <= fields.Length ? fields[field - 1] ?? string.Empty : string.Empty;
        }

        /// <summary>The field as a number; int.MinValue (MSI_NULL_INTEGER) when it is empty or no number.</summary>
        public int get_IntegerData(int field)
        {
            return int.TryParse(get_StringData(field), out int value) ? value : int.MinValue;
        }

        public RecordFields StringData
        {
            get { return new RecordFields(this); }
        }

        public int FieldCount
        {
            get { return fields.Length; }
        }
    }
}
