/*
 * Builds and caches the metadata descriptor for IBswModeSwitchEvent. It carries the full event
 * interface chain and two properties: an optional activation kind and a list of mode instance
 * references. The list is the only property shown with an upper bound of two and ordering turned
 * on, so its entries keep their position. The first read builds the descriptor, and with it those
 * of every listed helper and the mode instance reference helper. Later reads return the same
 * cached object.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeSwitchEventHelper 
    {
        #region type descriptor
        /// <summary>
        /// Holds the single descriptor instance; it stays null only until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized-interface adds, because the self-add reads this
                    // getter again and relies on the field already being non-null.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeSwitchEvent));
                    _typeDescriptor.XsdName = "IBswModeSwitchEvent";
                    _typeDescriptor.QualifiedName = "BswModeSwitchEvent";
                    _typeDescriptor.Description = "A BswEvent resulting from a mode switch.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Self first, then the schedule-event, event, identifiable, referrable and
                    // object descriptors, and the variation-point descriptor last.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSwitchEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region PropertyDescriptor Activation
                    // Value property with no target types; at most one activation kind is stored.
                    IPropertyDescriptor pActivation = _typeDescriptor.PropertyDescriptors.AddNew();
                    pActivation.Name = "Activation";
                    pActivation.XsdName = "ACTIVATION";
                    pActivation.QualifiedName = "BswModeSwitchEvent.activation";
                    pActivation.Description = "Kind of activation w.r.t. to the referred mode.";
                    pActivation.LowerMultiplicity = 0;
                    pActivation.UpperMultiplicity = 1;
                    pActivation.LifeCycleStatus = "valid";

                    #endregion

                    #region PropertyDescriptor ModeIrefs
                    IPropertyDescriptor pModeIrefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    pModeIrefs.Name = "ModeIrefs";
                    pModeIrefs.XsdName = "MODE-IREFS";
                    pModeIrefs.QualifiedName = "BswModeSwitchEvent.mode";
                    pModeIrefs.Description = "Reference to one or two Modes that initiate the Mode Switch Event.";
                    // add supported target types
                    pModeIrefs.TypeDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor);
                    pModeIrefs.LowerMultiplicity = 0;
                    // Upper bound 2 with lower bound 0 allows zero, one or two mode references.
                    // Zero, one and two are the only counts the descriptor permits.
                    pModeIrefs.UpperMultiplicity = 2;
                    // Ordered, so the two mode entries keep their sequence.
                    pModeIrefs.IsOrdered = true;
                    pModeIrefs.LifeCycleStatus = "valid";
                    #endregion


                }

                return _typeDescriptor;
            }
        }
        #endregion

    } // class
    // eof
}
