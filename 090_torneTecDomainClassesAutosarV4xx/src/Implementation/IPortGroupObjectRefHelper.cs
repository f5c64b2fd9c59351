/*
 * Lazily builds and caches the descriptor for IPortGroupObjectRef, a reference type whose single
 * required Dest property points to a port group. Reading it also builds the IPortGroup descriptor
 * through IPortGroupHelper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortGroupObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortGroupObjectRef));
                    _typeDescriptor.XsdName = "IPortGroupObjectRef";
                    _typeDescriptor.QualifiedName = "PortGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PortGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest sets no QualifiedName, unlike the properties in the other helpers here.
                    IPropertyDescriptor aDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    aDest.Name = "Dest";
                    aDest.XsdName = "DEST";
                    aDest.Description = "Attribute DEST.";
                    // The reference target's type comes from IPortGroupHelper, which links this
                    // descriptor to the group descriptor built there.
                    aDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortGroupHelper.TypeDescriptor);
                    // 1..1: every reference of this type must have exactly one destination.
                    aDest.LowerMultiplicity = 1;
                    aDest.UpperMultiplicity = 1;
                    aDest.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
