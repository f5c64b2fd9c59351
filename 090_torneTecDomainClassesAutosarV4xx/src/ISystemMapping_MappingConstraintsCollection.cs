using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SystemMapping_MappingConstraint} wrapper
	/// </summary>
	public interface ISystemMapping_MappingConstraintsCollection : IAutosarObjectCollection<ISystemMapping_MappingConstraint>, IList<ISystemMapping_MappingConstraint>, ICollection<ISystemMapping_MappingConstraint>, IEnumerable<ISystemMapping_MappingConstraint>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Gives a view holding only the mapping constraints of subtype TSub.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_MappingConstraint;

        /// <summary>
        /// Creates a constraint of subtype TT; no short name is accepted.
        /// </summary>
        TT AddNew<TT>() where TT : class, ISystemMapping_MappingConstraint;

        /// <returns>Returns the created element.</returns>
        IComponentClustering AddNewComponentClustering();

        /// <returns>Returns the created element.</returns>
        IComponentSeparation AddNewComponentSeparation();

        /// <returns>Returns the created element.</returns>
        ISwcToEcuMappingConstraint AddNewSwcToEcuMappingConstraint();
	}
}
