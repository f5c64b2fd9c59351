/*
 * Builds the metamodel descriptor for the IDiagnosticStartRoutine interface, marked "valid", on
 * first request and caches it. After setting the type's names, the getter lists the interfaces it
 * realizes: itself first, then the routine-subfunction base and the identifiable and referrable
 * bases. It then adds two list properties, Requests and Responses, whose elements are both typed
 * by IDiagnosticParameterHelper's descriptor. The stop-routine helper is built to the same
 * pattern.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to start a diagnostic routine.
    /// </summary>
    public class IDiagnosticStartRoutineHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor.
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
                    // Stored before the self-reference below, so that nested read returns this
                    // instance instead of entering the build a second time.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStartRoutine));

                    _typeDescriptor.XsdName = @"IDiagnosticStartRoutine";
                    _typeDescriptor.QualifiedName = @"DiagnosticStartRoutine";
                    _typeDescriptor.Description = @"This represents the ability to start a diagnostic routine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The nested call returns the half-built descriptor, so the type lists itself
                    // first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Requests and Responses share the same element type and bounds; they
                        // differ only in their names and descriptions.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Requests";
                        p.XsdName = @"REQUESTS";
                        p.QualifiedName = @"DiagnosticStartRoutine.request";
                        p.Description = @"This represents the request parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";

                        p.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        // int.MaxValue serves as an unbounded upper limit. With a lower bound of
                        // 0, the request list may be empty or hold any number of parameters.
                        p.UpperMultiplicity = int.MaxValue;

                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Responses";
                        p.XsdName = @"RESPONSES";
                        p.QualifiedName = @"DiagnosticStartRoutine.response";
                        p.Description = @"This represents the response parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";

                        p.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        // Same 0-to-unbounded range as Requests, so a start routine may declare no
                        // response parameters at all.
                        p.UpperMultiplicity = int.MaxValue;

                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Every call after the first returns this same cached object.
                return _typeDescriptor;
            }
        }
    }
}
