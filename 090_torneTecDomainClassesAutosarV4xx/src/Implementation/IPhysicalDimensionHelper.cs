/*
 * Lazily builds the descriptor for the physical dimension interface, a packageable, identifiable
 * element with seven optional exponent properties. There is one exponent per base quantity:
 * length, mass, time, electric current, temperature, amount of substance and luminous intensity.
 * The interface list is filled first, then each exponent is appended in a fixed order, and
 * PropertyDescriptors ends up in that order. For instance, a dimension of length per time would
 * set LengthExp to 1 and TimeExp to -1 and leave the other five unset.
 * IPhysicalDimensionObjectRefHelper points its Dest property at this descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalDimension.
  /// </summary>
  public class IPhysicalDimensionHelper
  {
    /// <summary>
    /// Cached descriptor shared by every caller and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalDimension".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This null check is the only guard, so the construction block runs once as long as the
        // field is never cleared.
        if (_typeDescriptor == null)
        {
          // Assigned before the interface list is filled, so the self-reference below returns this
          // object rather than starting construction again.
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalDimension))
          {
            XsdName = @"IPhysicalDimension",
            QualifiedName = "PhysicalDimension",
            Description = @"This class represents a physical dimension. If the physical dimension of two units is identical, then a conversion between them is possible. The conversion between units is related to the definition of the physical dimension. Note that the equivalence of the exponents does not per se define the convertibility. For example Energy and Torque share the same exponents (Nm). Please note further the value of an exponent does not necessarily have to be an integer number. It is also possible that the value yields a rational number, e.g. to compute the square root of a given physical quantity. In this case the exponent value would be a rational number where the numerator value is 1 and the denominator value is 2.",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Returns the descriptor being built, so it lists itself first among its realized
          // interfaces. The nine helper descriptors that follow are built on demand if nothing has
          // read them yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // Each brace block scopes its own propertyDescriptor local, so the same name is reused
            // for every exponent. The descriptor is never added separately: AddNew is what places
            // it in the list, so block order is property order.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // No TypeDescriptors are added to any exponent property, unlike the reference
            // properties in the other helpers, which name their allowed target types.
            propertyDescriptor.Name = "LengthExp";
            propertyDescriptor.XsdName = @"LENGTH-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.lengthExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""length"".";
            // Bounds of 0..1 make the exponent optional and single-valued. All seven exponent
            // blocks use these same bounds.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MassExp";
            propertyDescriptor.XsdName = @"MASS-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.massExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""mass"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TimeExp";
            propertyDescriptor.XsdName = @"TIME-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.timeExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""time"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "CurrentExp";
            propertyDescriptor.XsdName = @"CURRENT-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.currentExp";
            propertyDescriptor.Description = @"This attribute represents the exponent of the physical dimension ""electric current"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TemperatureExp";
            propertyDescriptor.XsdName = @"TEMPERATURE-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.temperatureExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""temperature"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MolarAmountExp";
            propertyDescriptor.XsdName = @"MOLAR-AMOUNT-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.molarAmountExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""quantity of substance"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "LuminousIntensityExp";
            propertyDescriptor.XsdName = @"LUMINOUS-INTENSITY-EXP";
            propertyDescriptor.QualifiedName = "PhysicalDimension.luminousIntensityExp";
            propertyDescriptor.Description = @"The exponent of the physical dimension ""luminous intensity"".";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Later reads skip the block above and return the cached descriptor with all seven
        // exponent properties in place.
        return _typeDescriptor;
      }
    }
  }
}
