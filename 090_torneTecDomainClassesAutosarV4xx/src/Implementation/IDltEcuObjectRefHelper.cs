/*
 * Lazily builds the descriptor for IDltEcuObjectRef, which realizes the generic reference
 * interfaces and exposes one mandatory Dest property that points at IDltEcu. IDltConfigHelper's
 * DltEcuRef property uses this descriptor, so building a DltConfig descriptor builds this one and
 * then IDltEcuHelper's.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDltEcuObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-add a few lines below, so that read returns
                    // this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDltEcuObjectRef));
                    _typeDescriptor.XsdName = "IDltEcuObjectRef";
                    _typeDescriptor.QualifiedName = "DltEcuRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DltEcu";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region IPropertyDescriptors
                    IPropertyDescriptor propDescr;
                    // DltEcu
                	propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                	propDescr.Name = "Dest";
                	propDescr.XsdName = "DEST";
                	propDescr.Description = "Attribute DEST.";
                	propDescr.TypeDescriptors.Add(IDltEcuHelper.TypeDescriptor);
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
