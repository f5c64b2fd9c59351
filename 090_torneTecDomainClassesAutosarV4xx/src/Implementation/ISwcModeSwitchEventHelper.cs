/*
 * Lazily builds and caches the descriptor for ISwcModeSwitchEvent, an RTE event raised on a mode
 * change. It lists the same twelve realized-interface descriptors as the mode manager error event.
 * It adds two properties: Activation, and ModeIrefs, an ordered list of at most two mode
 * references. ISwcModeSwitchEventObjectRefHelper reads this descriptor as the type of its Dest
 * property, so the build may start from there.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    public class ISwcModeSwitchEventHelper
    {
        #region TypeDescriptor Support
    
        /// <summary>
        /// Null until the first read; then it holds the instance every read returns.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the associated type.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the members, so the self-reference in the interface
                    // list returns this object rather than recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwcModeSwitchEvent));
                    _typeDescriptor.XsdName = @"ISwcModeSwitchEvent";
                    _typeDescriptor.QualifiedName = @"SwcModeSwitchEvent";
                    _typeDescriptor.Description = @"This event is raised when the specified mode change occurs.";
                    _typeDescriptor.IsInterface =  true ;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry first, then the RTE event, abstract event, ATP, identifiable,
                    // referrable, object and variation-point helpers, each possibly built on this
                    // read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IHasVariationPointHelper.TypeDescriptor);
                    
                    /* Code for property 'Activation'. */
                    Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                    n.Name = @"Activation";
                    n.XsdName = @"ACTIVATION";
                    n.QualifiedName = @"SwcModeSwitchEvent.activation";
                    // Activation is the only property in this type with nothing added to
                    // TypeDescriptors. Only its names, text and bounds 0 to 1 are recorded.
                    n.Description = @"Specifies if the event is raised on entering or exiting a specific mode or is raised on the transition between two modes.";
                     n.LowerMultiplicity =  0 ;
                     n.UpperMultiplicity =  1 ;
                    n.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'ModeIrefs'. */
                    Foundation.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                    o.Name = @"ModeIrefs";
                    o.XsdName = @"MODE-IREFS";
                    o.QualifiedName = @"SwcModeSwitchEvent.mode";
                    o.Description = @"The referenced mode or the transition between two modes raises this SwcModeSwitchEvent.";
                    o.TypeDescriptors.Add(M2.IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor);
                     o.LowerMultiplicity =  0 ;
                     // The upper bound of 2 follows the description. One reference names a single
                     // mode, and two name the pair of modes in a transition. Zero references are
                     // also allowed by the lower bound.
                     o.UpperMultiplicity =  2 ;
                     // Marks the list as ordered, so the sequence of the up to two references is
                     // significant rather than treated as a set.
                     o.IsOrdered = true;
                    o.LifeCycleStatus = @"valid";
                }

                // Returns the cached instance, built now or on an earlier read.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
