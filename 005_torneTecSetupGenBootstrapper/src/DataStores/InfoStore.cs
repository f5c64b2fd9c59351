/*
 * Holds bootstrapper info name/value pairs and converts them to and from a line-based text form.
 * The MSI constructor runs a SELECT over the CT_BS_Info custom table through the connector's
 * ReadTable, which hands each row to ReadInfoRecord to be added to the Info dictionary.
 * InfoListToString writes each pair as "<name><value>" on its own line with the value escaped,
 * then passes the text through Helpers.Compact. InfoListFromString reverses this with
 * Helpers.Expand, a regex per line and unescaping; both string methods are static and work on any
 * dictionary.
 */
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.MsiFileAccess;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Helpers.Parser;
using torneTec.SetupGen.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    internal class InfoStore
    {
        /// <summary>
        /// The setter casts to Dictionary&lt;string, string&gt;, so assigning any other IDictionary
        /// implementation throws InvalidCastException.
        /// </summary>
        public IDictionary<string, string> Info { get { return m_Info; } internal set { m_Info = (Dictionary<string, string>)value; } }

        private Dictionary<string, string> m_Info = new Dictionary<string, string>();
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cnMsiDB"></param>
        internal InfoStore(MsInstallerConnector cnMsiDB)
        {
            // A null connector is rejected before logging, since the trace message below
            // dereferences MsiFileInfo.
            if (cnMsiDB == null)
            {
                throw new ArgumentNullException("msiDB", "msiDB must not be null.");
            }
            Logger.Instance.LogTraceMessage("Collecting info properties from custom table CT_BS_Info of MSI file \"{0}\".", cnMsiDB.MsiFileInfo.FullName);

            try
            {
                // ReadInfoRecord is the per-row callback, so the rows fill m_Info as ReadTable
                // delivers them.
                cnMsiDB.ReadTable(MsiContainerConstants.BSInfoCustomTableFormat, "SELECT * FROM `CT_BS_Info`", null, this.ReadInfoRecord);
            }
            catch (Exception ex)
            {
                // Any failure from the table read sets the pre-MSI error level to -100 and is
                // rethrown as MsiAccessException with the original exception kept as the inner
                // exception.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not get the info properties from MSI file \"" + cnMsiDB.MsiFileInfo.FullName + "\".");
                throw new MsiAccessException("Could not get the info properties from MSI file \"" + cnMsiDB.MsiFileInfo.FullName + "\".", ex);
            }
            Logger.Instance.LogTraceMessage("Finished collecting info properties");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal InfoStore()
        {
        }

        /// <summary>
        /// Save the info list to a string.
        /// </summary>
        /// <param name="infoList">info list to convert.</param>
        /// <returns>the info list as a string.</returns>
        internal static string InfoListToString(IDictionary<string, string> infoList)
        {
            Logger.Instance.LogTraceMessage("Saving info list to string.");

            var sb = new System.Text.StringBuilder();
            try
            {
                // Each pair becomes one line; for example, key Version with value 1.2 gives
                // "<Version><1.2>" and a newline.
                foreach (var item in infoList)
                {
                    // Write info.
                    sb.Append("<");
                    sb.Append(item.Key);
                    sb.Append("><");
                    // Only the value is escaped; keys are written as they are, so the reader's
                    // regex can recover only keys that are non-empty and free of '>'.
                    sb.Append(Parser.EscapeSaveString(item.Value));
                    sb.AppendLine(">");
                }
            }
            catch (Exception ex)
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't save the info list: exception \"{0}\".", ex);
                throw new InvalidOperationException("Can't save the info list");
            }

            Logger.Instance.LogTraceMessage("Finished saving info list to string.");
            return Helpers.Compact(sb.ToString());
        }

        /// <summary>
        /// Reconstruct the info list from a string.
        /// </summary>
        /// <param name="infoListString">the string to reconstruct the info list from.</param>
        /// <param name="infoList">output: the info list.</param>
        /// <returns>true on success, otherwise false.</returns>
        internal static bool InfoListFromString(string infoListString, out IDictionary<string, string> infoList)
        {
            Logger.Instance.LogTraceMessage("Loading info list from string.");

            // infoList is always assigned, so on every failure path the caller receives an empty
            // dictionary rather than null.
            infoList = new Dictionary<string, string>();
            bool success = true;
            try
            {
                // Reading stops at the end of the text or at the first empty line, so any lines
                // after a blank line are ignored.
                using (TextReader trInfoList = new StringReader(Helpers.Expand(infoListString)))
                {
                    // Read 1st line.
                    string line = trInfoList.ReadLine();

                    // Is there a non-empty line?
                    while ((!string.IsNullOrEmpty(line)) && success)
                    {
                        // Extract tokens from line.
                        Match match = Regex.Match(line, @"<(?<Name>[^>]+)><(?<Value>[^>]*)>");
                        // The pattern takes the first "<name><value>" on the line, and the value
                        // may be empty, so "<Key><>" yields Key with an empty value. A line
                        // without this shape fails the whole load.
                        if (match.Success)
                        {
                            // Add info.
                            string infoName = match.Groups["Name"].Captures[0].ToString();
                            string infoValue = match.Groups["Value"].Captures[0].ToString().UnescapeSaveString();
                            // With a repeated name, the first value is kept and later ones are
                            // only traced, so "<A><1>" followed by "<A><2>" leaves A = 1.
                            if (!infoList.ContainsKey(infoName))
                              infoList.Add(infoName, infoValue);
                            else
                            {
                                string logDuplicateInfo = $"Duplicate info {infoName} defined in bootstrapper.data.";
                                Logger.Instance.LogTraceMessage(logDuplicateInfo);
                            }                                                   
                        }
                        else
                        {
                            ErrorStates.ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("Error parsing info list line: \"{0}\".", line);
                            success = false;
                            infoList.Clear();
                            break;
                        }

                        // Read next line.
                        line = trInfoList.ReadLine();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here rather than rethrown; the result is false with an
                // empty list, and the error level is not changed on this path.
                Logger.Instance.LogErrorMessage("Can't reconstruct info list. Exception: \"{0}\".", ex.Message);
                success = false;
                infoList.Clear();
            }

            Logger.Instance.LogTraceMessage("Finished loading info list from string.");
            return success;
        }
        #region MSI callbacks

        /// <summary>
        /// Record all information of one info in the custom table CT_BS_Info of the MSI file.
        /// </summary>
        /// <param name="rowRecord">record in the custom table CT_BS_Info to be analyzed.</param>
        private bool ReadInfoRecord(WindowsInstaller.Record rowRecord)
        {
            // Get the name and value of the info.
            string name = rowRecord.StringData[1 /* colInfoName */];
            // Windows Installer record fields are 1-based, so fields 1 and 2 are the first two
            // columns of the CT_BS_Info row.
            string value = rowRecord.StringData[2 /* colInfoValue */];
            // Dictionary.Add throws ArgumentException when the name is already present, unlike
            // InfoListFromString, which keeps the first value.
            Info.Add(name, value);
            Logger.Instance.LogTraceMessage("  name: \"{0}\" value: \"{1}\"", name, value);
            return true;
        }
        #endregion

    }
}
