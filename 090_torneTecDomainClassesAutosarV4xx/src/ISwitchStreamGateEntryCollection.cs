using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwitchStreamGateEntry} wrapper
	/// </summary>
	public interface ISwitchStreamGateEntryCollection : IAutosarObjectCollection<ISwitchStreamGateEntry>, IList<ISwitchStreamGateEntry>, ICollection<ISwitchStreamGateEntry>, IEnumerable<ISwitchStreamGateEntry>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISwitchStreamGateEntry this[string shortName] { get; set; }

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISwitchStreamGateEntry AddNew(string shortName = null);
	}
}
