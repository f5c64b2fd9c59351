namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupPhmStateReferenceCollection"/>.
	/// </summary>
	public partial interface IFunctionGroupPhmStateReferenceCollection : IAutosarObjectCollection<IFunctionGroupPhmStateReference>, IList<IFunctionGroupPhmStateReference>
	{

		/// <summary>
		/// Creates an element without a short name and appends it.
		/// </summary>
		IFunctionGroupPhmStateReference AddNew();

	}
}
