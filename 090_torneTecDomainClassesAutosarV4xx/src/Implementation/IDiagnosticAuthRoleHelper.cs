/*
 * Builds, once and on first access, the metadata descriptor for the IDiagnosticAuthRole interface:
 * its XSD and qualified names, the interface descriptors it realizes, and descriptors for its two
 * properties BitPosition and IsDefault. Other helpers, such as the role object-reference helper,
 * read TypeDescriptor to set their property types, and that read triggers the build here if it has
 * not yet happened.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthRoleHelper
    {
        /// <summary>
        /// Cache for the built descriptor. It is null until the first read of TypeDescriptor and
        /// then holds the instance returned to every later caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any interface or property is added, so the
                    // self-lookup below finds this instance instead of re-entering the build and
                    // recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthRole))
                    {
                        XsdName = "IDiagnosticAuthRole",
                        QualifiedName = "DiagnosticAuthRole",
                        Description = "This meta-class represents the ability to specify an authentication role that can be used to deliver fine-grained access rights.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Reads the getter again; because the field is already set, this returns the
                    // descriptor under construction, which therefore lists itself among its own
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Neither property gets a type descriptor, unlike the reference properties in
                    // the other helpers.
                    IPropertyDescriptor bitPosition = _typeDescriptor.PropertyDescriptors.AddNew();
                    bitPosition.Name = "BitPosition";
                    bitPosition.XsdName = "BIT-POSITION";
                    bitPosition.QualifiedName = "DiagnosticAuthRole.bitPosition";
                    bitPosition.Description = "This attribute allows for the specification of the position of the enclosing role in a bitfield of roles.";
                    // Lower 0 and upper 1 make the bit position optional and single-valued;
                    // IsDefault below uses the same bounds.
                    bitPosition.LowerMultiplicity = 0;
                    bitPosition.UpperMultiplicity = 1;
                    bitPosition.LifeCycleStatus = "valid";

                    IPropertyDescriptor isDefault = _typeDescriptor.PropertyDescriptors.AddNew();
                    isDefault.Name = "IsDefault";
                    isDefault.XsdName = "IS-DEFAULT";
                    isDefault.QualifiedName = "DiagnosticAuthRole.isDefault";
                    isDefault.Description = "This attribute indicates whether the enclosing role is considered a default role.";
                    isDefault.LowerMultiplicity = 0;
                    isDefault.UpperMultiplicity = 1;
                    isDefault.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
