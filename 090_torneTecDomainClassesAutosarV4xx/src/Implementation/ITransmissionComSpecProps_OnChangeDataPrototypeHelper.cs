/*
 * Lazily creates and caches the descriptor for ITransmissionComSpecProps_OnChangeDataPrototype, an
 * interface that realizes itself, IDataPrototypeReference and IAutosarObject and declares no
 * properties of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionComSpecProps_OnChangeDataPrototypeHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionComSpecProps_OnChangeDataPrototype));
                    _typeDescriptor.XsdName="ITransmissionComSpecProps_OnChangeDataPrototype";
                    // Unlike the sibling helpers, the qualified name here keeps the leading "I"
                    // and matches the XSD name exactly.
                    _typeDescriptor.QualifiedName="ITransmissionComSpecProps_OnChangeDataPrototype";
                    _typeDescriptor.Description="Interface for the elements in a choice collection. Valid element types are:     DataPrototypeInPortInterfaceRef     ImplementationDataTypeElementInPortInterfaceRef";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // The field is already assigned at this point, so the self-lookup yields this
                    // same descriptor instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionComSpecProps_OnChangeDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
