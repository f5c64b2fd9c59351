/*
 * Loads the custom MSI properties from the CT_Custom_Properties table into a string dictionary,
 * and converts such dictionaries to and from a line-based text blob. The constructor runs a table
 * query whose per-row callback adds each name/value pair to Info, so the store fills while the
 * read proceeds. InfoListToString writes one "<key><value>" line per entry and passes the text
 * through Helpers.Compact. InfoListFromString reverses this with Helpers.Expand and a regex, so
 * strings from one must be fed to the other. Failures set the shared ErrorState before they are
 * logged.
 */
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.PackageDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// internal dataStore class for custom MSI properties
    /// </summary>
    internal class CustomPropertyStore
    {
        /// <summary>
        /// This dictionary contains custom MSI properties.
        /// </summary>
        public IDictionary<string, string> Info
        {
            get
            {
                return m_Info;
            }
            // The assigned dictionary must be a Dictionary<string, string> instance; any other
            // IDictionary implementation makes the cast throw InvalidCastException.
            internal set
            {
                m_Info = (Dictionary<string, string>)value;
            }
        }
        /// <summary>
        /// Starts empty so the row callback can add to it at once, and so the parameterless
        /// constructor yields an empty store.
        /// </summary>
        private Dictionary<string, string> m_Info = new Dictionary<string, string>();

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="cnMsiDB">opened connection to the msi or container database to synchronize with</param>
        /// <exception cref="System.ArgumentNullException" />
        /// <exception cref="MsiAccessException" />
        internal CustomPropertyStore(MsInstallerConnector cnMsiDB)
        {
            if (cnMsiDB == null)
            {
                throw new ArgumentNullException("msiDB", "msiDB must not be null.");
            }

            Logger.Instance.LogTraceMessage("Collecting info properties from custom table CT_Custom_Properties of MSI file \"{0}\".", cnMsiDB.MsiFileInfo.FullName);

            // fillCustomPropertyTable receives each row of the query; any exception that leaves
            // ReadTable is wrapped in MsiAccessException, with the original as inner exception.
            try
            {
                // read information from custom table
                cnMsiDB.ReadTable(torneTec.SetupGen.Helpers.MsiFileAccess.MsiContainerConstants.CustomPropertyTableFormat, "SELECT * FROM `CT_Custom_Properties`", null, fillCustomPropertyTable);
            }
            catch (Exception ex)
            {
                // Records the failure in the shared error state before the exception leaves the
                // constructor.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not get the cutom properties from MSI file \"{0}\".", cnMsiDB.MsiFileInfo.FullName);
                throw new MsiAccessException("Could not get the cutom properties from MSI file \"" + cnMsiDB.MsiFileInfo.FullName + "\".", ex);
            }
            Logger.Instance.LogTraceMessage("Finished collecting custom properties");
        }

        /// <remarks>
        /// For special constructors for serialization only.
        /// </remarks>
        internal CustomPropertyStore() { }

        /// <summary>
        /// helper for creating BlobData string from infoList
        /// </summary>
        /// <param name="infoList">info list</param>
        /// <returns>info list in BlobData format</returns>
        /// <exception cref="System.InvalidOperationException" />
        internal static string InfoListToString(IDictionary<string, string> infoList)
        {
            Logger.Instance.LogTraceMessage("Saving info list to string.");

            StringBuilder infoListStringBuilder = new StringBuilder();
            // A null infoList fails in the foreach with NullReferenceException, which the catch
            // turns into InvalidOperationException like any other failure; the original exception
            // is only logged.
            try
            {
                // Each entry yields one line: key "A" with value "x" gives "<A><" plus the escaped
                // "x" plus ">", then a line break. Only the value is escaped; the key is written
                // as is.
                foreach (KeyValuePair<string, string> infoListEntry in infoList)
                {
                    infoListStringBuilder.Append("<");
                    infoListStringBuilder.Append(infoListEntry.Key);
                    infoListStringBuilder.Append("><");
                    infoListStringBuilder.Append(torneTec.SetupGen.Helpers.Parser.Parser.EscapeSaveString(infoListEntry.Value));
                    infoListStringBuilder.AppendLine(">");
                }
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't save the info list: exception \"{0}\".", ex);
                throw new InvalidOperationException("Can't save the info list");
            }
            Logger.Instance.LogTraceMessage("Finished saving info list to string.");

            // Compact is applied to the whole text, so the returned string is not line-readable
            // until Helpers.Expand restores it.
            return Helpers.Compact(infoListStringBuilder.ToString());
        }

        /// <summary>
        /// helper for regenerating the info list from BlobData string
        /// </summary>
        /// <param name="infoListString">Data string to regenerate from</param>
        /// <param name="infoList">regenerated info list</param>
        /// <returns>true if regenerated</returns>
        internal static bool InfoListFromString(string infoListString, out IDictionary<string, string> infoList)
        {
            Logger.Instance.LogTraceMessage("Loading info list from string.");

            // infoList is assigned before anything can fail, so callers always get a dictionary,
            // empty whenever false is returned.
            infoList = new Dictionary<string, string>();
            bool rc = true;
            try
            {
                using (TextReader tr = new StringReader(Helpers.Expand(infoListString)))
                {
                    string line = tr.ReadLine();
                    // Reading stops at the end of the text or at the first empty line; an empty
                    // expanded string therefore yields an empty dictionary and true.
                    while (!string.IsNullOrEmpty(line) && rc)
                    {
                        // The pattern is not anchored, so text after the closing bracket is
                        // ignored; the key needs at least one character, the value may be empty,
                        // and neither may contain '>'.
                        Match m = Regex.Match(line, @"<(?<Name>[^>]+)><(?<Value>[^>]*)>");
                        if (m.Success)
                        {
                            string key = m.Groups["Name"].Captures[0].ToString();
                            string valueString = torneTec.SetupGen.Helpers.Parser.Parser.UnescapeSaveString(m.Groups["Value"].Captures[0].ToString());
                            // Add throws ArgumentException on a repeated key; the catch below then
                            // clears the list and returns false.
                            infoList.Add(key, valueString);
                        }
                        else
                        {
                            // A non-matching line discards everything parsed so far, so the result
                            // is all or nothing.
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("Error parsing info list line: \"{0}\".", line);
                            rc = false;
                            infoList.Clear();
                            break;
                        }
                        line = tr.ReadLine();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't reconstruct info list. Exception: \"{0}\".", ex.Message);
                rc = false;
                infoList.Clear();
            }

            Logger.Instance.LogTraceMessage("Finished loading info list from string.");
            return rc;
        }

        #region private methods
        /// <summary>
        /// callback function for adding records into the info collection
        /// </summary>
        /// <param name="rowRecord">row record with the information</param>
        /// <returns>true for continueing the read action, false for break loop</returns>
        private bool fillCustomPropertyTable(WindowsInstaller.Record rowRecord)
        {
            // Record fields are 1-based here: field 1 is taken as the property name and field 2 as
            // its value.
            string name = rowRecord.StringData[1];
            string value = rowRecord.StringData[2];

            // A repeated name makes Add throw, which ends the callback with an exception instead
            // of a return value.
            Info.Add(name, value);
            Logger.Instance.LogTraceMessage("  name: \"{0}\" value: \"{1}\"", name, value);
            // Always true, so the read goes on to the next row.
            return true;
        }
        #endregion
    }
}
