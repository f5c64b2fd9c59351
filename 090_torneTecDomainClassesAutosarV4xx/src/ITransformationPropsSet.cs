/*
 * Packageable set whose TransformationPropss collection holds transformation props entries, which
 * can be looked up by short name and added per concrete kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationPropsSet : IIdentifiable, IMultilanguageReferrable, IPackageableElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        V4xx.ITransformationPropsSet_TransformationPropssCollection TransformationPropss { get; }
    }
}
