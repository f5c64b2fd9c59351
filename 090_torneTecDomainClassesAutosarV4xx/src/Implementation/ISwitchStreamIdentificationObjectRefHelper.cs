/*
 * Lazily builds the descriptor for the reference interface whose target is a
 * SwitchStreamIdentification. It realizes the object reference, reference and base object
 * interfaces and carries one required Dest property.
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
    
    
    public class ISwitchStreamIdentificationObjectRefHelper
    {
        
        /// <summary>
        /// Null until first read, then the shared cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwitchStreamIdentificationObjectRef));
                    _typeDescriptor.XsdName = "ISwitchStreamIdentificationObjectRef";
                    _typeDescriptor.QualifiedName = "SwitchStreamIdentificationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwitchStreamIdentification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this returns the object being built and
                    // the reference type lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamIdentificationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // If no earlier read has done so, reading this helper builds the full
                    // identification descriptor with its seven candidate properties.
                    propertyDescriptor.TypeDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor);
                    // Bounds of 1 and 1 make the target mandatory and single, matching the gate
                    // entry reference's Dest.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
