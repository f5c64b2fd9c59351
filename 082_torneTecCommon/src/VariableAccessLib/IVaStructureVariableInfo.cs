using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface to get subvariables of structure variables
    /// </summary>
    /// <remarks>
    /// This interface must be supported by all variables representing <see cref="torneTec.Common.DataTypes.BaseType.VaBaDataTypeStructure">structures</see>.
    /// </remarks>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7DD855E0-92FC-4C86-B2F4-1E7F1ED94763")]
    public interface IVaStructureVariableInfo
    {
        /// <summary>
        /// Returns <see cref="IVaVariableInfo">variable info</see> of the selected subvariable
        /// </summary>
        /// <param name="tstrsuvacoIdentifier">Subvariable identifier</param>
        IVaVariableInfo GetVariableInfo([In] VaStructureSubVariableConstants tstrsuvacoIdentifier);
    }
}
