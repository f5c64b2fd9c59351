/*
 * Lazily builds the shared descriptor for IAbstractCanCommunicationControllerObjectRef, a
 * reference interface. It realizes itself plus the object-reference, ref and object descriptors.
 * Its single property, Dest, names the reference target and allows two target types, the CAN and
 * TTCAN communication controller descriptors, each built on demand by its own helper.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanCommunicationControllerObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is null only before the first build. Once the block below has stored a
                // descriptor, every later read returns it unchanged.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanCommunicationControllerObjectRef));

                    _typeDescriptor.XsdName = "IAbstractCanCommunicationControllerObjectRef";
                    _typeDescriptor.QualifiedName = "AbstractCanCommunicationControllerRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanCommunicationController     TtcanCommunicationController";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference: the field is already set, so the getter returns this
                    // instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // now the properties
                    IPropertyDescriptor helperpropDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropDest.Name = "Dest";
                    helperpropDest.XsdName = "DEST";
                    helperpropDest.Description = "Attribute DEST.";
                    // Either target type is accepted, matching the two types named in the
                    // description above.
                    helperpropDest.TypeDescriptors.Add(ICanCommunicationControllerHelper.TypeDescriptor);
                    helperpropDest.TypeDescriptors.Add(ITtcanCommunicationControllerHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 mean a reference must carry exactly one Dest,
                    // unlike the optional 0 to 1 properties in the other helpers.
                    helperpropDest.LowerMultiplicity = 1;
                    helperpropDest.UpperMultiplicity = 1;
                    helperpropDest.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
