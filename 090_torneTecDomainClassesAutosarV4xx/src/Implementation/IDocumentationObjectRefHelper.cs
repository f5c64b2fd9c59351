/*
 * Lazily creates and caches the descriptor for IDocumentationObjectRef, a reference interface
 * whose one property, Dest, is typed by the IDocumentation descriptor. The first read of this
 * descriptor therefore also builds the IDocumentation descriptor and, through it, the descriptors
 * that one depends on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentationObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentationObjectRef));
                    _typeDescriptor.XsdName = "IDocumentationObjectRef";
                    _typeDescriptor.QualifiedName = "DocumentationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Documentation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read re-enters the getter, finds the field set and adds this same
                    // object as the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Besides itself and IAutosarObject, the type realizes the foundation
                    // object-reference and IRef descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "Dest";
                    propDesc.XsdName = "DEST";
                    propDesc.Description = "Attribute DEST.";
                    // Dest points at the Documentation descriptor, and no QualifiedName is set for
                    // this property.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationHelper.TypeDescriptor);
                    // Bounds 1..1 make Dest required and single-valued.
                    propDesc.LowerMultiplicity = 1;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
