/*
 * Provides user settings that store nothing: reads return the caller's default or null, writes and
 * clears are discarded, and each subsection is a fresh instance of the same kind.
 */
#nullable enable
#region Using Directives

using System;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    internal class DummyUserSettings : IUserSettings
    {
        #region IUserSettings Members

        public string? ReadString(string name, string? defaultValue = null)
        {
            return defaultValue;
        }

        /// <summary>
        /// Returning null signals an absent value, since nothing is ever stored.
        /// </summary>
        public int? ReadInt(string name)
        {
            return null;
        }

        public int ReadInt(string name, int defaultValue)
        {
            return defaultValue;
        }

        public void WriteString(string name, string? value)
        {
        }

        public void WriteInt(string name, int value)
        {
        }

        public IUserSettings GetSubsection(string section)
        {
            return new DummyUserSettings();
        }

        public void ClearSubsection(string section)
        {
        }

        #endregion
    }
}
