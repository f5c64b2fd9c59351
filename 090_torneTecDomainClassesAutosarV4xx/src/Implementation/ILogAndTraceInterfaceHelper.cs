/*
 * Lazily builds and caches the descriptor for the ILogAndTraceInterface interface. It sets names,
 * description, status and a recommended package, and lists fifteen realized interface descriptors,
 * the first being its own. It declares no property descriptors of its own. Each helper getter it
 * reads builds that helper's descriptor on first use.
 */
#region Using Directives

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILogAndTraceInterface"/> Interface.
  /// </summary>
  public class ILogAndTraceInterfaceHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILogAndTraceInterface"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // Stored in the field before anything else is filled in. Otherwise the self-reference
          // below would re-enter this block again and again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILogAndTraceInterface));
          _typeDescriptor.XsdName = "ILogAndTraceInterface";
          _typeDescriptor.QualifiedName = "LogAndTraceInterface";
          _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for support of Logging or Tracing.";
          _typeDescriptor.IsInterface = true;
          // Of the descriptors in this document, only this one sets RecommendedPackage.
          _typeDescriptor.RecommendedPackage = "PortInterfaces";
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the partly built object from the field, not a fresh descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
