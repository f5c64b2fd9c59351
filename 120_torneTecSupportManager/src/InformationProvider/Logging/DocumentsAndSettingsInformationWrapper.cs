/*
 * Reads the Windows Application event log once and keeps the entries whose source starts with
 * "torneTec CMN Configuration". It wraps them as EventEntry objects and concatenates their display
 * text. CollectNow and DisplayRepresentation both go through GetLogEntries, which does the work
 * only on its first call.
 */
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.InformationProvider.Manifest;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Logging
{
    /// <summary>
    /// Collects message event log file information.
    /// </summary>
    internal class DocumentsAndSettingsInformationWrapper : BaseSupportInformation, ICollectSupportInformation
    {
        #region Fields

        List<EventEntry> events = new List<EventEntry>();
        bool isCollected = false;
        #endregion
        
        #region Constructors

        #endregion
        
        #region Properties
        
        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.Logging;

        /// <inheritdoc />
        public override string DisplayName => Resources.DocAndSettingsCaption;

        /// <inheritdoc />
        public override string Documentation => Resources.DocAndSettingsDoc;

        #endregion

        #region Methods
        
        void GetLogEntries()
        {
            try
            {
                if (!isCollected)
                {
                    // The flag is set before reading begins. An exception partway through
                    // therefore keeps the entries added so far, and no later call retries.
                    isCollected = true;
                    using (EventLog applicationLog = new EventLog())
                    {
                        applicationLog.Log = "Application";
                        foreach (EventLogEntry entry in applicationLog.Entries)
                        {
                            // This is a prefix match, so any source name that begins with this
                            // text is included.
                            if (entry.Source.StartsWith("torneTec CMN Configuration"))
                            {
                                events.Add(new EventEntry(entry));
                            }
                        }
                    }
                    // Reverses the order in which the log returned the entries, so the most
                    // recently written ones come first.
                    events.Reverse();
                }
            }
            catch (System.Exception exception)
            {
                torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.DocumentsAndSettingsInformationWrapper.GetLogEntries", exception);
            }
        }

        public override string DisplayRepresentation
        {
            get
            {
                // The text is rebuilt from the cached list on every read. When no entry matched,
                // the result is an empty string.
                GetLogEntries();
                
                string rep = string.Empty;
                foreach (EventEntry entry in events)
                {
                    rep += entry.DisplayRepresentation;
                }
                
                return rep;
            }
        }

        public void CollectNow()
        {
            GetLogEntries();
        }
        
        public bool IsCollected => isCollected;
        #endregion
    }
}
