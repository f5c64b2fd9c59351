using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SystemMapping_CryptoServiceMapping} wrapper
	/// </summary>
	public interface ISystemMapping_CryptoServiceMappingsCollection : IAutosarObjectCollection<ISystemMapping_CryptoServiceMapping>, IList<ISystemMapping_CryptoServiceMapping>, ICollection<ISystemMapping_CryptoServiceMapping>, IEnumerable<ISystemMapping_CryptoServiceMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISystemMapping_CryptoServiceMapping this[string shortName] { get; set; }

        /// <summary>
        /// Gives a view restricted to one mapping subtype, such as TLS or SecOC mappings.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_CryptoServiceMapping;

        /// <summary>
        /// Generic form of the typed AddNew methods below; TT fixes the created subtype.
        /// </summary>
        TT AddNew<TT>(string shortName = null) where TT : class, ISystemMapping_CryptoServiceMapping;

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISecOcCryptoServiceMapping AddNewSecOcCryptoServiceMapping(string shortName = null);

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ITlsCryptoServiceMapping AddNewTlsCryptoServiceMapping(string shortName = null);
	}
}
