/*
 * Holds one session's header values and time zone as the serializer fills them in, and converts
 * the stored UTC times into session time. StartTime and CloseTime convert on every read through
 * the zone chosen by SetTimezone, which is the machine's local zone until a zone is found or
 * built.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{
    internal class LogSession : ILogSession
    {
        internal LogSession(int sessionId)
        {
            SessionId = sessionId;
            IsValid = true;
            IsOpen = false;
        }

        public DateTime ToSessionTime(DateTime utcTime)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(utcTime, sessionTimeZone);
        }

        public bool IsValid { get; internal set; }
        public bool IsOpen { get; internal set; }
        public int SessionId { get; internal set; }
        public string ProductName { get; internal set; }
        public Dictionary<string, string> Metadata { get { return metadata; } }
        public int ProcessId { get; internal set; }
        public DateTime UtcStartTime { get; internal set; }
        public DateTime StartTime { get { return ToSessionTime(UtcStartTime); } }

        public DateTime UtcCloseTime { get; internal set; }
        public DateTime CloseTime
        {
            get
            {
                var time = UtcCloseTime;
                // An unset close time is default(DateTime), whose Kind is Unspecified, so it is
                // reported as DateTime.MinValue instead of being converted.
                if (time.Kind != DateTimeKind.Utc) return DateTime.MinValue;
                return ToSessionTime(UtcCloseTime);
            }
        }

        public TimeSpan TimezoneOffset { get; private set; }
        public string TimezoneName { get; private set; }

        /// <summary>
        /// Tries the name as a system zone id first. If the lookup throws, it builds a fixed-offset
        /// zone, named for example "CustomTimeZone 01:00:00" when the name is empty and the offset
        /// is one hour. If building the zone also throws, the zone already in use is kept.
        /// </summary>
        internal void SetTimezone(string name, TimeSpan offset)
        {
            TimezoneName = name;
            TimezoneOffset = offset;

            TimeZoneInfo timeZone = null;
            try
            {
                timeZone = TimeZoneInfo.FindSystemTimeZoneById(name);
            }
            catch (Exception)
            {
                // not found => try to create custom time zone
            }
            if (timeZone == null)
            {
                try
                {
                    if (string.IsNullOrEmpty(name))
                        name = "CustomTimeZone " + offset;
                    timeZone = TimeZoneInfo.CreateCustomTimeZone(name, offset, name, name);
                }
                catch (Exception)
                {
                    // failed to create custom time zone => use local
                }
            }
            if (timeZone != null)
                sessionTimeZone = timeZone;
        }

        internal string ActiveFilePath { get; set; }
        internal int ActiveFileIndex { get; set; }

        private readonly Dictionary<string, string> metadata = new Dictionary<string, string>();
        private TimeZoneInfo sessionTimeZone = TimeZoneInfo.Local;
    }
}
