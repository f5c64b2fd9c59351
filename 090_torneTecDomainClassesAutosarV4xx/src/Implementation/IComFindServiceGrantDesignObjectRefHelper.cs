/*
 * Builds and caches the metadata descriptor for IComFindServiceGrantDesignObjectRef, the reference
 * type whose only valid target is ComFindServiceGrantDesign. It realizes the object-ref, ref and
 * object descriptors. It has one required Dest property typed by
 * IComFindServiceGrantDesignHelper's descriptor, so the first read can build that descriptor as
 * well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    public class IComFindServiceGrantDesignObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the self-reference below is added, so that the nested read
                    // returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComFindServiceGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "IComFindServiceGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComFindServiceGrantDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComFindServiceGrantDesign";
                    _typeDescriptor.IsInterface = true;
                    // The reference type is marked valid even though its target descriptor is
                    // marked removed, because the two statuses are set independently.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFindServiceGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFindServiceGrantDesignHelper.TypeDescriptor);
                    // Bounds of 1..1 mean Dest must hold exactly one target.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
