using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// variable data object
    /// </summary>
    [ComVisible(true)]
    [Guid("AFE436AE-5EE1-4C6D-A2F2-D6C0A7BAC9A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaVariableDataObject
    {
        /// <summary>
        /// Indicates whether the data object was created from an internal VariableAccessManager
        /// </summary>
        bool Valid { get; }

        /// <summary>
        /// Returns a list of <see cref="IVaVariableInfo">variable infos</see>
        /// </summary>
        IVaVariableInfos VariableInfos { get; }


        /// <summary>
        /// Clip format id of data object
        /// </summary>
        int ClipFormat { get; }

        /// <summary>
        /// Returns the data object
        /// </summary>
        /// <returns>Unmanaged array</returns>
        object GetOriginalSafeArray();

        /// <summary>
        /// Returns a list of <see cref="IVaVariableGroup">variable groups</see>
        /// </summary>
        IVaVariableGroups VariableGroups { get; }
    }
}
