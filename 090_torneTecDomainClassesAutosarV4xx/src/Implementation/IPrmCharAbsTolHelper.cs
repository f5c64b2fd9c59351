/*
 * Builds lazily, and caches, the descriptor for PrmCharAbsTol, a parameter given as an absolute
 * value plus a tolerance. It realizes itself and the base object descriptor. It adds two required
 * properties, Abs and Tol, each holding exactly one value and neither having a type descriptor
 * attached.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrmCharAbsTol interface object(s).
  /// </summary>
  public class IPrmCharAbsTolHelper {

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
          // Set before it is filled, so the self-entry below returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharAbsTol));
          _typeDescriptor.XsdName = "IPrmCharAbsTol";
          _typeDescriptor.QualifiedName = "PrmCharAbsTol";
          _typeDescriptor.Description = "The parameter is specified as ablolute value with a tolerance.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry, which resolves to the field assigned just above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Abs is mandatory, with bounds of 1..1 and no type descriptor added.
          propertyDescriptor.Name = "Abs";
          propertyDescriptor.XsdName = "ABS";
          propertyDescriptor.QualifiedName = "PrmCharAbsTol.abs";
          propertyDescriptor.Description = "This represnts the absolute value of the parameter.";
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Tol is also required exactly once. Per its description it is in the unit of the
          // parameter, so a value of 50 with a tolerance of 0.5 spans 49.5 to 50.5.
          propertyDescriptor.Name = "Tol";
          propertyDescriptor.XsdName = "TOL";
          propertyDescriptor.QualifiedName = "PrmCharAbsTol.tol";
          propertyDescriptor.Description = "This represnts the tolerance of the parameter in the same units as the paramter: E.g. Tmperature= 50 +- 0.5 grad.";
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
