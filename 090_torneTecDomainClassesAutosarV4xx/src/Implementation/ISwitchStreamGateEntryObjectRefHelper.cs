/*
 * Lazily builds the descriptor of the reference interface whose target is a SwitchStreamGateEntry.
 * It realizes the object reference, reference and base object interfaces and holds one required
 * Dest property, typed by the gate entry's own descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwitchStreamGateEntryObjectRefHelper
    {
        
        /// <summary>
        /// Null until first read, then the cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwitchStreamGateEntryObjectRef));
                    _typeDescriptor.XsdName = "ISwitchStreamGateEntryObjectRef";
                    _typeDescriptor.QualifiedName = "SwitchStreamGateEntryRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwitchStreamGateEntry";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces go in as self, object reference, reference, then
                    // base object, and the list keeps the order in which they are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamGateEntryObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Reading the target helper here may build that descriptor too. If it reads
                    // back into this helper, it receives this cached, partly built object.
                    propertyDescriptor.TypeDescriptors.Add(ISwitchStreamGateEntryHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single-valued.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
