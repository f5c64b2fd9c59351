/*
 * Builds and caches, once per process, the metadata descriptor for the IRuleBasedValueCont
 * interface. The descriptor lists the interfaces it realizes and three optional properties: a unit
 * reference, an array-size value list and a splittable rule-based value specification. Callers
 * read the static TypeDescriptor property. The first read fills in the cached object, and later
 * reads return that same instance. Property types come from other helpers' TypeDescriptor
 * properties, so reading this one may also build those.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents the values of a compound primitive (CURVE, MAP, CUBOID, CUBE_4, CUBE_5, VAL_BLK) or an array.
  /// 
  /// </summary>
  public class IRuleBasedValueContHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor. After that it holds the single shared
    /// descriptor, which every later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // The null check is the only guard, so the whole block below runs only on the first read.
        if (_typeDescriptor == null) 
        {
          // The field is assigned before the rest of the setup. A read of TypeDescriptor during
          // construction, whether from the next lines or from another helper that points back
          // here, then gets this partly built object instead of starting construction again.
          _typeDescriptor = new TypeDescriptor(typeof(IRuleBasedValueCont));
          _typeDescriptor.XsdName = "IRuleBasedValueCont";
          _typeDescriptor.QualifiedName = "RuleBasedValueCont";
          _typeDescriptor.Description = "This represents the values of a compound primitive (CURVE, MAP, CUBOID, CUBE_4, CUBE_5, VAL_BLK) or an array.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // Reading TypeDescriptor here returns the object already stored in the field, so the
          // descriptor lists itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              
          IPropertyDescriptor unitRef = _typeDescriptor.PropertyDescriptors.AddNew();
          unitRef.Name = "UnitRef";
          unitRef.XsdName = "UNIT-REF";
          unitRef.QualifiedName = "RuleBasedValueCont.unit";
          unitRef.Description = "This represents the physical unit of the provided values.";
          unitRef.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make UnitRef optional and single-valued. SwArraysize and
          // RuleBasedValues below use the same 0..1 bounds.
          unitRef.LowerMultiplicity = 0;
          unitRef.UpperMultiplicity = 1;
          unitRef.LifeCycleStatus = "valid";
          
          IPropertyDescriptor swArraysize = _typeDescriptor.PropertyDescriptors.AddNew();
          swArraysize.Name = "SwArraysize";
          swArraysize.XsdName = "SW-ARRAYSIZE";
          swArraysize.QualifiedName = "RuleBasedValueCont.swArraysize";
          swArraysize.Description = "This attribute defines the size of each dimension for compound primitives CURVE, MAP, CUBOID, CUBE_4, CUBE_5, COM_AXIS, RES_AXIS, VAL_BLK. For each dimension one value has to be defined, e.g. one in case of COM_AXIS and two or more in case of MAP.";
          swArraysize.TypeDescriptors.Add(IValueListHelper.TypeDescriptor);
          swArraysize.LowerMultiplicity = 0;
          swArraysize.UpperMultiplicity = 1;
          swArraysize.LifeCycleStatus = "valid";
          
          IPropertyDescriptor ruleBasedValues = _typeDescriptor.PropertyDescriptors.AddNew();
          ruleBasedValues.Name = "RuleBasedValues";
          ruleBasedValues.XsdName = "RULE-BASED-VALUES";
          ruleBasedValues.QualifiedName = "RuleBasedValueCont.ruleBasedValues";
          ruleBasedValues.Description = "This represents the rule based value specification for the array or compound primitive (CURVE, MAP, CUBOID, CUBE_4, CUBE_5, VAL_BLK).";
          ruleBasedValues.TypeDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor);
          ruleBasedValues.LowerMultiplicity = 0;
          ruleBasedValues.UpperMultiplicity = 1;
          // RuleBasedValues is the only property here marked splittable. Its Splitkey names the
          // field path "ruleBasedValues" as the key for that split.
          ruleBasedValues.IsSplitable = true;
          ruleBasedValues.Splitkey = "ruleBasedValues";
          ruleBasedValues.LifeCycleStatus = "valid";
        
        }
        return _typeDescriptor;
      }
    }
  }
}
