// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventTriggeringConstraintHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventTriggeringConstraint.
    /// </summary>
    public class IEventTriggeringConstraintHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the cached descriptor for the EventTriggeringConstraint interface. It is built on
        /// the first read of TypeDescriptor and reused on every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the field is null. The field is assigned first, so
                // the self-entry at the head of the interface list returns the instance under
                // construction.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventTriggeringConstraint
                    _typeDescriptor = new TypeDescriptor(typeof(IEventTriggeringConstraint));
                    _typeDescriptor.XsdName = "IEventTriggeringConstraint";
                    _typeDescriptor.QualifiedName = "EventTriggeringConstraint";
                    _typeDescriptor.Description = @"Describes the occurrence behavior of the referenced timing event. The occurrence behavior can only be determined when a mapping from the timing events to the implementation can be obtained. However, such an occurrence behavior can also be described by the modeler as an assumption or as a requirement about the occurrence of the event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
                        // After the constraint itself come ITimingConstraint and ITraceable, then
                        // the referrable and identifiable chain down to IAutosarObject, and
                        // finally IHasVariationPoint. That gives nine entries in all.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The only property is an optional single reference to the timing description
                    // event whose occurrence behavior the constraint describes.
                    pd0.Name = "EventRef";
                    pd0.XsdName = "EVENT-REF";
                    pd0.QualifiedName = "EventTriggeringConstraint.event";
                    pd0.Description = @"The referenced timing event";
                    // The allowed target is a timing description event reference, built on demand
                    // by its helper.
                    pd0.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    pd0.LowerMultiplicity = 0;
                    pd0.UpperMultiplicity = 1;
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
