/*
 * Provides the cached serialization descriptor for the periodic-rate interface, with two optional
 * properties, PERIOD and PERIODIC-RATE-CATEGORY. The first read of TypeDescriptor creates the
 * descriptor, stores it, records its names and realized interfaces, and then appends the two
 * property descriptors in that order. Later reads return the stored object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticPeriodicRate</c> interface helper for xml serialization.</summary>
  public class IDiagnosticPeriodicRateHelper
  {                
    #region fields
    /// <summary>
    /// Remains null until the first read of TypeDescriptor; afterwards it holds the one descriptor
    /// that every caller receives.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticPeriodicRate</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before filling it is what lets the self-reference in the
          // realized-interface list end immediately rather than recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticPeriodicRate));

          _typeDescriptor.XsdName = "IDiagnosticPeriodicRate";
          _typeDescriptor.QualifiedName = "DiagnosticPeriodicRate";
          _typeDescriptor.Description = "This represents the ability to define a periodic rate for the specification of the \"read data by periodic ID\" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Returns the descriptor that is currently being built, because the field is already
          // non-null at this point.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPeriodicRateHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Each AddNew call yields a fresh property descriptor, which is configured entirely
          // through the local reference.
          IPropertyDescriptor propDescPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescPeriod.Name = "Period";
          propDescPeriod.XsdName = "PERIOD";
          propDescPeriod.QualifiedName = "DiagnosticPeriodicRate.period";
          propDescPeriod.Description = "This represents the period of the DiagnosticPeriodicRate in seconds.";
          // 0..1 multiplicity: PERIOD may be absent or present once.
          propDescPeriod.LowerMultiplicity = 0;
          propDescPeriod.UpperMultiplicity = 1;
          propDescPeriod.LifeCycleStatus = "valid";


          // This second descriptor is added after PERIOD, so PropertyDescriptors holds the entries
          // in the order PERIOD, PERIODIC-RATE-CATEGORY.
          IPropertyDescriptor propDescPeriodicRateCategory = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescPeriodicRateCategory.Name = "PeriodicRateCategory";
          propDescPeriodicRateCategory.XsdName = "PERIODIC-RATE-CATEGORY";
          propDescPeriodicRateCategory.QualifiedName = "DiagnosticPeriodicRate.periodicRateCategory";
          propDescPeriodicRateCategory.Description = "This attribute represents the category of the periodic rate.";
          // Also optional and single-valued, like PERIOD.
          propDescPeriodicRateCategory.LowerMultiplicity = 0;
          propDescPeriodicRateCategory.UpperMultiplicity = 1;
          propDescPeriodicRateCategory.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticPeriodicRateHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
