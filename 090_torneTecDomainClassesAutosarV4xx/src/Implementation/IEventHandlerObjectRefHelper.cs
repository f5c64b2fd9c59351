// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventHandlerObjectRefHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventHandlerObjectRef.
    /// </summary>
    public class IEventHandlerObjectRefHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the cached descriptor for the EventHandler reference interface. It is built on the
        /// first read of TypeDescriptor and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the field is null. The field is assigned before the
                // interface list reads this same getter, so that self-read returns the partly
                // built instance.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventHandlerObjectRef
                    _typeDescriptor = new TypeDescriptor(typeof(IEventHandlerObjectRef));
                    _typeDescriptor.XsdName = "IEventHandlerObjectRef";
                    // The QualifiedName here is "EventHandlerRef", while XsdName keeps the
                    // interface name "IEventHandlerObjectRef". A lookup must use whichever of the
                    // two it was keyed on.
                    _typeDescriptor.QualifiedName = "EventHandlerRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EventHandler";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventHandlerObjectRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is the only property. Unlike the properties of the other helpers here,
                    // it gets no QualifiedName. Its bounds of 1 to 1 make the target mandatory and
                    // single.
                    pd0.Name = "Dest";
                    pd0.XsdName = "DEST";
                    pd0.Description = @"Attribute DEST.";
                    // The allowed target type is the EventHandler descriptor, so the first read of
                    // this getter also builds IEventHandlerHelper's descriptor. That helper never
                    // reads this one back, so the two do not form a cycle.
                    pd0.TypeDescriptors.Add(IEventHandlerHelper.TypeDescriptor);
                    pd0.LowerMultiplicity = 1;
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
