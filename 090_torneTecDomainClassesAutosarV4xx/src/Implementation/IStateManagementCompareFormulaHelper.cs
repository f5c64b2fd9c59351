/*
 * Lazily builds the descriptor for the compare formula interface and caches it in a static field.
 * A formula realizes the formula part descriptor and has one draft property, an ordered, unbounded
 * list of parts. The parts may be other formulas or two kinds of compare rules, so formulas can
 * nest to any depth.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///A StateManagementCompareFormula embodies the computation instruction that 
   ///is to be evaluated at runtime to determine if the aggregating request rule 
   ///yields true or false. The formula itself consists of parts which are combined 
   ///by the logical operations specified by StateManagementCompareFormula .op.
   ///</summary>
	public class IStateManagementCompareFormulaHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementCompareFormula));
               _typeDescriptor.XsdName = "IStateManagementCompareFormula";
               _typeDescriptor.QualifiedName = "StateManagementCompareFormula";
               _typeDescriptor.Description = "A StateManagementCompareFormula embodies the computation instruction that is to be evaluated at runtime to determine if the aggregating request rule yields true or false. The formula itself consists of parts which are combined by the logical operations specified by StateManagementCompareFormula .op.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.draft.ToString();
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Builds the formula part descriptor first if needed. Its getter, shown in this
               // document, reads only itself and the base object helper.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyParts = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyParts.Name = "Parts";
               propertyParts.XsdName = "PARTS";
               propertyParts.QualifiedName = "StateManagementCompareFormula.part";
               propertyParts.Description = "This aggregation represents the collection of formula parts that can be combined by logical operators. [LifeCycleStatus = DRAFT!!!]";
               // Adding this class's own descriptor as an allowed part type is what permits
               // nesting. Because the field was set above, the call returns the half-built
               // instance and construction does not recurse.
               propertyParts.TypeDescriptors.Add(TypeDescriptor);
               propertyParts.TypeDescriptors.Add(IStateManagementErrorCompareRuleHelper.TypeDescriptor);
               propertyParts.TypeDescriptors.Add(IStateManagementTriggerCompareRuleHelper.TypeDescriptor);
               propertyParts.LowerMultiplicity = 0;
               // Lower 0 and upper int.MaxValue allow a formula with no parts or with any number
               // of them.
               propertyParts.UpperMultiplicity = int.MaxValue;
               // Part order is marked significant.
               propertyParts.IsOrdered = true;
               propertyParts.LifeCycleStatus = PropertyLifeCycleStatus.draft.ToString();
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
