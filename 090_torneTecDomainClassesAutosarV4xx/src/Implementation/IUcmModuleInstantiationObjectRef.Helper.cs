/*
 * Provides the cached descriptor for references to a UCM module instantiation. Unlike the UCM
 * description reference, its required Dest property accepts two target types, master and
 * subordinate instantiation, matching the list in its description.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;

    /// <summary>Helper class for realization of interface UcmModuleInstantiationObjectRef.</summary>
    public class IUcmModuleInstantiationObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the first read.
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
                    // Filled first so that the self-reference below returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUcmModuleInstantiationObjectRef));
                    _typeDescriptor.XsdName = "IUcmModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "UcmModuleInstantiationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realizes itself, then the generic reference interfaces and the base object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "Dest";
                    _ipropertydescriptor1.XsdName = "DEST";
                    _ipropertydescriptor1.Description = "Attribute DEST.";
                    // Both target descriptors are read here, which builds them on first use; Dest
                    // accepts either one, and bounds 1 to 1 require exactly one value.
                    _ipropertydescriptor1.TypeDescriptors.Add(IUcmMasterModuleInstantiationHelper.TypeDescriptor);
                    _ipropertydescriptor1.TypeDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
                    _ipropertydescriptor1.LowerMultiplicity = 1;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
