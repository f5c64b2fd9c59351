/*
 * Builds and caches, on first use, the descriptor for the general trouble-code reference
 * interface. Its single required Dest property accepts three target types: J1939, OBD and UDS
 * trouble codes. Building it therefore first builds the descriptors of all three of those helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IDiagnosticTroubleCodeObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTroubleCodeObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticTroubleCodeObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTroubleCodeJ1939     DiagnosticTroubleCodeObd     DiagnosticTroubleCodeUds";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was set above, so this self-reference returns the descriptor being
                    // built instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // These three TypeDescriptors entries on one property let a Dest value be any
                    // of the three trouble-code kinds. The J1939 and OBD reference descriptors
                    // each allow only one kind.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
                    // Dest is mandatory and single: there is exactly one target, whichever of the
                    // three kinds it is.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
