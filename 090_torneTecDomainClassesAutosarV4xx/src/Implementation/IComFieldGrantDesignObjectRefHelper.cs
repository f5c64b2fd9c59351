/*
 * Builds and caches the metadata descriptor for IComFieldGrantDesignObjectRef, the reference type
 * whose only valid target is ComFieldGrantDesign. Its realized interfaces are the object-ref, ref
 * and object descriptors rather than the element chain. It has a single required Dest property
 * typed by IComFieldGrantDesignHelper's descriptor. IComFieldGrantHelper uses this descriptor as
 * the type of its DesignRef property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    public class IComFieldGrantDesignObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored first so that the self-reference in the realized-interface list
                    // returns this instance instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComFieldGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "IComFieldGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComFieldGrantDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComFieldGrantDesign";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is the only property, and it has no qualified name set. Bounds of 1..1
                    // make it required and single-valued, unlike the optional 0..1 properties on
                    // the grant descriptors.
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantDesignHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
