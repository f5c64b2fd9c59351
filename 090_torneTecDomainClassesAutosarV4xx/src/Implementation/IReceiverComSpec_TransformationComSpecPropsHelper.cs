/*
 * Builds and caches, on first read, the metadata for IReceiverComSpec_TransformationComSpecProps,
 * the element interface of a choice collection. It defines no properties. It realizes only itself,
 * the transformation comspec props descriptor, the describable descriptor and the base object
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IReceiverComSpec_TransformationComSpecPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IReceiverComSpec_TransformationComSpecProps));
                    _typeDescriptor.XsdName = "IReceiverComSpec_TransformationComSpecProps";
                    _typeDescriptor.QualifiedName = "IReceiverComSpec_TransformationComSpecProps";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationComSpecProps     UserDefinedTransformationComSpecProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter reads itself and gets back the instance assigned above, placing
                    // it first in its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverComSpec_TransformationComSpecPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }

}
