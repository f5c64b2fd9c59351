/*
 * Builds and caches, on first read, the descriptor for IClientServerRecordTypeMapping. Both the
 * type and its only property are marked removed. That property, RecordElementMappings, is an
 * unbounded list of record element mappings, so this helper and
 * IClientServerRecordElementMappingHelper reference each other.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// If the ApplicationCompositeDataType is a Record, the "RecordTypeMapping" will be used. 
    /// </summary>
    public class IClientServerRecordTypeMappingHelper
    {
        /// <summary>
        /// Null until the first read; from then on it holds the single descriptor every read
        /// returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before anything else, so the self-reference and the read of
                    // IClientServerRecordElementMappingHelper.TypeDescriptor can come back here
                    // without recursing. If that helper is built first, it is the one that
                    // triggers this getter, and it receives this object once the getter returns.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerRecordTypeMapping));
                    _typeDescriptor.XsdName = "IClientServerRecordTypeMapping";
                    _typeDescriptor.QualifiedName = "ClientServerRecordTypeMapping";
                    _typeDescriptor.Description = "If the ApplicationCompositeDataType is a Record, the \"RecordTypeMapping\" will be used.";
                    _typeDescriptor.IsInterface = true;
                    // The whole type is marked removed, not only its property.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerRecordTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RecordElementMappings";
                    propertyDescriptor.XsdName = "RECORD-ELEMENT-MAPPINGS";
                    propertyDescriptor.QualifiedName = "ClientServerRecordTypeMapping.recordElementMapping";
                    propertyDescriptor.Description = "Each ApplicationRecordElement must be mapped on a SystemSignal. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerRecordElementMappingHelper.TypeDescriptor);
                    // Lower 0 and upper int.MaxValue give an unbounded list: zero or more record
                    // element mappings.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // The property's own status is removed as well, matching the marker at the end
                    // of its description.
                    propertyDescriptor.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
