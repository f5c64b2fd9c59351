/*
 * Builds lazily, and caches, the descriptor for PrmCharContents. It records names, a description
 * and two realized interfaces, itself and the base AUTOSAR object descriptor, and adds no
 * properties of its own.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrmCharContents interface object(s).
  /// </summary>
  public class IPrmCharContentsHelper {

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (null == _typeDescriptor)
        {
          // Set before the realized interfaces are added, so reading TypeDescriptor on the next
          // lines returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharContents));
          _typeDescriptor.XsdName = "IPrmCharContents";
          _typeDescriptor.QualifiedName = "PrmCharContents";
          _typeDescriptor.Description = "This is the contents of the parameter.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry, which returns the instance just created.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
        }

        // Every call after the first returns the same descriptor, to which this getter adds no
        // properties.
        return _typeDescriptor;
      }
    }
  }
}
