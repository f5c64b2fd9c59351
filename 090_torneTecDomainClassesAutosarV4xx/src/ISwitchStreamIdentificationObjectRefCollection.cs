using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwitchStreamIdentificationObjectRef} wrapper
	/// </summary>
	public interface ISwitchStreamIdentificationObjectRefCollection : IAutosarObjectCollection<ISwitchStreamIdentificationObjectRef>, IList<ISwitchStreamIdentificationObjectRef>, ICollection<ISwitchStreamIdentificationObjectRef>, IEnumerable<ISwitchStreamIdentificationObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Add element to the end of the collection.
        /// </summary>
        /// <returns>Returns the created Element.</returns>
        ISwitchStreamIdentificationObjectRef AddNew();
	}
}
