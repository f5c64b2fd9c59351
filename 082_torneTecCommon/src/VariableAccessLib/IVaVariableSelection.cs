using System;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Handles variable selections
    /// The selection management currently manages selections from Command Line and may be extended to
    /// handle selection managment from command files also.
    /// </summary>
    [ComVisible(true)]
    [Guid("D4337ECD-4E99-4F50-BEC9-10A2F8CEB64F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaVariableSelection
	{
        /// <summary>
        /// all selected <see cref="IVaVariableInfos">variables</see>
        /// </summary>
        IVaVariableInfos SelectedVariables { get; }

        /// <summary>
        /// Selects variables
        /// </summary>
        /// <param name="variables">variables which should be selected</param>
        void SelectVariables([In] IVaVariableInfos variables);

        /// <summary>
        /// Fill from current selection
        /// </summary>
        void FillFromCurrentSelection();

        /// <summary>
        /// remove selection markers of all variables 
        /// </summary>
        void ClearGUISelection();    
    }


    /// <summary>
    /// Handles variable selections
    /// The selection management currently manages selections from Command Line and may be extended to
    /// handle selection managment from command files also.
    /// </summary>
    [ComVisible(true)]
    [Guid("A44E3E77-380A-4E93-9261-1188F9587516")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaVariableSelection2 : IVaVariableSelection
    {
        /// <summary>
        /// Select variables
        /// </summary>
        /// <param name="variables">variables which should be selected</param>
        /// <param name="setFocus">true if variable selection should be focussed</param>
        void SelectVariables([In] IVaVariableInfos variables, bool setFocus);
    }
}
