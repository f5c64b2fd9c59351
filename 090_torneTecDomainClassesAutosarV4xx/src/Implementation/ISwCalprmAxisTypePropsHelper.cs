// torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisTypePropsHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwCalprmAxisTypePropsHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwCalprmAxisTypeProps.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwCalprmAxisTypePropsHelper
  {		
    #region TypeDescriptor
		
    /// <summary>
    /// Cache for the descriptor of ISwCalprmAxisTypeProps. It is filled on the first read of
    /// TypeDescriptor and reused afterwards.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwCalprmAxisTypeProps.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Reading ISwCalprmAxis_ChoiceItemHelper.TypeDescriptor also reaches this point, because
        // that helper lists this descriptor among its realized interfaces. Whichever is read first
        // triggers the build.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwCalprmAxisTypeProps));
          _typeDescriptor.XsdName = "ISwCalprmAxisTypeProps";
          _typeDescriptor.QualifiedName = "SwCalprmAxisTypeProps";
          // Free-text description kept with the meta-data. It states that this type sits between
          // SwCalprmAxis and its specializations so the order of shared and specialized properties
          // stays the same.
          _typeDescriptor.Description = "Base class for the type of the calibration axis. This provides the particular model of the specialization. If the specialization would be the directly from SwCalPrmAxis, the sequence of common properties and the specializes ones would be different.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Besides itself, only the foundation object descriptor is realized.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // The value is optional and single, and no type descriptor is set, so it names no target
          // type.
          typeDescriptorPropertyDescriptor0.Name = "MaxGradient";
          typeDescriptorPropertyDescriptor0.XsdName = "MAX-GRADIENT";
          typeDescriptorPropertyDescriptor0.QualifiedName = "SwCalprmAxisTypeProps.maxGradient";
          // Worked example of the formula in the description: axis points 10 and 20 with values 5
          // and 25 give |(25 − 5) / (20 − 10)| = 2. The largest such quotient over all adjacent
          // axis points is the gradient being bounded.
          typeDescriptorPropertyDescriptor0.Description = "This attribute defines the maximum permissible gradient for an adjustable object (curve, map or cuboid) with respect to a specific axis. MaxGrad = maximum( absolute((Value i,k - Value i-1,k)/(Axis Point i - Axis Point i-1)) )";
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Also optional and single-valued with no type descriptor. Its description says tools
          // may use it to check that values keep the stated monotony along this axis.
          typeDescriptorPropertyDescriptor1.Name = "Monotony";
          typeDescriptorPropertyDescriptor1.XsdName = "MONOTONY";
          typeDescriptorPropertyDescriptor1.QualifiedName = "SwCalprmAxisTypeProps.monotony";
          typeDescriptorPropertyDescriptor1.Description = "This attribute specifies the monotony constraint for an adjustable object (curve, map or cuboid) with respect to a specific axis. This information can be used by MCD system to verify whether the monotony constraint is fulfilled and to prevent from changes violating the constraint.";
          typeDescriptorPropertyDescriptor1.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor1.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor1.LifeCycleStatus = "valid";
        }
        // The result is the same instance on every call once it has been built.
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
