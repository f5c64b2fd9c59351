/*
 * Builds and caches the metadata for the IPersistencyDataElement interface. On the first read of
 * TypeDescriptor it fills in names, description and life-cycle status, then lists the realized
 * interfaces. No property descriptors are added here, so the descriptor's own property list stays
 * as the constructor left it. Later reads return the cached instance.
 */
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPersistencyDataElementHelper
  {
    /// <summary>
    /// Single cached descriptor, null until first requested.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPersistencyDataElement'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The build runs only while the field is null; once set it is returned unchanged.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDataElement));
          _typeDescriptor.XsdName = "IPersistencyDataElement";
          _typeDescriptor.QualifiedName = "PersistencyDataElement";
          _typeDescriptor.Description = "This meta-class represents the ability to formally specify a piece of data that is subject to persistency in the context of the enclosing PersistencyKeyValueStorageInterface. PersistencyDataElement represents also a key-value pair of the deployed PersistencyKeyValueStorage and provides an initial value.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The field is already assigned at this point, so this getter call returns the instance
          // under construction rather than recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The realized interfaces are recorded in the order of these Add calls, each obtained
          // from its helper's cached getter.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  } // class IPersistencyDataElementHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
