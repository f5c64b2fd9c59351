using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwitchFlowMeteringEntry} wrapper
	/// </summary>
	public interface ISwitchFlowMeteringEntryCollection : IAutosarObjectCollection<ISwitchFlowMeteringEntry>, IList<ISwitchFlowMeteringEntry>, ICollection<ISwitchFlowMeteringEntry>, IEnumerable<ISwitchFlowMeteringEntry>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISwitchFlowMeteringEntry this[string shortName] { get; set; }

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISwitchFlowMeteringEntry AddNew(string shortName = null);
	}
}
