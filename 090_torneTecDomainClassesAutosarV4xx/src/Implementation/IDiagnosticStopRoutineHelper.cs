/*
 * Builds the shared descriptor for the IDiagnosticStopRoutine interface on first request and
 * reuses it after that. Its layout matches the start-routine helper: the same realized interfaces
 * after its own self-entry, and the same two unbounded parameter lists, Requests and Responses.
 * Only the type, the names and the qualified names differ, since they refer to
 * DiagnosticStopRoutine.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to stop a diagnostic routine.
    /// </summary>
    public class IDiagnosticStopRoutineHelper
    {
        /// <summary>
        /// Starts as null; after the first build it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets metamodel type descriptor.
        /// </summary>
        /// <value>The metamodel type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the interface list is filled, so the self-reference on the
                    // next lines returns this object and does not trigger a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStopRoutine));

                    _typeDescriptor.XsdName = @"IDiagnosticStopRoutine";
                    _typeDescriptor.QualifiedName = @"DiagnosticStopRoutine";
                    _typeDescriptor.Description = @"This represents the ability to stop a diagnostic routine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Adds the type to its own realized-interface list, followed by the
                    // routine-subfunction base and the common identifiable and referrable
                    // descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStopRoutineHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Each block adds a new property descriptor, so Requests comes before
                        // Responses in the property list.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Requests";
                        p.XsdName = @"REQUESTS";
                        p.QualifiedName = @"DiagnosticStopRoutine.request";
                        p.Description = @"This represents the request parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";

                        p.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        // Lower 0 and int.MaxValue allow an empty request list or a list of any
                        // length.
                        p.UpperMultiplicity = int.MaxValue;

                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        // Same element type and range as Requests; only the names and description
                        // differ.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Responses";
                        p.XsdName = @"RESPONSES";
                        p.QualifiedName = @"DiagnosticStopRoutine.response";
                        p.Description = @"This represents the response parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";

                        p.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        p.UpperMultiplicity = int.MaxValue;

                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Callers after the first receive the cached instance unchanged.
                return _typeDescriptor;
            }
        }
    }
}
