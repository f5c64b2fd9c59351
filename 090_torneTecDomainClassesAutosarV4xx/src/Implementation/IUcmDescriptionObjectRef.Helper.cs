/*
 * Describes the reference type whose target is a UCM description, as a descriptor built on first
 * read and cached afterwards. It realizes the generic reference interfaces and carries one
 * required Dest property whose only allowed type is the UCM description descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;

    /// <summary>Helper class for realization of interface UcmDescriptionObjectRef.</summary>
    public class IUcmDescriptionObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set first so the self-lookup below returns this instance instead of
                    // rebuilding.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUcmDescriptionObjectRef));
                    _typeDescriptor.XsdName = "IUcmDescriptionObjectRef";
                    // The qualified name ends in Ref, while the XSD name keeps the interface form
                    // ending in ObjectRef.
                    _typeDescriptor.QualifiedName = "UcmDescriptionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     UcmDescription";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is given no qualified name here; its display name and XSD name identify
                    // it.
                    _ipropertydescriptor1.Name = "Dest";
                    _ipropertydescriptor1.XsdName = "DEST";
                    _ipropertydescriptor1.Description = "Attribute DEST.";
                    // Only one target type is attached, so Dest may point only at a UCM
                    // description; bounds 1 to 1 make it required.
                    _ipropertydescriptor1.TypeDescriptors.Add(IUcmDescriptionHelper.TypeDescriptor);
                    _ipropertydescriptor1.LowerMultiplicity = 1;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
