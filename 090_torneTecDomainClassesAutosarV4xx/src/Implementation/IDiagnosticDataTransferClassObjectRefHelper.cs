/*
 * Lazily builds and caches the descriptor for IDiagnosticDataTransferClassObjectRef, a reference
 * interface with one property, Dest, whose allowed type is the data-transfer-class descriptor. A
 * first read therefore also forces construction of the IDiagnosticDataTransferClassHelper
 * descriptor, if no earlier call has built it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataTransferClassObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-add and the helper calls below, so a re-entrant read
                    // returns this object rather than starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataTransferClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticDataTransferClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticDataTransferClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticDataTransferClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The descriptor returned by AddNew is configured in place through this local
                    // variable.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataTransferClassHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 describe Dest as exactly one value, which
                    // makes it required and single.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
