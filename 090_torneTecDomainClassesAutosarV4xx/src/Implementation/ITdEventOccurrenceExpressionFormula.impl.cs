namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// This is an extension of the FormulaExpression for the AUTOSAR Timing Extensions. A TDEventOccurrenceExpressionFormula provides the means to express the temporal characteristics of timing event occurrences in correlation with specific variable and argument values. The formal definition of the extended functions (ExtUnaryFunctions) is described in detail in the AUTOSAR Timing Extensions.
  /// </summary>
  public class ITdEventOccurrenceExpressionFormulaHelper
  {
    /// <summary>
    /// Caches the formula descriptor after the first build.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventOccurrenceExpressionFormula.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and reused on every later read.
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference, so the nested getter call returns this
          // partly built instance.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventOccurrenceExpressionFormula));
          _typeDescriptor.XsdName = @"ITdEventOccurrenceExpressionFormula";
          _typeDescriptor.QualifiedName = @"ITdEventOccurrenceExpressionFormula";
          _typeDescriptor.Description = @"This is an extension of the FormulaExpression for the AUTOSAR Timing Extensions. A TDEventOccurrenceExpressionFormula provides the means to express the temporal characteristics of timing event occurrences in correlation with specific variable and argument values. The formal definition of the extended functions (ExtUnaryFunctions) is described in detail in the AUTOSAR Timing Extensions.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventOccurrenceExpressionFormulaHelper.TypeDescriptor);
          // The formula realizes the general formula expression interface and the object root.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // A single mixed-content collection holds all five allowed element kinds, listed by the
          // type descriptors added below.
          IPropertyDescriptor propDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor0.Name = @"MixedContentItems";
          propDescriptor0.XsdName = @"MixedContentItems";
          propDescriptor0.Description = @"Mixed content collection. Valid element types are:     AutosarOperationArgumentInstanceArgumentObjectRef     TimingDescriptionEventEventObjectRef     TimingModeInstanceModeObjectRef     AutosarVariableInstanceVariableObjectRef     StringObject";
          // These five type descriptors must stay in step with the element types named in the
          // description and in the mixed-content item interface.
          propDescriptor0.TypeDescriptors.Add(IAutosarOperationArgumentInstanceObjectRefHelper.TypeDescriptor);
          propDescriptor0.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
          propDescriptor0.TypeDescriptors.Add(ITimingModeInstanceObjectRefHelper.TypeDescriptor);
          propDescriptor0.TypeDescriptors.Add(IAutosarVariableInstanceObjectRefHelper.TypeDescriptor);
          // Plain string objects are allowed alongside the references, so the formula text can be
          // mixed with referenced instances.
          propDescriptor0.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
          propDescriptor0.LowerMultiplicity = 0;
          // A bound of 0..int.MaxValue marks the collection as unbounded. An empty formula content
          // is allowed.
          propDescriptor0.UpperMultiplicity = int.MaxValue;
          propDescriptor0.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
