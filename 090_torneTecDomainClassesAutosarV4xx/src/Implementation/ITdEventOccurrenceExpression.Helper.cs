/*
 * Builds and caches the metadata descriptor for the ITdEventOccurrenceExpression interface on
 * first use. Unlike the timing event descriptors, it realizes only itself and the base object
 * interface. It declares four properties: three collections of instance references (arguments,
 * modes, variables) with no upper limit, and one optional formula. The formula property points at
 * the formula helper's descriptor, so the first read here also builds that helper's descriptor if
 * it does not exist yet. Callers only ever read TypeDescriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// This is used to specify a filter on the occurrences of [ARMetaClass{TimingDescriptionEvent}]s by means of a TDEventOccurrenceExpressionFormula. Filter criteria can be [ARMetaClassRole{variable}{TDEventOccurrenceExpression}] and [ARMetaClassRole{argument}{TDEventOccurrenceExpression}] values, i.e. the timing event only occurs for specific values, as well as the temporal characteristics of the occurrences of arbitrary timing events.
  /// </summary>
  public class ITdEventOccurrenceExpressionHelper
  {
    /// <summary>
    /// Null until first access. After that it holds the one descriptor instance shared by all
    /// readers.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventOccurrenceExpression.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Building happens only while the cache is empty; later reads go straight to the return.
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-reference below return this same object rather
          // than re-entering the build.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventOccurrenceExpression));
          _typeDescriptor.XsdName = @"ITdEventOccurrenceExpression";
          _typeDescriptor.QualifiedName = @"TDEventOccurrenceExpression";
          _typeDescriptor.Description = @"This is used to specify a filter on the occurrences of [ARMetaClass{TimingDescriptionEvent}]s by means of a TDEventOccurrenceExpressionFormula. Filter criteria can be [ARMetaClassRole{variable}{TDEventOccurrenceExpression}] and [ARMetaClassRole{argument}{TDEventOccurrenceExpression}] values, i.e. the timing event only occurs for specific values, as well as the temporal characteristics of the occurrences of arbitrary timing events.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Self-reference: with the field already set, this read yields the descriptor still
          // under construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventOccurrenceExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor0.Name = @"Arguments";
          propDescriptor0.XsdName = @"ARGUMENTS";
          propDescriptor0.QualifiedName = @"TDEventOccurrenceExpression.argument";
          propDescriptor0.Description = @"An occurrence expression can reference an arbitrary number of OperationArgumentPrototypes in its expression. This association aggregates instance references to OperationArgumentPrototypes which can be referenced in the expression. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          propDescriptor0.TypeDescriptors.Add(IAutosarOperationArgumentInstanceHelper.TypeDescriptor);
          propDescriptor0.LowerMultiplicity = 0;
          // An upper bound of int.MaxValue stands for a collection with no practical limit. Any
          // number of argument instances, including none, fits the bounds 0 and int.MaxValue.
          propDescriptor0.UpperMultiplicity = int.MaxValue;
          propDescriptor0.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor1.Name = @"Formula";
          propDescriptor1.XsdName = @"FORMULA";
          propDescriptor1.QualifiedName = @"TDEventOccurrenceExpression.formula";
          propDescriptor1.Description = @"This is the expression formula which is used to describe the occurrence expression.";
          // The formula's type comes from ITdEventOccurrenceExpressionFormulaHelper. On first use,
          // reading it here also builds that helper's descriptor, including the five item types of
          // its mixed content list.
          propDescriptor1.TypeDescriptors.Add(ITdEventOccurrenceExpressionFormulaHelper.TypeDescriptor);
          propDescriptor1.LowerMultiplicity = 0;
          propDescriptor1.UpperMultiplicity = 1;
          propDescriptor1.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor2.Name = @"Modes";
          propDescriptor2.XsdName = @"MODES";
          propDescriptor2.QualifiedName = @"TDEventOccurrenceExpression.mode";
          propDescriptor2.Description = @"An occurrence expression can reference an arbitrary number of TimingModeInstances in its expression. This association aggregates instance references to ModeDeclaration which can be referenced in the expression. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          // Modes, like arguments and variables, are recorded with bounds 0 and int.MaxValue,
          // while the formula above is limited to 0 or 1 entries.
          propDescriptor2.TypeDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor);
          propDescriptor2.LowerMultiplicity = 0;
          propDescriptor2.UpperMultiplicity = int.MaxValue;
          propDescriptor2.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor3.Name = @"Variables";
          propDescriptor3.XsdName = @"VARIABLES";
          propDescriptor3.QualifiedName = @"TDEventOccurrenceExpression.variable";
          propDescriptor3.Description = @"An occurrence expression can reference an arbitrary number of VariableDataPrototypes in its expression. This association aggregates instance references to VariableDataPrototypes which can be referenced in the expression. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          propDescriptor3.TypeDescriptors.Add(IAutosarVariableInstanceHelper.TypeDescriptor);
          propDescriptor3.LowerMultiplicity = 0;
          propDescriptor3.UpperMultiplicity = int.MaxValue;
          propDescriptor3.LifeCycleStatus = @"valid";
        }
        // Returns the cached descriptor, whether it was built just now or on an earlier read.
        return _typeDescriptor;
      }
    }
  }
}
