#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Value type object in settings.
    /// </summary>
    [ComVisible(true)]
    public enum SettingsValueType
    {
        /// <summary>
        /// 32bit signed Integer
        /// </summary>
        Int32 = 0,

        /// <summary>
        /// 64bit signed Integer
        /// </summary>
        Int64 = 1,

        /// <summary>
        /// 32bit unsigned Integer
        /// </summary>
        UInt32 = 2,

        /// <summary>
        /// 64bit unsigned Integer
        /// </summary>
        UInt64 = 3,

        /// <summary>
        /// 64bit Float value
        /// </summary>
        Float64 = 4,

        /// <summary>
        /// 32bit Float value
        /// </summary>
        Float32 = 5,

        /// <summary>
        /// String value
        /// </summary>
        String = 6,

        /// <summary>
        /// No value of this name, so no type
        /// </summary>
        Undefined = -1
    }
}
#endif
