using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Collection containing all <see cref="IVaVariableAccessor">accessors</see>
    /// </summary>
    [ComVisible(true)]
    [Guid("960303FD-D634-4A50-91CA-A8C07859AB5B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaVariableAccessors
    {
        /// <summary>
        /// Returns the number of variables...
        /// </summary>
        /// <value>The count.</value>
        int Count { get; }

        /// <summary>
        /// Variable enumerator; use with ForEach(Using gcnew ...)
        /// </summary>
        IEnumerator GetEnumerator();


        /// <summary>
        /// Returns a variable by name.
        /// </summary>
        /// <param name="index">Index may be a variablename or the index.</param>
        IVaVariableAccessor Item([In] object index);
    }
}
