/*
 * Builds and caches the descriptor for CanNmRangeConfig, a small type with two optional CAN
 * identifier properties that bound a receive range. It realizes only its own descriptor and the
 * AUTOSAR-object descriptor. The CanNmNode descriptor's removed range property points to it. As in
 * the other helpers, the static field is assigned before the descriptor is filled, so the
 * self-reference returns the object under construction instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ICanNmRangeConfigHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the single instance of the ITypeDescriptor for CanNmRangeConfig
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {  // Initialize Descriptor if not done jet. Create own Type Descriptor
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanNmRangeConfig));
                  _typeDescriptor.XsdName = "ICanNmRangeConfig";
                  _typeDescriptor.QualifiedName = "CanNmRangeConfig";
                  // The type description repeats, word for word, the text of the CanNmNode range
                  // property, but this type's status stays "valid".
                  _typeDescriptor.Description = "Defines the CANID ranges that are used for Nm. This range definition is redundant to the attribute \"rxIdentifierRange\" of CanFrameTriggering. For backward compatibility reasons this redundancy shall be preserved and both shall be defined. In future this element will be removed from the model.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";

                  // Add realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmRangeConfigHelper.TypeDescriptor);
                   // Only the AUTOSAR-object interface follows the self-reference; no identifiable
                   // or referrable descriptors are added for this type.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  // Add property descriptors though Helper for each class
                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "LowerCanId";
                     pd.XsdName = "LOWER-CAN-ID";
                     pd.QualifiedName = "CanNmRangeConfig.lowerCanId";
                     // The lower and upper bounds are separate optional properties. The descriptor
                     // records no relation between them, neither that the lower bound is not above
                     // the upper one nor that both must be given.
                     pd.Description = "Lower CAN Identifier of a receive CAN L-PDU for identifier range definition.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "UpperCanId";
                     pd.XsdName = "UPPER-CAN-ID";
                     pd.QualifiedName = "CanNmRangeConfig.upperCanId";
                     // Both bounds share the same multiplicity and status, so a range config may
                     // carry neither bound, one of them, or both.
                     pd.Description = "Upper CAN Identifier of a receive CAN L-PDU for identifier range definition.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }



               }
               // On the first call this returns the descriptor with both bounds filled in; later
               // calls return the same cached object.
               return _typeDescriptor;
            }
        }
    }
}
