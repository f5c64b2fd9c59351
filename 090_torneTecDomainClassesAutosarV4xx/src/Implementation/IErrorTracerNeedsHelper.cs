/*
 * Builds the descriptor of the IEthernet... no wait, of the IErrorTracerNeeds interface the first
 * time it is read, then caches it. The descriptor holds its XML and qualified names, its lifecycle
 * status, the interfaces it realizes and one list property of traced failures. While building, it
 * reads the TypeDescriptor properties of other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IErrorTracerNeeds.
  /// Specifies the need to report failures to the error tracer.
  /// </summary>
  public class IErrorTracerNeedsHelper
  {
    /// <summary>
    /// Null until the getter first runs; after that it holds the descriptor this class hands out.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the lists are filled. That way the self-reference below finds
          // it non-null and gets back this partly built object instead of entering the getter
          // again.
          _typeDescriptor = new TypeDescriptor(typeof(IErrorTracerNeeds));
          _typeDescriptor.XsdName = "IErrorTracerNeeds";
          _typeDescriptor.QualifiedName = "ErrorTracerNeeds";
          _typeDescriptor.Description = @"Specifies the need to report failures to the error tracer.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IErrorTracerNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "TracedFailures";
          propertyDescriptor1.XsdName = "TRACED-FAILURES";
          propertyDescriptor1.QualifiedName = "ErrorTracerNeeds.tracedFailure";
          propertyDescriptor1.Description = @"list of traced failures";
          // Each of the three error kinds is accepted as an element type of this list, which may
          // hold from zero up to int.MaxValue entries.
          propertyDescriptor1.TypeDescriptors.Add(IDevelopmentErrorHelper.TypeDescriptor);
          propertyDescriptor1.TypeDescriptors.Add(IRuntimeErrorHelper.TypeDescriptor);
          propertyDescriptor1.TypeDescriptors.Add(ITransientFaultHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.IsSplitable = true;
          propertyDescriptor1.Splitkey = "tracedFailure.shortName, tracedFailure.variationPoint.shortLabel";
          // This list binds no later than preCompileTime, while the coupling-port connection list
          // of the Ethernet cluster content binds as late as postBuild.
          propertyDescriptor1.LatestBindingTime = "preCompileTime";
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
