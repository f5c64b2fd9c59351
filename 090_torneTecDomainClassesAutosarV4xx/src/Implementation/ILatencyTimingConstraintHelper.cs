/*
 * Lazily builds the static descriptor for ILatencyTimingConstraint: names, description, nine
 * realized interface descriptors and five properties. The constraint type, the scope reference and
 * the minimum, maximum and nominal latencies are all optional and single-valued. The three latency
 * values take their element type from IMultidimensionalTimeHelper. As in the other helpers, the
 * field is assigned first, so the self-reference in the realized-interface list and any reentrant
 * read get the instance under construction.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ILatencyTimingConstraintHelper
  {
    /// <summary>
    /// Backing field for the lazily created descriptor; each read after the first returns this same
    /// object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    ///        Information about the UML type.
    ///        This member is required to handle the merging of external stored models,
    ///        to support auto-completion and to provide additional information.
    ///      </summary>
    [Browsable(false)]
    [ReadOnly(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null test is the only guard: the first read builds and stores the descriptor, and
        // later reads skip this block.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILatencyTimingConstraint));
          _typeDescriptor.XsdName = @"ILatencyTimingConstraint";
          _typeDescriptor.QualifiedName = @"LatencyTimingConstraint";
          _typeDescriptor.Description = @"Constrains the time duration between the occurrence of the [ARMetaClassRole{stimulus}{TimingDescriptionEventChain}] and the occurrence of the corresponding [ARMetaClassRole{response}{TimingDescriptionEventChain}] of that [ARMetaClassRole{scope}{LatencyTimingConstraint}]. In contrast to [ARMetaClassRole{scope}{OffsetTimingConstraint}], a causal dependency between the [ARMetaClassRole{stimulus}{TimingDescriptionEventChain}] and the corresponding [ARMetaClassRole{response}{TimingDescriptionEventChain}] of the [ARMetaClassRole{scope}{LatencyTimingConstraint}] is required.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Reads the field assigned just above instead of recursing; the descriptor thus heads
          // its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each helper getter called here may have to build its own descriptor, so the first read
          // of this descriptor can trigger several other constructions before it returns.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          #region PropertyDescriptor: LatencyConstraintType
          
          // The latency constraint type attaches no element type descriptor; only its names,
          // description, bounds and status are recorded.
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"LatencyConstraintType";
          propertyDescriptor1.XsdName = @"LATENCY-CONSTRAINT-TYPE";
          propertyDescriptor1.QualifiedName = @"LatencyTimingConstraint.latencyConstraintType";
          propertyDescriptor1.Description = @"The specific type of this latency constraint.";
          // 0..1 leaves the constraint type optional, as with every property of this type.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: ScopeRef
          
          var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = @"ScopeRef";
          propertyDescriptor2.XsdName = @"SCOPE-REF";
          propertyDescriptor2.QualifiedName = @"LatencyTimingConstraint.scope";
          propertyDescriptor2.Description = @"The event chain that defines the scope of the constraint.";
          // The scope's element type comes from ITimingDescriptionEventChainObjectRefHelper, read
          // through its getter here.
          propertyDescriptor2.TypeDescriptors.Add(ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor);
          propertyDescriptor2.LowerMultiplicity = 0;
          propertyDescriptor2.UpperMultiplicity = 1;
          propertyDescriptor2.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: Minimum
          
          var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor3.Name = @"Minimum";
          propertyDescriptor3.XsdName = @"MINIMUM";
          propertyDescriptor3.QualifiedName = @"LatencyTimingConstraint.minimum";
          propertyDescriptor3.Description = @"The minimum latency between the occurrence of the stimulus and the occurrence of the corresponding response of the associated event chain.";
          // Minimum, Maximum and Nominal each read IMultidimensionalTimeHelper.TypeDescriptor for
          // their element type.
          propertyDescriptor3.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          propertyDescriptor3.LowerMultiplicity = 0;
          propertyDescriptor3.UpperMultiplicity = 1;
          // Lower 0 and upper 1: a minimum may be omitted, and at most one is allowed.
          propertyDescriptor3.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: Maximum
          
          // Built like Minimum, differing only in names and description.
          var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor4.Name = @"Maximum";
          propertyDescriptor4.XsdName = @"MAXIMUM";
          propertyDescriptor4.QualifiedName = @"LatencyTimingConstraint.maximum";
          propertyDescriptor4.Description = @"The maximum latency between the occurrence of the stimulus and the occurrence of the corresponding response of the associated event chain.";
          propertyDescriptor4.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          propertyDescriptor4.LowerMultiplicity = 0;
          propertyDescriptor4.UpperMultiplicity = 1;
          propertyDescriptor4.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: Nominal
          
          // Nominal follows the same pattern; its bounds of 0 and 1 match the other two latency
          // values.
          var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor5.Name = @"Nominal";
          propertyDescriptor5.XsdName = @"NOMINAL";
          propertyDescriptor5.QualifiedName = @"LatencyTimingConstraint.nominal";
          propertyDescriptor5.Description = @"The nominal latency between the occurrence of the stimulus and the occurrence of the corresponding response of the associated event chain.";
          propertyDescriptor5.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          propertyDescriptor5.LowerMultiplicity = 0;
          propertyDescriptor5.UpperMultiplicity = 1;
          propertyDescriptor5.LifeCycleStatus = @"valid";
          #endregion
        }
        
        // Reached on every call; the first call returns the descriptor it just filled in, later
        // calls the cached one.
        return _typeDescriptor;
      }
    }
  }
}
