/*
 * Builds one shared metadata descriptor for the J1939 trouble-code reference interface the first
 * time it is asked for, and returns that same instance after that. The descriptor holds the XSD
 * and qualified names, the interface descriptors it realizes, and one required Dest property whose
 * target type comes from the J1939 trouble-code helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IDiagnosticTroubleCodeJ1939ObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTroubleCodeJ1939ObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticTroubleCodeJ1939ObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeJ1939Ref";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTroubleCodeJ1939";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the getter that is still running. The field was already set
                    // above, so the nested call returns the partly filled descriptor instead of
                    // recursing without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeJ1939ObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor);
                    // A lower and upper bound of 1 make Dest mandatory and single-valued.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
