/*
 * Lazily builds and caches the descriptor for the ITransmissionComSpecProps interface, which has
 * life cycle status "valid". It registers the type as realizing itself and IAutosarObject. It then
 * adds four properties in a fixed order: DataUpdatePeriod, MinimumSendInterval,
 * OnChangeDataPrototypes and TransmissionMode. Only OnChangeDataPrototypes gets element type
 * descriptors and an unbounded upper multiplicity. Each of the other three is a single optional
 * value with no type descriptor attached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionComSpecPropsHelper
    {
        /// <summary>
        /// Shared across all callers. Once set it is never cleared, so later reads skip the whole
        /// construction block.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first matters: the self-reference below and any nested
                    // lookup of this descriptor see the object being built instead of null.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionComSpecProps));
                    _typeDescriptor.XsdName="ITransmissionComSpecProps";
                    _typeDescriptor.QualifiedName="TransmissionComSpecProps";
                    _typeDescriptor.Description="This meta-class defines a set of transmission attributes which the application software is assumed to implement.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // The descriptor adds itself to its own realized list, because the getter now
                    // finds the field non-null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The properties are appended in source order, so the collection's order
                    // follows the order of these blocks.
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="DataUpdatePeriod";
                    propertyDescriptor_5.XsdName="DATA-UPDATE-PERIOD";
                    propertyDescriptor_5.QualifiedName="TransmissionComSpecProps.dataUpdatePeriod";
                    propertyDescriptor_5.Description="This attribute defines the period in which the application is assumed to transmit the respective data.";
                    // DataUpdatePeriod and MinimumSendInterval share the same 0..1 bound: each may
                    // be omitted or given once.
                    propertyDescriptor_5.LowerMultiplicity=0;
                    propertyDescriptor_5.UpperMultiplicity=1;
                    propertyDescriptor_5.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_6.Name="MinimumSendInterval";
                    propertyDescriptor_6.XsdName="MINIMUM-SEND-INTERVAL";
                    propertyDescriptor_6.QualifiedName="TransmissionComSpecProps.minimumSendInterval";
                    propertyDescriptor_6.Description="This attribute defines the minimum interval between two consecutive transmissions of the respective data the application is assumed to ensure.";
                    propertyDescriptor_6.LowerMultiplicity=0;
                    propertyDescriptor_6.UpperMultiplicity=1;
                    propertyDescriptor_6.LifeCycleStatus="valid";
                    // OnChangeDataPrototypes is the only property here that takes several values
                    // and names element types.
                    IPropertyDescriptor propertyDescriptor_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_7.Name="OnChangeDataPrototypes";
                    propertyDescriptor_7.XsdName="ON-CHANGE-DATA-PROTOTYPES";
                    propertyDescriptor_7.QualifiedName="TransmissionComSpecProps.onChangeDataPrototype";
                    propertyDescriptor_7.Description="This reference defines which DataPrototypes trigger the onChange transmission of the data.";
                    // Two element types are accepted for this property. An entry may be described
                    // by either the DataPrototypeInPortInterfaceRef descriptor or the
                    // ImplementationDataTypeElementInPortInterfaceRef descriptor.
                    propertyDescriptor_7.TypeDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
                    propertyDescriptor_7.TypeDescriptors.Add(IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor);
                    propertyDescriptor_7.LowerMultiplicity=0;
                    // The upper bound of Int32.MaxValue leaves the list effectively unbounded, so
                    // any number of references from zero upward is allowed.
                    propertyDescriptor_7.UpperMultiplicity=Int32.MaxValue;
                    propertyDescriptor_7.LifeCycleStatus="valid";
                    // TransmissionMode is again a single optional value, with no element type
                    // descriptor attached.
                    IPropertyDescriptor propertyDescriptor_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_8.Name="TransmissionMode";
                    propertyDescriptor_8.XsdName="TRANSMISSION-MODE";
                    propertyDescriptor_8.QualifiedName="TransmissionComSpecProps.transmissionMode";
                    propertyDescriptor_8.Description="The attribute defines the mode in which the application is assumed to transmit the respective data.";
                    propertyDescriptor_8.LowerMultiplicity=0;
                    propertyDescriptor_8.UpperMultiplicity=1;
                    propertyDescriptor_8.LifeCycleStatus="valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
