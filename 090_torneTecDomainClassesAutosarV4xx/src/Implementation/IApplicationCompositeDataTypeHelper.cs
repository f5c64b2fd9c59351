/*
 * Builds, once on first read, a metadata descriptor for the IApplicationCompositeDataType
 * interface and keeps it in a static field for every later read. The descriptor records the XSD
 * name, qualified name, description, interface flag and a "valid" life-cycle status. It also holds
 * an ordered list of realized interface descriptors that starts with itself. The rest of that list
 * is pulled from the TypeDescriptor properties of other helpers, so the first read here also
 * starts their lazy builds if they have not run yet.
 */
using System;
using System.Diagnostics.Contracts;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor for type IApplicationCompositeDataType.
    /// ApplicationCompositeDataType
    /// 
    /// Abstract base class for all application data types composed of other data types.
    /// </summary>
    public class IApplicationCompositeDataTypeHelper
    {
        /// <summary>
        /// Cache for the built descriptor: null means not yet built, and once the getter fills it
        /// the field is never reset.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds. Every later read skips to the return and gets the
                // same instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled, and the order matters. The
                    // self-reference a few lines down, and any other helper that reads this one
                    // back during its own build, then find a non-null field and get this instance.
                    // If the assignment came after the lists, the getter would keep re-entering
                    // itself.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationCompositeDataType));
                    _typeDescriptor.XsdName = @"IApplicationCompositeDataType";
                    _typeDescriptor.QualifiedName = @"ApplicationCompositeDataType";
                    _typeDescriptor.Description = @"Abstract base class for all application data types composed of other data types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This reads the property itself. Because the field is already set, it adds
                    // the descriptor being built as the first entry of its own realized-interface
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
