namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionInhibitionNeedsObjectRefCollection"/>.
	/// </summary>
	public partial interface IFunctionInhibitionNeedsObjectRefCollection : IAutosarObjectCollection<IFunctionInhibitionNeedsObjectRef>, IList<IFunctionInhibitionNeedsObjectRef>
	{

		/// <summary>
		/// Creates an empty reference and appends it.
		/// </summary>
		IFunctionInhibitionNeedsObjectRef AddNew();

	}
}
