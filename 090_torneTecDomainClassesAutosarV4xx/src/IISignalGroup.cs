/*
 * Models a signal group that references a system signal group and a list of member signals, and
 * carries two collections of transformation data. Every member is read-only, so group contents
 * change only through the returned collections and the reference object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalGroup : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        IDataTransformationRefConditionalCollection ComBasedSignalGroupTransformations { get; }
        IISignalObjectRefCollection ISignalRefs { get; }
        ISystemSignalGroupObjectRef SystemSignalGroupRef { get; }
        IISignalGroup_TransformationISignalPropssCollection TransformationISignalPropss { get; }
    }
}
