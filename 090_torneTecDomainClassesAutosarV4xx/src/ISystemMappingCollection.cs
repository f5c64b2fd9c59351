using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SystemMapping} wrapper
	/// </summary>
	public interface ISystemMappingCollection : IAutosarObjectCollection<ISystemMapping>, IList<ISystemMapping>, ICollection<ISystemMapping>, IEnumerable<ISystemMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISystemMapping this[string shortName] { get; set; }

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISystemMapping AddNew(string shortName = null);
	}
}
