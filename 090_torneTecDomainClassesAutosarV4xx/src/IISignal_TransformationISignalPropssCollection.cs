/*
 * List of a signal's transformation props with read-only name lookup, subtype filtering and
 * creation of new entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignal_TransformationISignalPropssCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignal_TransformationISignalProps>, System.Collections.Generic.IList<IISignal_TransformationISignalProps>, System.Collections.Generic.ICollection<IISignal_TransformationISignalProps>, System.Collections.Generic.IEnumerable<IISignal_TransformationISignalProps>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// TSub must be a class implementing the element interface, and the returned subcollection
        /// contains only that kind.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignal_TransformationISignalProps;
        TT AddNew<TT>() where TT : class, IISignal_TransformationISignalProps;
        /// <summary>
        /// Three named adders, each creating one fixed kind of transformation props, matching the
        /// three on the signal-group collection.
        /// </summary>
        IEndToEndTransformationISignalProps AddNewEndToEndTransformationISignalProps();
        ISomeipTransformationISignalProps AddNewSomeipTransformationISignalProps();
        IUserDefinedTransformationISignalProps AddNewUserDefinedTransformationISignalProps();
    }
}
