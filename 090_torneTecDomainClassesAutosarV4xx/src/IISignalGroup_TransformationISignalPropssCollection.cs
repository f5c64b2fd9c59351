/*
 * List of a signal group's transformation props that also supports lookup by short name, filtering
 * by subtype and creation of new entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalGroup_TransformationISignalPropssCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalGroup_TransformationISignalProps>, System.Collections.Generic.IList<IISignalGroup_TransformationISignalProps>, System.Collections.Generic.ICollection<IISignalGroup_TransformationISignalProps>, System.Collections.Generic.IEnumerable<IISignalGroup_TransformationISignalProps>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// The name indexer is get-only and returns the general referrable type, so callers must
        /// cast to the element kind they expect.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignalGroup_TransformationISignalProps;
        /// <summary>
        /// Generic creator limited to class types that implement the element interface; the three
        /// named adders below each create one fixed kind.
        /// </summary>
        TT AddNew<TT>() where TT : class, IISignalGroup_TransformationISignalProps;
        IEndToEndTransformationISignalProps AddNewEndToEndTransformationISignalProps();
        ISomeipTransformationISignalProps AddNewSomeipTransformationISignalProps();
        IUserDefinedTransformationISignalProps AddNewUserDefinedTransformationISignalProps();
    }
}
