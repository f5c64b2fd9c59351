/*
 * Lazily builds and caches the descriptor for ISdgCaptionObjectRef, a reference whose target is an
 * SdgCaption. It realizes the generic reference descriptors and defines a single required Dest
 * property typed by the ISdgCaptionHelper descriptor. The first read of TypeDescriptor may
 * therefore also build the caption descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgCaptionObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set first so that the self-add and any cyclic helper reads return this
                    // instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgCaptionObjectRef));
                    _typeDescriptor.XsdName = "ISdgCaptionObjectRef";
                    // Here the qualified name ends in Ref instead of repeating the interface name
                    // without its leading I.
                    _typeDescriptor.QualifiedName = "SdgCaptionRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SdgCaption";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor destPropertyDescriptor;

                    // Dest gets a name, an XSD name and a description, but no QualifiedName is
                    // assigned.
                    destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    destPropertyDescriptor.Name = "Dest";
                    destPropertyDescriptor.XsdName = "DEST";
                    destPropertyDescriptor.Description = @"Attribute DEST.";
                    destPropertyDescriptor.TypeDescriptors.Add(ISdgCaptionHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single-valued, so each
                    // reference has exactly one destination.
                    destPropertyDescriptor.LowerMultiplicity = 1;
                    destPropertyDescriptor.UpperMultiplicity = 1;
                    destPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
