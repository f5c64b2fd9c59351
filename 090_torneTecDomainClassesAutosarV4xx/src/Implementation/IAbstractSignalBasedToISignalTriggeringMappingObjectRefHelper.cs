/*
 * Builds, on first read, the shared descriptor for the interface reference type whose DEST
 * attribute may point at one of five signal-based mapping types, and returns that cached instance
 * on every later read. The getter sets names, the interface flag and a "valid" status, links four
 * realized interface descriptors, then adds the single DEST property with its five target types.
 * Each target add reads another helper's getter, so the first read here can run those helpers'
 * lazy builds as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractSignalBasedToISignalTriggeringMappingObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The assignment has to come before the realized-interface adds; the first of
                    // them reads this same getter and would recurse until the stack overflows if
                    // the field were still null.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractSignalBasedToISignalTriggeringMappingObjectRef));
                    _typeDescriptor.XsdName = "IAbstractSignalBasedToISignalTriggeringMappingObjectRef";
                    _typeDescriptor.QualifiedName = "AbstractSignalBasedToISignalTriggeringMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SignalBasedEventElementToISignalTriggeringMapping     SignalBasedFieldToISignalTriggeringMapping     SignalBasedFireAndForgetMethodToISignalTriggeringMapping     SignalBasedMethodToISignalTriggeringMapping     SignalBasedTriggerToISignalTriggeringMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // Five allowed target types, in the same order as the list in the
                        // description text above; each is taken from its own helper's cached
                        // descriptor.
                        propertyDescriptor.TypeDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 describe DEST as required exactly
                        // once.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
