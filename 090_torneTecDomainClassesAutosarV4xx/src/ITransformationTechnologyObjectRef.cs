/*
 * Reference typed to ITransformationTechnology, with Dest and Target redeclared using new; it is
 * the type of ITransformationISignalPropsContent.TransformerRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationTechnologyObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        new V4xx.TransformationTechnologySubtypesEnum Dest { get; set; }
        new V4xx.ITransformationTechnology Target { get; set; }
    }
}
