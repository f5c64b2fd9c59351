// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventObdReadinessGroupHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventObdReadinessGroup.
    /// </summary>
    public class IEventObdReadinessGroupHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the cached descriptor for the EventObdReadinessGroup interface. It is null until
        /// first read and the same instance afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the field is null. The early assignment lets the
                // self-entry in the interface list below resolve to the instance being built.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventObdReadinessGroup
                    _typeDescriptor = new TypeDescriptor(typeof(IEventObdReadinessGroup));
                    _typeDescriptor.XsdName = "IEventObdReadinessGroup";
                    _typeDescriptor.QualifiedName = "EventObdReadinessGroup";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define the value of attribute eventObdReadinessGroup. It is only introduced to allow for a variant modeling of this attribute.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventObdReadinessGroupHelper.TypeDescriptor);
                        // Only the interface itself, IAutosarObject and IHasVariationPoint are
                        // listed. Unlike EventHandler, nothing referrable or identifiable is
                        // realized here.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the only property. It is an optional single value with no entry in
                    // TypeDescriptors.
                    pd0.Name = "EventObdReadinessGroupProperty";
                    pd0.XsdName = "EVENT-OBD-READINESS-GROUP--PROPERTY";
                    pd0.QualifiedName = "EventObdReadinessGroup.eventObdReadinessGroup";
                    pd0.Description = @"This attribute specifies the Event OBD Readiness group for PID $01 and PID $41 computation. This attribute is only applicable for emission-related ECUs.";
                    pd0.LowerMultiplicity = 0;
                    pd0.UpperMultiplicity = 1;
                    // IsIdentityContributor is set only here among these helpers. This flags the
                    // readiness group value as counting toward the identity of the object that
                    // holds it.
                    pd0.IsIdentityContributor = true;
                    pd0.LifeCycleStatus = "valid";

                }

                // Returns the cached instance.
                return _typeDescriptor;
            }
        }

        #endregion
    }

    #endregion

}
