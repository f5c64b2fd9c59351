/*
 * Lazily builds and caches the descriptor for IDiagnosticAbstractRoutineInterface, an interface
 * with no properties of its own. On the first read of TypeDescriptor, it sets names, description
 * and a valid status, then records sixteen realized interfaces. Each ancestor entry is fetched
 * from that ancestor's own helper, which may build it on the spot. The realized list has the same
 * entries in the same order as in IDiagnosticAbstractDataIdentifierInterfaceHelper, except the
 * first, which is this descriptor itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAbstractRoutineInterfaceHelper
  {   
    /// <summary>
    /// Cache shared by every caller; once set, it is never rebuilt.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAbstractRoutineInterface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before anything is added, so getter calls made while filling the list find it
          // non-null and do not start a second build.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAbstractRoutineInterface));
          _typeDescriptor.XsdName = @"IDiagnosticAbstractRoutineInterface"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAbstractRoutineInterface"; 
          _typeDescriptor.Description = @"This meta-class serves as the abstract base class of PortInterfaces dedicated to routine execution on the AUTOSAR adaptive platform.";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          // Re-enters this getter, which returns the just-assigned field, putting the descriptor
          // first among its own realized interfaces.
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
          // The root object descriptor comes from the Foundation namespace, unlike the other
          // ancestors, which come from this namespace's helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
        }

        return _typeDescriptor;
      }
    }
  }
}
