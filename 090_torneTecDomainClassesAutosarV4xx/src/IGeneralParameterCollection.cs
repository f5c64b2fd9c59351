namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GeneralParameterCollection"/>.
	/// </summary>
	public partial interface IGeneralParameterCollection : IAutosarObjectCollection<IGeneralParameter>, IList<IGeneralParameter>
	{

		/// <summary>
		/// Looks up an element by its short name; the setter places a value under that short name.
		/// </summary>
		IGeneralParameter this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new parameter and adds it; the short name is optional.
		/// </summary>
		IGeneralParameter AddNew(string shortName = null);

	}
}
