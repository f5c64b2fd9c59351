/*
 * Builds and caches, on first access, the metadata descriptor for the IRuleBasedValueSpecification
 * interface. The descriptor has an optional rule identifier, an unbounded argument list and an
 * optional maximum fill size. It follows the same lazy pattern as the other helpers: a static
 * field is checked for null, filled once, then returned on every read. The argument property
 * records a latest binding time of "preCompileTime", which the other two properties here do not
 * set.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ApplicationArrayDataType and ImplementationDataType of category ARRAY) or a compound ApplicationPrimitiveDataType (which also boils down to an array-nature).
  /// 
  /// </summary>
  public class IRuleBasedValueSpecificationHelper
  {
    /// <summary>
    /// Holds the shared descriptor once it is built; it is null before the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null) 
        {
          // Storing the new object before filling it in means the read of TypeDescriptor at the
          // realized-interface step returns this instance rather than recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IRuleBasedValueSpecification));
          _typeDescriptor.XsdName = "IRuleBasedValueSpecification";
          _typeDescriptor.QualifiedName = "RuleBasedValueSpecification";
          _typeDescriptor.Description = "This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ApplicationArrayDataType and ImplementationDataType of category ARRAY) or a compound ApplicationPrimitiveDataType (which also boils down to an array-nature).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // The self-reference puts this descriptor into its own realized-interface list, ahead of
          // the IAutosarObjectHelper descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              
          IPropertyDescriptor rule = _typeDescriptor.PropertyDescriptors.AddNew();
          rule.Name = "Rule";
          rule.XsdName = "RULE";
          rule.QualifiedName = "RuleBasedValueSpecification.rule";
          rule.Description = "This denotes the name of the rule of the RuleBasedValueSpecification. The rule determines the calculation specification according which the arguments are used to calculated the values.";
          rule.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
          rule.LowerMultiplicity = 0;
          rule.UpperMultiplicity = 1;
          rule.LifeCycleStatus = "valid";
          
          // The local is named args, but the property name and XsdName are registered as
          // "Argumentss" and "ARGUMENTSS". Only the QualifiedName ends in "arguments".
          IPropertyDescriptor args = _typeDescriptor.PropertyDescriptors.AddNew();
          args.Name = "Argumentss";
          args.XsdName = "ARGUMENTSS";
          args.QualifiedName = "RuleBasedValueSpecification.arguments";
          args.Description = "This represents the arguments for the RuleBasedValueSpecification. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
          args.TypeDescriptors.Add(IRuleArgumentsHelper.TypeDescriptor);
          args.LowerMultiplicity = 0;
          // int.MaxValue serves as the unbounded upper limit, so with the lower bound of 0 the
          // property allows zero or more IRuleArguments entries.
          args.UpperMultiplicity = int.MaxValue;
          // "preCompileTime" is stored as a plain string. This descriptor holds no checks on it.
          args.LatestBindingTime = "preCompileTime";
          args.LifeCycleStatus = "valid";
          
          // Unlike Rule and Argumentss, MaxSizeToFill has no entry added to its TypeDescriptors
          // list; only its name, multiplicity and status are set.
          IPropertyDescriptor maxSizeToFill = _typeDescriptor.PropertyDescriptors.AddNew();
          maxSizeToFill.Name = "MaxSizeToFill";
          maxSizeToFill.XsdName = "MAX-SIZE-TO-FILL";
          maxSizeToFill.QualifiedName = "RuleBasedValueSpecification.maxSizeToFill";
          maxSizeToFill.Description = "If a rule is chosen which does not fill until the end, this determines until which size the rule shall fill the values.";
          maxSizeToFill.LowerMultiplicity = 0;
          maxSizeToFill.UpperMultiplicity = 1;
          maxSizeToFill.LifeCycleStatus = "valid";
        
        }
        return _typeDescriptor;
      }
    }
  }
}
