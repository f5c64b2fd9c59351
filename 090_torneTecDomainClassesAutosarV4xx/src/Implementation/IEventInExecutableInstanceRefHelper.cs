// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventInExecutableInstanceRefHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventInExecutableInstanceRef.
    /// </summary>
    public class IEventInExecutableInstanceRefHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the cached descriptor for the EventInExecutableInstanceRef interface. It is null
        /// until the first read of TypeDescriptor and shared afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole descriptor is built here only once. Because the field is set before
                // the interface list is filled, the self-reference below returns the instance
                // under construction.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventInExecutableInstanceRef
                    _typeDescriptor = new TypeDescriptor(typeof(IEventInExecutableInstanceRef));
                    _typeDescriptor.XsdName = "IEventInExecutableInstanceRef";
                    _typeDescriptor.QualifiedName = "EventInExecutableInstanceRef";
                    _typeDescriptor.Description = @"Interface for class EventInExecutableInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor);
                        // After the interface itself come
                        // IAutosarDataPrototypeInExecutableInstanceRef, IAtpInstanceRef and
                        // IAutosarObject. Each of these is built on demand by its own helper.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // None of the four properties below sets a Description, and each of them is a
                    // reference. Only the context software component prototype list may hold more
                    // than one entry.
                    pd0.Name = "ContextRootSwComponentPrototypeRef";
                    pd0.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                    pd0.QualifiedName = "EventInExecutableInstanceRef.contextRootSwComponentPrototype";
                    pd0.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    pd0.LowerMultiplicity = 0;
                    pd0.UpperMultiplicity = 1;
                    pd0.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd1.Name = "ContextSwComponentPrototypeRefs";
                    // The Name is plural ("Refs") while the XsdName stays singular. Code that maps
                    // between the two must treat them as they stand rather than derive one from
                    // the other.
                    pd1.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                    pd1.QualifiedName = "EventInExecutableInstanceRef.contextSwComponentPrototype";
                    pd1.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    pd1.LowerMultiplicity = 0;
                    pd1.UpperMultiplicity = int.MaxValue;
                    // IsOrdered is set only on this property among the four. The sequence of
                    // context component prototype references is therefore significant and must be
                    // kept as stored.
                    pd1.IsOrdered = true;
                    pd1.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd2.Name = "ContextRPortPrototypeRef";
                    pd2.XsdName = "CONTEXT-R-PORT-PROTOTYPE-REF";
                    pd2.QualifiedName = "EventInExecutableInstanceRef.contextRPortPrototype";
                    // This is an optional single reference to the R-port prototype that forms the
                    // last context step before the target.
                    pd2.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
                    pd2.LowerMultiplicity = 0;
                    pd2.UpperMultiplicity = 1;
                    pd2.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "TargetEventRef";
                    pd3.XsdName = "TARGET-EVENT-REF";
                    pd3.QualifiedName = "EventInExecutableInstanceRef.targetEvent";
                    // The target event is typed as a VariableDataPrototype reference, optional and
                    // single.
                    pd3.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    pd3.LowerMultiplicity = 0;
                    pd3.UpperMultiplicity = 1;
                    pd3.LifeCycleStatus = "valid";

                }

                // Returns the cached instance.
                return _typeDescriptor;
            }
        }

        #endregion
    }

    #endregion

}
