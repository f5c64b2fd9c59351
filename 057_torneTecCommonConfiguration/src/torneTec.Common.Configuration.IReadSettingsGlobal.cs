#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Represents read-only interface for the common (global) settings. Provides methods for general access
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReadSettingsGlobal
    {
        /// <summary>
        /// Reads the setting value and interprets it as Int32 value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param>
        /// <param name="valueDefault">an Int32 value which is returned when reading fails</param>
        /// </summary>
        int ReadInt32(string section, string name, int valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as Int64 value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param>
        /// <param name="valueDefault">an Int64 value which is returned when reading fails</param>
        /// </summary>
        long ReadInt64(string section, string name, long valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as UInt32 value <param name="section">string
        /// containing the section name</param><param name="name">string containing the name of the
        /// value <seealso cref="IReadSettingsGlobal.GetValueNames"/></param><param name="valueDefault">an UInt32
        /// value which is returned when reading fails</param>
        /// </summary>
        uint ReadUInt32(string section, string name, uint valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as UInt64 value
        /// <param name="section">string containing the section name</param><param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param><param name="valueDefault">an UInt64 value which is returned when reading fails</param>
        /// </summary>
        ulong ReadUInt64(string section, string name, ulong valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as Float64 value
        /// <param name="section">string containing the section name</param><param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param><param name="valueDefault">a Float64 value which is returned when reading fails</param>
        /// </summary>
        double ReadFloat64(string section, string name, double valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as Float32 value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param>
        /// <param name="valueDefault">a Float32 value which is returned when reading fails</param>
        /// </summary>
        float ReadFloat32(string section, string name, float valueDefault);

        /// <summary>
        /// Reads the setting value and interprets it as String value
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param>
        /// <param name="valueDefault">a String value which is returned when reading fails</param>
        /// </summary>
        string ReadString(string section, string name, string valueDefault);

        /// <summary>
        /// Returns wether there is a setting value available for this section and value name
        /// </summary>
        /// <param name="section">string containing the section name</param>
        /// <param name="name">string containing the name of the value <see cref="IReadSettingsGlobal.GetValueNames"/></param>
        bool IsSet(string section, string name);

        /// <summary>
        /// Returns the subsections of the <paramref name="section"/>
        /// </summary>
        /// <param name="section">string containing the name of the section</param>
        /// <returns>a collection of strings wrapping the subsection names</returns>
        ISubSections GetSubsections(string section);

        /// <summary>
        /// Returns a collection containing the names of the values for the <paramref name="section"/>
        /// </summary>
        /// <param name="section">string containing the name of the section</param>
        /// <returns>a collection of strings wrapping the value names within the section</returns>
        IValueNames GetValueNames(string section);

        /// <summary>
        /// Returns the setting type of the <paramref name="name"/>
        /// </summary>
        /// <param name="section">string containing the name of the section</param>
        /// <param name="name">string containing the name of the value within the section</param>
        /// <returns>the setting type of the setting value as a member of <see cref="SettingsValueType"/></returns>
        SettingsValueType GetValueType(string section, string name);
    }
}
#endif
