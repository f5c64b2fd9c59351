/*
 * Builds, once and on demand, the static descriptor that presents the
 * IDiagnosticAbstractDataIdentifierInterface interface to the descriptor model. The TypeDescriptor
 * getter creates the descriptor and sets its names, description and status. It then lists every
 * interface it realizes by reading each ancestor helper's own TypeDescriptor getter, so the first
 * request can build that whole chain of descriptors. The result is cached in a private static
 * field and returned on every later call. No property descriptors are added here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAbstractDataIdentifierInterfaceHelper
  {   
    /// <summary>
    /// Cache for the descriptor: null until the getter first runs, then kept and reused for all
    /// later reads.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAbstractDataIdentifierInterface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before either list is filled. As a result, the self-reference on
          // the first Add, and any nested helper call that comes back to this getter, see a
          // non-null field. They return the partly built instance instead of recursing without
          // end.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAbstractDataIdentifierInterface));
          _typeDescriptor.XsdName = @"IDiagnosticAbstractDataIdentifierInterface"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAbstractDataIdentifierInterface"; 
          _typeDescriptor.Description = @"This meta-class serves as the abstract base class of PortInterfaces dedicated to the access of diagnostic data identifiers on the AUTOSAR adaptive platform.";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          // Calls this same getter. Because the field is already set, it returns at once, so the
          // descriptor lists itself as the first of its sixteen realized entries, ahead of its
          // ancestors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpTypeHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
        }

        return _typeDescriptor;
      }
    }
  }
}
