/*
 * Builds, on first read, the metadata that describes the IDiagnosticFunctionIdentifierInhibit
 * interface, and returns that same instance on every later read. The descriptor lists the
 * interfaces the type realizes and three properties: an optional reference to a function
 * identifier, a list of inhibit sources with no upper bound, and an optional inhibition mask. The
 * property entries point at the descriptors of other helpers, so reading this one also builds
 * those helpers' descriptors if they are not built yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticFunctionIdentifierInhibitHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Cache for the built descriptor; it stays null until the first read of TypeDescriptor, and
    /// every read after that returns this instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built only when the cache is empty, so all setup below runs once for
        // each loaded copy of the class.
        if (_typeDescriptor == null)
        {
          // The new descriptor is stored in the cache before anything is added to it, so any
          // nested read of TypeDescriptor, including the one just below, returns this half-built
          // instance instead of building a second one and looping.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFunctionIdentifierInhibit));
          _typeDescriptor.XsdName = "IDiagnosticFunctionIdentifierInhibit";
          _typeDescriptor.QualifiedName = "DiagnosticFunctionIdentifierInhibit";
          _typeDescriptor.Description = "This meta-class represents the ability to define the inhibition of a specific function identifier within the Fim configuration.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here returns the cached instance, so the descriptor lists
          // itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor;
          // FunctionIdentifierRef
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "FunctionIdentifierRef";
          propertyDescriptor.XsdName = "FUNCTION-IDENTIFIER-REF";
          propertyDescriptor.QualifiedName = "DiagnosticFunctionIdentifierInhibit.functionIdentifier";
          propertyDescriptor.Description = "This represents the corresponding function identifier.";
          // The property is typed by the reference helper's descriptor, not by the target's own
          // descriptor, so the value is held as a reference object.
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor);
          // Multiplicity 0 to 1 makes this reference optional and single.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          // InhibitSources
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "InhibitSources";
          propertyDescriptor.XsdName = "INHIBIT-SOURCES";
          propertyDescriptor.QualifiedName = "DiagnosticFunctionIdentifierInhibit.inhibitSource";
          propertyDescriptor.Description = "This represents a collection of DiagnosticFunctionInhibitSource that contribute to the configuration of the enclosing DiagnosticFunctionIdentiferInhibit.";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticFunctionInhibitSourceHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // Int32.MaxValue serves as the open upper bound, so the list may hold any number of
          // inhibit sources, including none.
          propertyDescriptor.UpperMultiplicity = Int32.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
          // InhibitionMask
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "InhibitionMask";
          propertyDescriptor.XsdName = "INHIBITION-MASK";
          propertyDescriptor.QualifiedName = "DiagnosticFunctionIdentifierInhibit.inhibitionMask";
          propertyDescriptor.Description = "This represents the value of the inhibition mask behavior.";
          // No type descriptor is added for this property, unlike the other two, so its entry
          // carries only names, description, multiplicity and status.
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
