namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupStateInFunctionGroupSetInstanceRefCollection"/>.
	/// </summary>
	public partial interface IFunctionGroupStateInFunctionGroupSetInstanceRefCollection : IAutosarObjectCollection<IFunctionGroupStateInFunctionGroupSetInstanceRef>, IList<IFunctionGroupStateInFunctionGroupSetInstanceRef>
	{

		/// <summary>
		/// Creates an instance reference, appends it and returns it.
		/// </summary>
		IFunctionGroupStateInFunctionGroupSetInstanceRef AddNew();

	}
}
