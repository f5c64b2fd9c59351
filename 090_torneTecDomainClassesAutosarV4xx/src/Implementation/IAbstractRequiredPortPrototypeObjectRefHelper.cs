/*
 * Builds the shared descriptor for the interface reference type whose DEST attribute targets
 * either of two port prototype types, the first time TypeDescriptor is read, and returns that same
 * instance on every later read. The getter fills in names, the interface flag and life-cycle
 * status, links four realized interface descriptors and adds a single property descriptor. Callers
 * only read TypeDescriptor; no setup call is needed first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractRequiredPortPrototypeObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor; nothing here resets it
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any realized interface is added, so the
                    // self-reference two lines down finds it non-null and gets this partly built
                    // instance instead of re-entering the build without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractRequiredPortPrototypeObjectRef));
                    _typeDescriptor.XsdName = "IAbstractRequiredPortPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "AbstractRequiredPortPrototypeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PrPortPrototype     RPortPrototype";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        propertyDescriptor.TypeDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 describe DEST as required exactly
                        // once, with the two descriptors added above as its allowed target types.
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
