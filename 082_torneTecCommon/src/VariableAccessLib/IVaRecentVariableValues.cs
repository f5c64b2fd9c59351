using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// <see cref="IVaRecentVariableValues"/> provides access to all variable values that were written by using the variable's properties
    /// or one of the capabilities to create new write back definitions.
    /// </summary>
    [ComVisible(true)]
    [Guid("C60DAFF1-3A13-436E-89A3-EAB97FDCB566")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaRecentVariableValues
    {
        /// <summary>
        /// Provides the count of items of the enumeration.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets an object for enumeration over this collection.
        /// </summary>
        /// <returns>Object for enumerating over this collection.</returns>
        IEnumerator GetEnumerator();

        /// <summary>
        /// Allows to access elements of the list using normal indexing.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item.</returns>
        IVaRecentVariableValue Item([In] int index);
    }
}
