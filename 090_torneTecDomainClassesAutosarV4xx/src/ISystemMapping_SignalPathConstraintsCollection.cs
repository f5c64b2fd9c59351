using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SystemMapping_SignalPathConstraint} wrapper
	/// </summary>
	public interface ISystemMapping_SignalPathConstraintsCollection : IAutosarObjectCollection<ISystemMapping_SignalPathConstraint>, IList<ISystemMapping_SignalPathConstraint>, ICollection<ISystemMapping_SignalPathConstraint>, IEnumerable<ISystemMapping_SignalPathConstraint>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Gives a view holding only the signal path constraints of subtype TSub.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_SignalPathConstraint;

        /// <summary>
        /// Creates a signal path constraint of subtype TT.
        /// </summary>
        TT AddNew<TT>() where TT : class, ISystemMapping_SignalPathConstraint;

        /// <returns>Returns the created element.</returns>
        ICommonSignalPath AddNewCommonSignalPath();

        /// <returns>Returns the created element.</returns>
        IForbiddenSignalPath AddNewForbiddenSignalPath();

        /// <returns>Returns the created element.</returns>
        IPermissibleSignalPath AddNewPermissibleSignalPath();

        /// <returns>Returns the created element.</returns>
        ISeparateSignalPath AddNewSeparateSignalPath();
	}
}
