/*
 * Builds lazily, and caches, the descriptor of the PrimitiveAttributeCondition interface, which
 * ties a condition to exactly one primitive attribute tailoring. Realized interfaces come from the
 * restriction and condition helpers and the base object helper, and one required reference
 * property is added. On first use, reading the type of that property starts the build of the
 * reference helper, whose Dest in turn touches the PrimitiveAttributeTailoring helper.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrimitiveAttributeCondition interface object(s).
  /// </summary>
  public class IPrimitiveAttributeConditionHelper {

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Once the field is set, later reads return it untouched; nothing here clears it.
        if (null == _typeDescriptor)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrimitiveAttributeCondition));
          _typeDescriptor.XsdName = "IPrimitiveAttributeCondition";
          _typeDescriptor.QualifiedName = "PrimitiveAttributeCondition";
          _typeDescriptor.Description = "The PrimitiveAttributeCondition evaluates to true, if the referenced primitive attribute is accepted by all rules of this condition.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry. The getter re-entered here returns the field assigned just above, not a
          // new object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAttributeConditionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractMultiplicityRestrictionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractConditionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "AttributeRef";
          propertyDescriptor.XsdName = "ATTRIBUTE-REF";
          propertyDescriptor.QualifiedName = "PrimitiveAttributeCondition.attribute";
          propertyDescriptor.Description = "The primitive attribute that has to be accepted by the restrictions of this PrimitiveAttributeCondition";
          // The reference descriptor is built on demand if no earlier caller has built it.
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrimitiveAttributeTailoringObjectRefHelper.TypeDescriptor );
          // Bounds of 1..1 mean exactly one attribute reference per condition.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
