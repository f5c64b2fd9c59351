/*
 * Gathers side-by-side assembly events from the Windows System and Application event logs and
 * renders them as text lines. ManifestEventLogEntries reads both logs once and keeps only entries
 * whose source is "SideBySide". It wraps each kept entry in an EventEntry that flattens line
 * breaks in the message, then reverses the combined list. DisplayRepresentation triggers
 * collection on first use and concatenates one "time: message" line per entry, while CollectNow
 * does the same collection without formatting. A failed read is logged and leaves in place
 * whatever entries were gathered before the failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Manifest
{
	class EventEntry
	{
		internal EventEntry(EventLogEntry entry)
		{
			timeWritten = entry.TimeWritten;
			// Replacing CRLF with spaces keeps each event on one output line, since
			// DisplayRepresentation ends every entry with a single newline.
			message = entry.Message.Replace("\r\n", " ");
		}

		internal string DisplayRepresentation
		{
			get
			{
				return string.Format("{0}:\t{1}\n", XmlUtils.DateString(timeWritten), message);
			}
		}

		DateTime timeWritten;
		string message;
	}

	class ManifestEventLogEntries : BaseSupportInformation, ICollectSupportInformation
	{
		#region ISupportInformationProvider Members
		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Manifest;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.ManifestEventLogEntriesCaption;
			}
		}

        public override string Documentation
        {
            get
            {
                return Resources.ManifestEventLogEntriesDoc;
            }
        }
		
		void GetLogEntries()
		{
			try
			{
				if(isCollected == false)
				{
					// The flag is set before reading, so a failed read is not retried on later
					// calls and IsCollected still reports true.
					this.isCollected = true;

					using(EventLog logEntries = new EventLog())
					{
						logEntries.Log = "System";
						foreach(EventLogEntry entry in logEntries.Entries)
						{
							if("SideBySide" == entry.Source)
								this.events.Add(new EventEntry(entry));
						}
					}
					using(EventLog logEntries = new EventLog())
					{
						logEntries.Log = "Application";
						foreach(EventLogEntry entry in logEntries.Entries)
						{
							if("SideBySide" == entry.Source)
								this.events.Add(new EventEntry(entry));
						}
					}
					// Reversal applies to the combined list, so Application entries come first,
					// and each log's own order is inverted; an exception thrown earlier skips this
					// step.
					events.Reverse();
				}
			}
			catch(Exception e)
			{
				torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.ManifestEventLogEntries.GetLogEntries", e);
			}

		}

		public override string DisplayRepresentation
		{
			get
			{
				GetLogEntries();
				string result = string.Empty;
				foreach(EventEntry entry in this.events)
				{
					result += entry.DisplayRepresentation;
				}
				return result;
			}
		}
        #endregion
		#region ICollectSupportInformation Members

		public void CollectNow()
		{
			GetLogEntries();
		}

		public bool IsCollected
		{
			get
			{
				return isCollected;
			}
		}
		#endregion

		#region Members
		bool isCollected;
		List<EventEntry> events=new List<EventEntry>();
		#endregion

	}
}
