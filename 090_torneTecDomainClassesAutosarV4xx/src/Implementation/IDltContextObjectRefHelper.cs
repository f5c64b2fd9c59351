/*
 * Lazily builds the shared descriptor for the IDltContextObjectRef reference interface. The
 * descriptor records the generic reference interfaces it realizes and one required Dest property,
 * whose target type comes from IDltContextHelper. IDltContextRefConditionalHelper uses this
 * descriptor as the type of its only property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDltContextObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before filling, so the self-read on the next
                    // realized-interface line returns this same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDltContextObjectRef));
                    _typeDescriptor.XsdName = "IDltContextObjectRef";
                    _typeDescriptor.QualifiedName = "DltContextRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DltContext";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region IPropertyDescriptors
                    IPropertyDescriptor propDescr;
                    // DltContext
                	propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                	propDescr.Name = "Dest";
                	propDescr.XsdName = "DEST";
                	propDescr.Description = "Attribute DEST.";
                	propDescr.TypeDescriptors.Add(IDltContextHelper.TypeDescriptor);
                	propDescr.LowerMultiplicity = 1;
                	propDescr.UpperMultiplicity = 1;
                	propDescr.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
