/*
 * Builds and caches, on first use, the metadata descriptor for the reference interface whose Dest
 * must point to an OBD trouble code. It realizes the common reference and object interfaces and
 * declares one required Dest property, typed by the OBD trouble-code descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IDiagnosticTroubleCodeObdObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTroubleCodeObdObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticTroubleCodeObdObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeObdRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTroubleCodeObd";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The assignment above resolves this self-reference: the nested getter call
                    // finds the field set and returns this descriptor instead of building it
                    // again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeObdObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Reading this getter runs the OBD helper's whole build on first use, so that
                    // descriptor and its properties exist before this reference descriptor is
                    // returned.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                    // Bounds of 1 and 1 require exactly one Dest target.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
