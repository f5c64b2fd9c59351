/*
 * Builds, on first read, the shared descriptor for IDdsSecureComPropsObjectRef, the reference
 * interface whose Dest points at a DdsSecureComProps. It records itself plus the object-ref, ref
 * and object base descriptors as realized interfaces. Its single property is typed by
 * IDdsSecureComPropsHelper.TypeDescriptor, so the first read builds that descriptor and its
 * dependencies too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsSecureComPropsObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-reference below returns this
                    // instance rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsSecureComPropsObjectRef));
                    _typeDescriptor.XsdName = "IDdsSecureComPropsObjectRef";
                    _typeDescriptor.QualifiedName = "DdsSecureComPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsSecureComProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties
                    IPropertyDescriptor iDestDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iDestDescriptor.Name = "Dest";
                    iDestDescriptor.XsdName = "DEST";
                    // Dest gets no QualifiedName, unlike the model properties. Its type list names
                    // the DdsSecureComProps descriptor, matching the valid target type given in
                    // the type's Description.
                    iDestDescriptor.Description = "Attribute DEST.";
                    iDestDescriptor.TypeDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest mandatory and single: each
                    // reference names exactly one target.
                    iDestDescriptor.LowerMultiplicity = 1;
                    iDestDescriptor.UpperMultiplicity = 1;
                    iDestDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
