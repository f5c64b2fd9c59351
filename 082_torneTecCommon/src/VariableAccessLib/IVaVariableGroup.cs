using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// variable group
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableGroup
    {
        /// <summary>
        /// Name of group
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Path to variable group
        /// </summary>
        String Path { get;}

        /// <summary>
        /// Returns a list of <see cref="IVaVariableInfo">variable infos</see> belonging to this group
        /// </summary>
        IVaVariableInfos Variables { get; }

        /// <summary>
        /// Returns list of <see cref="IVaVariableGroup">variable groups</see> in this group
        /// </summary>
        IVaVariableGroups SubGroups { get; }
    }

    /// <summary>
    /// group of variable groups
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableGroups
    {
        /// <summary>
        /// Number of variable groups in this object
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Enumeration of variable infos
        /// </summary>
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Return the <see cref="IVaVariableGroup">variable group</see> for the specified index or name
        /// </summary>
        IVaVariableGroup Item([In] int index);

        /// <summary>
        /// Adds a <see cref="IVaVariableGroup">variable group</see> to the list
        /// </summary>
        /// <param name="newVal"><see cref="IVaVariableGroup">variable group</see> to add</param>
        void Add([In] IVaVariableGroup newVal);

        /// <summary>
        /// Removes a <see cref="IVaVariableGroup">variable groups</see> from the list by index.
        /// </summary>
        /// <param name="index">index of the <see cref="IVaVariableGroup">variable group</see></param>
        void Remove([In] int index);
    }
}
