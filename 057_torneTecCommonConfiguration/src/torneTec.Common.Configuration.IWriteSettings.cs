#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides methods to write values in the application settings 
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWriteSettings
    {
        /// <summary>
        /// Writes an int 32 as setting value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of int 32 type that will be stored as setting value</param>
        /// </summary>
        void WriteInt32(string section, string name, int settingValue);

        /// <summary>
        /// Writes an int 64 as setting value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of int 64 type that will be stored as setting value</param>
        /// </summary>
        void WriteInt64(string section, string name, long settingValue);

        /// <summary>
        /// Writes an uint 32 settings value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of uint 32 type that will be stored as setting value</param>
        /// </summary>
        void WriteUInt32(string section, string name, uint settingValue);

        /// <summary>
        /// Writes an uint 64 settings value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of uint 64 type that will be stored as setting value</param>
        /// </summary>
        void WriteUInt64(string section, string name, ulong settingValue);

        /// <summary>
        /// Writes an float 32 object as setting value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of float 32 type that will be stored as setting value</param>
        /// </summary>
        void WriteFloat32(string section, string name, float settingValue);

        /// <summary>
        /// Writes an float 64 object as setting value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of float 64 type that will be stored as setting value</param>
        /// </summary>
        void WriteFloat64(string section, string name, double settingValue);

        /// <summary>
        /// Writes an string as setting value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// <param name="settingValue">an value of string type that will be stored as setting value</param>
        /// </summary>
        void WriteString(string section, string name, string settingValue);

        /// <summary>
        /// Deletes the setting value for a certain name from a section
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettings.GetValueNames"/></param>
        /// </summary>
        void ClearSetting(string section, string name);

        /// <summary>
        /// Deletes all values of subsections and all subsections in a section
        /// <param name="section">a <see cref="string">string object</see> containing the name of the section</param>
        /// </summary>
        void ClearSection(string section);

        /// <summary>
        /// Copies all settings in a source section to a destination section
        /// <param name="sourceSection">a <see cref="string">string object</see> containing the name of the soruce section</param>
        /// <param name="destinationSection"> destination section as a <seealso cref="string">string</seealso> object</param>
        /// </summary>
        void Copy(string sourceSection, string destinationSection);
    }
}
#endif
