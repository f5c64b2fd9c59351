#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides information about settings subsections
    /// </summary>
    /// <remarks>
    /// To obtain a reference to the <see cref="ISubSections"></see> list, use the <seealso cref="IReadSettings.GetSubsections"></seealso> or <seealso cref="IReadSettingsGlobal.GetSubsections(string)"></seealso> methods of the <seealso cref="IReadSettings"></seealso>, <seealso cref="IReadSettingsGlobal"></seealso> interface
    /// </remarks>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISubSections
    {
        /// <summary>
        /// Gets a string containing the name of the subsections
        /// </summary>
        /// <value>A <see cref="string"></see> object, with the name of the avalable subsections</value>
        string Item(int index);

        /// <summary>
        /// Gets the number of subsections designated for a certain section
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets an enumerator for use in a loop statement like foreach
        /// </summary>
        IEnumerator GetEnumerator();
    }
}
#endif
