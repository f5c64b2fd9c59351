/*
 * Lazily builds and caches the metadata descriptor for ISoConIPduIdentifierObjectRef, a reference
 * interface with one required Dest property that points at the ISoConIPduIdentifier descriptor.
 * Besides itself, it realizes the Foundation object-reference, reference and object descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISoConIPduIdentifierObjectRef"/>.
    /// </summary>
    public class ISoConIPduIdentifierObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoConIPduIdentifierObjectRefHelper._typeDescriptor == null)
                {
                    // The field is assigned before the realized-interface list is filled. That way
                    // the self-lookup below returns this instance instead of recursing.
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor = new TypeDescriptor(typeof (ISoConIPduIdentifierObjectRef));
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.XsdName = "ISoConIPduIdentifierObjectRef";
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.QualifiedName = "SoConIPduIdentifierRef";
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.Description = "Interface for object reference. Valid target types are:     SoConIPduIdentifier";
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.IsInterface = true;
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the partly built descriptor, which makes it its own first realized
                    // interface.
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierObjectRefHelper.TypeDescriptor);
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    ISoConIPduIdentifierObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor memberDescriptor;
                    // Property Dest
                    memberDescriptor = ISoConIPduIdentifierObjectRefHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is the only property in these helpers that gets no QualifiedName.
                    memberDescriptor.Name = "Dest";
                    memberDescriptor.XsdName = "DEST";
                    memberDescriptor.Description = "Attribute DEST.";
                    // Reading this getter builds the ISoConIPduIdentifier descriptor if it does
                    // not exist yet, so the first access here can construct both descriptors.
                    memberDescriptor.TypeDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest required and single-valued,
                    // unlike the optional properties of the target type.
                    memberDescriptor.LowerMultiplicity = 1;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";
                }
                return ISoConIPduIdentifierObjectRefHelper._typeDescriptor;
            }
        }
    }
}
