/*
 * Builds lazily, and caches, the descriptor for PrimitiveAttributeTailoring. It lists ten realized
 * interface descriptors besides itself and three properties. SubAttributeTailorings is typed by
 * this same descriptor, so the type can nest in itself. ValueRestriction is typed by the severity
 * restriction helper. DefaultValueHandling gets no type descriptor at all. Because the field is
 * set before it is filled, the self-typed property and the reference helper that points here both
 * receive this one instance.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrimitiveAttributeTailoring interface object(s).
  /// </summary>
  public class IPrimitiveAttributeTailoringHelper {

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
          // Assigned first, because the recursive reads at the self-entry and at
          // SubAttributeTailorings depend on the field being non-null already.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrimitiveAttributeTailoring));
          _typeDescriptor.XsdName = "IPrimitiveAttributeTailoring";
          _typeDescriptor.QualifiedName = "PrimitiveAttributeTailoring";
          _typeDescriptor.Description = "Tailoring of primitive attributes. Primitive attributes are attributes that have a type which is marked by the stereotype &lt;&lt;primitive&gt;&gt; or &lt;&lt;enumeration&gt;&gt;";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry. It resolves to the partly built instance held in the field.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAttributeTailoringHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IDataFormatElementScopeHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ISpecElementScopeHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IDataFormatElementReferenceHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ISpecElementReferenceHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // No TypeDescriptors entry is added for this property, unlike the other two, so its type
          // list stays as AddNew supplied it.
          propertyDescriptor.Name = "DefaultValueHandling";
          propertyDescriptor.XsdName = "DEFAULT-VALUE-HANDLING";
          propertyDescriptor.QualifiedName = "PrimitiveAttributeTailoring.defaultValueHandling";
          propertyDescriptor.Description = "Specification of how to handle AUTOSAR defined default values.";
          // Optional single value, with bounds of 0..1.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "SubAttributeTailorings";
          propertyDescriptor.XsdName = "SUB-ATTRIBUTE-TAILORINGS";
          propertyDescriptor.QualifiedName = "PrimitiveAttributeTailoring.subAttributeTailoring";
          propertyDescriptor.Description = "Tailors the attribute of a &lt;&lt;primitive&gt;&gt; data type.";
          // Reads the getter of this same helper. With the field already set, it returns the
          // partly built instance, so a tailoring can hold tailorings of its own.
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrimitiveAttributeTailoringHelper.TypeDescriptor );
          propertyDescriptor.LowerMultiplicity = 0;
          // Allows zero or more nested tailorings, with no fixed upper limit.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ValueRestriction";
          propertyDescriptor.XsdName = "VALUE-RESTRICTION";
          propertyDescriptor.QualifiedName = "PrimitiveAttributeTailoring.valueRestriction";
          propertyDescriptor.Description = "The restriction of the attribute value.";
          // May start the build of the severity restriction descriptor on first access.
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IValueRestrictionWithSeverityHelper.TypeDescriptor );
          // Optional, with at most one restriction per tailoring.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
