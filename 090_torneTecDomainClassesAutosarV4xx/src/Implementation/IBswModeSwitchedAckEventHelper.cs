/*
 * Builds the metadata descriptor for IBswModeSwitchedAckEvent on first access and returns the
 * cached instance afterwards. It realizes the same event interface chain as the other event
 * descriptors. It declares one optional reference property whose allowed target is the mode
 * declaration group prototype reference descriptor. Building it triggers the getters of every
 * helper it lists, so their descriptors exist once this one does.
 */
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeSwitchedAckEventHelper 
    {
        /// <summary>
        /// Lazily filled cache; a non-null value short-circuits every later build.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the self-add below. Otherwise that
                    // re-entrant read would find null and start another build without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeSwitchedAckEvent));
                    _typeDescriptor.XsdName = "IBswModeSwitchedAckEvent";
                    _typeDescriptor.QualifiedName = "BswModeSwitchedAckEvent";
                    _typeDescriptor.Description = "The event is raised after a switch of the referenced mode group has been acknowledged or an error occurs. The referenced mode group shall be provided by this module.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry. Because of the early assignment, it resolves to the very
                    // instance being filled.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSwitchedAckEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Obtained from the type's property collection and configured in place.
                    IPropertyDescriptor pModeGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pModeGroupRef.Name = "ModeGroupRef";
                    pModeGroupRef.XsdName = "MODE-GROUP-REF";
                    pModeGroupRef.QualifiedName = "BswModeSwitchedAckEvent.modeGroup";
                    pModeGroupRef.Description = "A mode group provided by this module. The acknowledgement of a switch of this group raises this event.";
                    // add supported target types
                    pModeGroupRef.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    // Optional and single-valued: zero or one mode group.
                    pModeGroupRef.LowerMultiplicity = 0;
                    pModeGroupRef.UpperMultiplicity = 1;
                    pModeGroupRef.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    } // class
    // eof
}
