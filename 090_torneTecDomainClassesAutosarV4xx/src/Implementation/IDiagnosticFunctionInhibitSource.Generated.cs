/*
 * Builds, on first read, the metadata for IDiagnosticFunctionInhibitSource and caches it for later
 * reads. The descriptor lists the interfaces the type realizes and two optional single references,
 * one to an event group and one to an alias event. Both properties are typed by reference helpers,
 * so their descriptors are built when this one is first read.
 * IDiagnosticFunctionIdentifierInhibitHelper uses this descriptor as the element type of its
 * InhibitSources list.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticFunctionInhibitSourceHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Null until the first read of TypeDescriptor, then the single instance returned from then on.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The cache is filled before any list is populated, so reading TypeDescriptor again
          // during setup returns this instance instead of starting a new build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFunctionInhibitSource));
          _typeDescriptor.XsdName = "IDiagnosticFunctionInhibitSource";
          _typeDescriptor.QualifiedName = "DiagnosticFunctionInhibitSource";
          _typeDescriptor.Description = "This meta-class represents the ability to define an inhibition source in the context of the Fim configuration.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Adds the descriptor itself as its first realized interface, through the cached
          // instance.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor;
          // EventGroupRef
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "EventGroupRef";
          propertyDescriptor.XsdName = "EVENT-GROUP-REF";
          propertyDescriptor.QualifiedName = "DiagnosticFunctionInhibitSource.eventGroup";
          propertyDescriptor.Description = "This represents the event group applicable for the referencing inhibition source.";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupObjectRefHelper.TypeDescriptor);
          // Multiplicity 0 to 1: a source may name no event group, or one.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          // EventRef
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "EventRef";
          propertyDescriptor.XsdName = "EVENT-REF";
          propertyDescriptor.QualifiedName = "DiagnosticFunctionInhibitSource.event";
          propertyDescriptor.Description = "This represents the alias event applicable for the referencing inhibition source.";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimAliasEventObjectRefHelper.TypeDescriptor);
          // Also 0 to 1, and set separately from the event group, so a source may carry the event
          // group, the event, both or neither.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion  
  }
}
