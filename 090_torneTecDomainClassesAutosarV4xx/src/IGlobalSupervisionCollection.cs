namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GlobalSupervisionCollection"/>.
	/// </summary>
	public partial interface IGlobalSupervisionCollection : IAutosarObjectCollection<IGlobalSupervision>, IList<IGlobalSupervision>
	{

		/// <summary>
		/// Looks up a supervision by its short name; the setter places a value under that short
		/// name.
		/// </summary>
		IGlobalSupervision this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new supervision and adds it; the short name is optional.
		/// </summary>
		IGlobalSupervision AddNew(string shortName = null);

	}
}
