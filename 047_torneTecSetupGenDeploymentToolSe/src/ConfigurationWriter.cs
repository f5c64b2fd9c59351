/*
 * Writes an installer INI file describing one DVD. WriteToIniFile opens the file and assigns the
 * shared _writer. It then writes the header comments, one comment per EULA and the general
 * section, and calls WriteDvdInfo, which hands each product set and EULA to the per-item writers.
 * The per-item methods rely on _writer having been set by WriteToIniFile and write nothing while
 * it is null.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    public class ConfigurationWriter : IConfigurationWriter
    {
        /// <summary>
        /// Assigned only by WriteToIniFile, so it is null until that call and the public write
        /// methods skip output when called before it.
        /// </summary>
        private StreamWriter _writer;
        
        public void WriteDvdInfo(List<ProductSets> productSets, List<Eula> eulas)
        {
            if (_writer == null)
            {
                return;
            }

            // The product selection header comes first with one name=value line per product set,
            // followed by the EULA header and its acceptance lines.
            _writer.WriteLine(Global.ProductSelection);

            foreach (var item in productSets)
            {
                WriteProductSetInfo(item);
            }

            _writer.WriteLine(Global.AcceptedEulas);

            foreach (var item in eulas)
            {
                WriteEulaInfo(item);
            }
        }

        /// <summary>
        /// Write information in the format of the installer.
        /// </summary>
        public void WriteEulaInfo(Eula eula)
        {
            if (_writer == null)
            {
                return;
            }

            // The version key is built from the EULA name: a name "Core" with version "2.1" gives
            // "Core=<acceptance>" and then "Core_Version=2.1". A blank or whitespace version
            // writes only the first line.
            _writer.WriteLine($"{eula.Name}={eula.Acceptance}");
            
            if (!string.IsNullOrWhiteSpace(eula.Version))
            {
                _writer.WriteLine(eula.Name + "_Version=" + eula.Version);
            }
        }

        /// <summary>
        /// Write information in the format of the installer.
        /// </summary>
        public void WriteComment(Eula eula)
        {
            _writer?.WriteLine("; " +eula.Name+ ": " + eula.SourceInfo);
        }

        /// <summary>
        /// Write information in the format of the installer.
        /// </summary>
        public void WriteProductSetInfo(ProductSets product)
        {
           _writer?.WriteLine($"{product.Name}={product.IsInstalled}");
        }

        public void WriteToIniFile(string directory, DvdInfo dvdInfo)
        {
            // FileMode.Create overwrites any existing <Id>.ini in the directory, and the using
            // blocks dispose both the writer and the stream.
            using (var file = new FileStream(Path.Combine(directory, dvdInfo.Id + ".ini"), FileMode.Create))
            using (_writer = new StreamWriter(file, Encoding.UTF8))
            {
                _writer.WriteLine(Properties.Resources.DoNotRemoveComment);
                _writer.WriteLine(Properties.Resources.CreatedWith, dvdInfo.Id);
                // Invariant culture keeps the month/day order and separators independent of the
                // machine's locale.
                _writer.WriteLine(Properties.Resources.CreationTime, System.DateTime.Now.ToString(@"MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                _writer.WriteLine(Properties.Resources.EULAHeader);

                // Each EULA's name and source are written as ';' comment lines ahead of the
                // general section.
                foreach (var item in dvdInfo.Eulas)
                {
                    WriteComment(item);
                }

                _writer.WriteLine(Global.General);
                _writer.WriteLine(Global.FileFormatVersion);
                _writer.WriteLine(Global.TargetDirectory + dvdInfo.TargetDirectory);
                _writer.WriteLine(Global.DvdIdString + dvdInfo.Id);
                _writer.WriteLine(Global.RunInstallationManager);
                _writer.WriteLine(Global.ShutdownAfterSetupFinished);
                WriteDvdInfo(dvdInfo.ProductSets, dvdInfo.Eulas);
            }
        }
    }
}
