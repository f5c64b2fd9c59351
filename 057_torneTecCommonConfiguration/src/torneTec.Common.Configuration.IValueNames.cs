#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides information about settings value names
    /// </summary>
    /// <remarks>
    /// To obtain a reference to the <see cref="torneTec.Common.Configuration.IValueNames">Value names</see> list, use the <seealso cref="torneTec.Common.Configuration.IReadSettings.GetValueNames">GetValueNames</seealso> or <seealso cref="torneTec.Common.Configuration.IReadSettingsGlobal.GetValueNames">GetValueNames</seealso> methods that belong to the <seealso cref="torneTec.Common.Configuration.IReadSettings">IReadSettings</seealso> or <seealso cref="torneTec.Common.Configuration.IReadSettingsGlobal">IReadSettingsGlobal</seealso> interface
    /// </remarks>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IValueNames
    {
        /// <summary>
        /// Gets a string containing the name of the value names
        /// </summary>
        /// <value>A <see cref="string"></see> object, with the name of the avalable value names</value>
        string Item(int index);

        /// <summary>
        /// Gets the number of value names designated for a certain section
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets an enumerator for use in a loop statement like foreach
        /// </summary>
        IEnumerator GetEnumerator();
    }
}
#endif
