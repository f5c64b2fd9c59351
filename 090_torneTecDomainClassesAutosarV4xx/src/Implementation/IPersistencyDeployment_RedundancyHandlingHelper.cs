/*
 * Builds and caches the metadata for IPersistencyDeployment_RedundancyHandling, a choice interface
 * over three redundancy-handling element types. The descriptor is built on the first read of
 * TypeDescriptor, lists three realized interfaces and adds no properties. Later reads return the
 * cached instance.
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
  public class IPersistencyDeployment_RedundancyHandlingHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPersistencyDeployment_RedundancyHandling'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeployment_RedundancyHandling));
          _typeDescriptor.XsdName = "IPersistencyDeployment_RedundancyHandling";
          // The qualified name keeps the full interface name, as for the other choice interfaces.
          _typeDescriptor.QualifiedName = "IPersistencyDeployment_RedundancyHandling";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     PersistencyRedundancyCrc     PersistencyRedundancyHash     PersistencyRedundancyMOutOfN";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The field is already assigned, so this returns the instance under construction and it
          // lists itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Every choice element realizes the common redundancy-handling interface through this
          // entry.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  } // class IPersistencyDeployment_RedundancyHandlingHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
