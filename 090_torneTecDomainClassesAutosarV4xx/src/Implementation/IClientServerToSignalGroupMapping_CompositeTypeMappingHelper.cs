/*
 * Builds and caches, on first read, the descriptor for the choice interface
 * IClientServerToSignalGroupMapping_CompositeTypeMapping. It has no properties of its own and
 * realizes itself, the composite type mapping interface and the base object interface. It has the
 * same shape as the complex-type choice descriptor for record element mappings and differs only in
 * type and names.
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
    public class IClientServerToSignalGroupMapping_CompositeTypeMappingHelper
    {
        /// <summary>
        /// Null until the first read; from then on it holds the descriptor that every later read
        /// returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, so the first Add,
                    // which reads this same getter, receives this object and does not recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerToSignalGroupMapping_CompositeTypeMapping));
                    _typeDescriptor.XsdName = "IClientServerToSignalGroupMapping_CompositeTypeMapping";
                    _typeDescriptor.QualifiedName = "IClientServerToSignalGroupMapping_CompositeTypeMapping";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " +
                        "    ClientServerArrayTypeMapping " +
                        "    ClientServerRecordTypeMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerToSignalGroupMapping_CompositeTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
