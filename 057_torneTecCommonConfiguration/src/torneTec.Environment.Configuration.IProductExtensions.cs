#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides information about availabe torneTec product extensions
    /// </summary>
    /// <remarks>
    /// To obtain a reference to the <see cref="IProductExtensions">Product extensions</see>, use the IEnvironmentAccessor3.ProductExtensions property the environment accessor;
    /// </remarks>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IProductExtensions
    {
        /// <summary>
        /// Gets a metadata object with infor about a certain installation
        /// </summary>
        /// <value>An <see cref="torneTec.Common.Configuration.IProductExtension"></see> object, with metadata informations</value>
        IProductExtension Item(int index);

        /// <summary>
        /// Gets the number of product extensions
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets an enumerator for use in a loop statement like foreach
        /// </summary>
        /// <remarks>The enumerator returns <see cref="IProductExtension" /> objects that contain meta data about installations.</remarks>
        IEnumerator GetEnumerator();
    }
}
#endif
