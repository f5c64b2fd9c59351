/*
 * Lazily builds and caches the descriptor for the choice-collection interface of transformation
 * ComSpec properties. The descriptor has no properties of its own. It realizes itself, the
 * transformation-ComSpec-props descriptor, the describable descriptor and the AutosarObject
 * descriptor, and the first read builds any of those not yet built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientComSpec_TransformationComSpecPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClientComSpec_TransformationComSpecProps));
                    _typeDescriptor.XsdName = "IClientComSpec_TransformationComSpecProps";
                    _typeDescriptor.QualifiedName = "IClientComSpec_TransformationComSpecProps";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationComSpecProps     UserDefinedTransformationComSpecProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the instance already stored in the field, so the descriptor lists
                    // itself without recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The descriptors added after the self entry run their helpers' getters and
                    // are built on demand.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
