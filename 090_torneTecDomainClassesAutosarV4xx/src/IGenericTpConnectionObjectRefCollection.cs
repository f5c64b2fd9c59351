namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GenericTpConnectionObjectRefCollection"/>.
	/// </summary>
	public partial interface IGenericTpConnectionObjectRefCollection : IAutosarObjectCollection<IGenericTpConnectionObjectRef>, IList<IGenericTpConnectionObjectRef>
	{

		IGenericTpConnectionObjectRef AddNew();

	}
}
