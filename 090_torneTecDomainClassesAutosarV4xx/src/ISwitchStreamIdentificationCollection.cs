using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwitchStreamIdentification} wrapper
	/// </summary>
	public interface ISwitchStreamIdentificationCollection : IAutosarObjectCollection<ISwitchStreamIdentification>, IList<ISwitchStreamIdentification>, ICollection<ISwitchStreamIdentification>, IEnumerable<ISwitchStreamIdentification>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISwitchStreamIdentification this[string shortName] { get; set; }

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISwitchStreamIdentification AddNew(string shortName = null);
	}
}
