/*
 * Builds and caches the metadata record for the OrderedMaster interface. The interface, and both
 * of its properties, carry an obsolete lifecycle status. The static TypeDescriptor getter creates
 * the record once, with the field assigned before the self-reference is added, and returns the
 * cached instance after that. The record holds Index and TimeSyncServerRef, each optional and
 * single-valued.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;




    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// Element in the network endpoint list.
    /// </summary>
    public class IOrderedMasterHelper 
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IOrderedMaster));
                    _typeDescriptor.XsdName = "IOrderedMaster";
                    _typeDescriptor.QualifiedName = "OrderedMaster";
                    _typeDescriptor.Description = "Element in the network endpoint list.";
                    _typeDescriptor.IsInterface = true;
                    // Obsolete is set on the type itself here and again on each of its properties
                    // below.
                    _typeDescriptor.LifeCycleStatus = "obsolete";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOrderedMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Index is the only property in these records that is given no type
                    // descriptor, so its TypeDescriptors collection is left as AddNew created it.
                    IPropertyDescriptor propertyDescriptorIndex = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorIndex.Name = "Index";
                    propertyDescriptorIndex.XsdName = "INDEX";
                    propertyDescriptorIndex.QualifiedName = "OrderedMaster.index";
                    propertyDescriptorIndex.Description = "Defines the order of the network endpoint list (e.g. 0, 1, 2, ...). [LifeCycleStatus = OBSOLETE!!!]";
                    // A 0..1 range makes Index optional. The description gives 0, 1, 2 as example
                    // values, but no range or uniqueness rule is recorded in this descriptor.
                    propertyDescriptorIndex.LowerMultiplicity = 0;
                    propertyDescriptorIndex.UpperMultiplicity = 1;
                    propertyDescriptorIndex.LifeCycleStatus = "obsolete";
                    IPropertyDescriptor propertyDescriptorTimeSyncServerRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorTimeSyncServerRef.Name = "TimeSyncServerRef";
                    propertyDescriptorTimeSyncServerRef.XsdName = "TIME-SYNC-SERVER-REF";
                    propertyDescriptorTimeSyncServerRef.QualifiedName = "OrderedMaster.timeSyncServer";
                    propertyDescriptorTimeSyncServerRef.Description = "Reference to a master (Time Sync Server). [LifeCycleStatus = OBSOLETE!!!]";
                    // TimeSyncServerRef points at a time sync server configuration reference and
                    // is also optional and single (0..1).
                    propertyDescriptorTimeSyncServerRef.TypeDescriptors.Add(ITimeSyncServerConfigurationObjectRefHelper.TypeDescriptor);
                    propertyDescriptorTimeSyncServerRef.LowerMultiplicity = 0;
                    propertyDescriptorTimeSyncServerRef.UpperMultiplicity = 1;
                    propertyDescriptorTimeSyncServerRef.LifeCycleStatus = "obsolete";
                }
                return _typeDescriptor;
            }
        }
    }
}
