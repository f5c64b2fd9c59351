// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventMappingHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventMapping.
    /// </summary>
    public class IEventMappingHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the cached descriptor for the EventMapping interface. It is built on the first
        /// read of TypeDescriptor and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens only while the field is null. The field is assigned before
                // the self-referencing interface list is filled, which keeps that self-read from
                // recursing.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventMapping
                    _typeDescriptor = new TypeDescriptor(typeof(IEventMapping));
                    _typeDescriptor.XsdName = "IEventMapping";
                    _typeDescriptor.QualifiedName = "EventMapping";
                    _typeDescriptor.Description = @"Mapping of a VariableDataPrototype that is located in a SenderReceiverInterface to an Event that is located in a ServiceInterface.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventMappingHelper.TypeDescriptor);
                        // The realized interfaces after the mapping itself go from IIdentifiable
                        // through IAutosarObject. Unlike EventHandler, no IHasVariationPoint entry
                        // is listed.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The mapping holds two optional single references: DataElementRef points to
                    // the source data element and EventRef points to the target event.
                    pd0.Name = "DataElementRef";
                    pd0.XsdName = "DATA-ELEMENT-REF";
                    pd0.QualifiedName = "EventMapping.dataElement";
                    pd0.Description = @"Reference to a VariableDataPrototype that is located in a SenderReceiverInterface.";
                    pd0.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    pd0.LowerMultiplicity = 0;
                    pd0.UpperMultiplicity = 1;
                    pd0.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd1.Name = "EventRef";
                    pd1.XsdName = "EVENT-REF";
                    pd1.QualifiedName = "EventMapping.event";
                    pd1.Description = @"Reference to an Event that is located in a ServiceInterface.";
                    // Both properties use IVariableDataPrototypeObjectRefHelper's descriptor. A
                    // check based on TypeDescriptors alone therefore cannot tell a data element
                    // reference from an event reference; only Name, XsdName and QualifiedName
                    // differ.
                    pd1.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    pd1.LowerMultiplicity = 0;
                    pd1.UpperMultiplicity = 1;
                    pd1.LifeCycleStatus = "valid";

                }

                // Returns the cached instance.
                return _typeDescriptor;
            }
        }

        #endregion
    }

    #endregion

}
