// torneTec.DomainClasses.Autosar.V4xx.ISwBaseTypeHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwBaseTypeHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwBaseType.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwBaseTypeHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwBaseType.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // This descriptor is built lazily on first access and cached in the static field; every
        // later call returns the same instance.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwBaseType));
          _typeDescriptor.XsdName = "ISwBaseType";
          _typeDescriptor.QualifiedName = "SwBaseType";
          _typeDescriptor.Description = "This meta-class represents a base type used within ECU software.";
          _typeDescriptor.IsInterface = true;
          // RecommendedPackage names the package where new SwBaseType elements are suggested to
          // go.
          _typeDescriptor.RecommendedPackage = "BaseTypes";
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Many other helpers reference this descriptor, for example as the Dest target of
          // SwBaseTypeRef, so they may trigger this construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
