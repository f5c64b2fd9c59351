/*
 * Builds and caches, on first read, the type descriptor for the choice interface
 * IClientServerRecordElementMapping_ComplexTypeMapping. It has no property descriptors. It records
 * only names, a description, the interface flag and three realized interfaces: itself, the
 * composite type mapping interface and the base object interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:
    ///   ClientServerArrayTypeMapping
    ///   ClientServerRecordTypeMapping
    /// </summary>
    public class IClientServerRecordElementMapping_ComplexTypeMappingHelper
    {
        /// <summary>
        /// Null until the first read; from then on it holds the one cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized interfaces are added, so the first Add, which
                    // reads this same getter, gets this object back instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerRecordElementMapping_ComplexTypeMapping));
                    _typeDescriptor.XsdName = "IClientServerRecordElementMapping_ComplexTypeMapping";
                    _typeDescriptor.QualifiedName = "IClientServerRecordElementMapping_ComplexTypeMapping";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " +
                        "    ClientServerArrayTypeMapping " +
                        "    ClientServerRecordTypeMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerRecordElementMapping_ComplexTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
