/*
 * Builds on first read, and then caches, the descriptor for DiagnosticRequestRoutineResults. It
 * records the names, description and life-cycle status, seven realized interface descriptors
 * starting with itself, and two list properties. The realized list goes through
 * IDiagnosticRoutineSubfunction straight to IIdentifiable; it does not include
 * IPackageableElement, ICollectableElement or IHasVariationPoint, which the service descriptors
 * here do include. Both properties, Requests and Responses, take their type from
 * IDiagnosticParameterHelper, so the first read also builds that descriptor if needed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestRoutineResults.
  /// </summary>
  public class IDiagnosticRequestRoutineResultsHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; from then on it holds the cached descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before IDiagnosticRoutineSubfunctionHelper or
          // IDiagnosticParameterHelper is read, so a chain of getters that returns here sees a
          // non-null descriptor.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestRoutineResults));
          _typeDescriptor.XsdName = @"IDiagnosticRequestRoutineResults";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestRoutineResults";
          _typeDescriptor.Description = @"This meta-class represents the ability to define the result of a diagnostic routine execution.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Requests and Responses share one element type, the parameter descriptor. Only their
          // name, XSD name, qualified name and description tell them apart.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = @"Requests";
          propertyDescriptor0.XsdName = @"REQUESTS";
          propertyDescriptor0.QualifiedName = @"DiagnosticRequestRoutineResults.request";
          propertyDescriptor0.Description = @"This represents the request parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          propertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterHelper.TypeDescriptor);
          // A lower bound of 0 and an upper bound of int.MaxValue make the list optional and, in
          // practice, unbounded: it can hold zero, one or any number of request parameters.
          propertyDescriptor0.LowerMultiplicity = 0;
          propertyDescriptor0.UpperMultiplicity = int.MaxValue;
          propertyDescriptor0.LifeCycleStatus = @"valid";
          // Set up in the same order and with the same steps as Requests, with response names in
          // place of request names.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"Responses";
          propertyDescriptor1.XsdName = @"RESPONSES";
          propertyDescriptor1.QualifiedName = @"DiagnosticRequestRoutineResults.response";
          propertyDescriptor1.Description = @"This represents the response parameters. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterHelper.TypeDescriptor);
          // The same 0..int.MaxValue range as Requests, so an empty response list is allowed.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.LifeCycleStatus = @"valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
