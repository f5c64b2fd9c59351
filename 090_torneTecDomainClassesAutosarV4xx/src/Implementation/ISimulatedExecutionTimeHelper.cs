/*
 * Produces the type descriptor for ISimulatedExecutionTime once and returns that same cached
 * instance on later reads. Besides its own entry, the realized-interface list includes
 * IExecutionTimeHelper and IHasVariationPointHelper, for eight entries in total. The three
 * properties for maximum, minimum and nominal execution time are built the same way. Each is
 * optional and single-valued, and each uses the IMultidimensionalTimeHelper descriptor as its
 * element type, so reading this descriptor may also build that one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISimulatedExecutionTime.
  */
  public class ISimulatedExecutionTimeHelper
  {
    /// <summary>
    /// Holds the descriptor after its first construction. The null value is what tells the getter
    /// that construction is still needed.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISimulatedExecutionTime.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Construction happens only when the field is null; once it is set, the getter just
        // returns it.
        if (_typeDescriptor == null)
        {
          // Storing the instance before filling it in lets the self-reference in the interface
          // list return it without recursing.
          _typeDescriptor = new TypeDescriptor(typeof (ISimulatedExecutionTime));
          _typeDescriptor.XsdName = "ISimulatedExecutionTime";
          _typeDescriptor.QualifiedName = "SimulatedExecutionTime";
          _typeDescriptor.Description = "Specifies the ExecutionTime which has been gathered using simulation means.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // The own descriptor comes first and
                                                                            // IExecutionTimeHelper second; the identifiable,
                                                                            // referrable and variation-point entries follow in
                                                                            // fixed order.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISimulatedExecutionTimeHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutionTimeHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                                              // AddNew yields a new entry, and the settings below
                                              // apply to it until the variable is assigned the
                                              // next one.
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "MaximumExecutionTime";
      property.XsdName = "MAXIMUM-EXECUTION-TIME";
      property.QualifiedName = "SimulatedExecutionTime.maximumExecutionTime";
      property.Description = "The maximum simulated execution time.";
      // The same IMultidimensionalTimeHelper descriptor is attached to all three time properties,
      // so they share one element type.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultidimensionalTimeHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      // A lower bound of 0 and an upper bound of 1 make the maximum time optional and
      // single-valued. The minimum and nominal entries repeat these bounds.
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    // The minimum time follows the same pattern as the maximum:
                                    // one optional value of the multidimensional time type.
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "MinimumExecutionTime";
      property.XsdName = "MINIMUM-EXECUTION-TIME";
      property.QualifiedName = "SimulatedExecutionTime.minimumExecutionTime";
      property.Description = "The minimum simulated execution time.";
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultidimensionalTimeHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    // The nominal time is the third and last property. It has the
                                    // same element type and bounds as the other two.
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "NominalExecutionTime";
      property.XsdName = "NOMINAL-EXECUTION-TIME";
      property.QualifiedName = "SimulatedExecutionTime.nominalExecutionTime";
      property.Description = "The nominal simulated execution time.";
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultidimensionalTimeHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    }

        // Returns the cached descriptor, which has all three properties once the first call has
        // finished.
        return _typeDescriptor;
      }
    }
  }
}
