/*
 * Constructs the shared descriptor for the IVariationPoint interface on first read. It realizes
 * only itself and IAutosarObject's descriptor, and it carries eight property descriptors. These
 * cover a variation point's label, a short description, informal and formal blueprint conditions,
 * a blueprint generator, its system condition, its set of post-build conditions and an attached
 * special data group. Every property is optional, and every one except PostBuildVariantConditions
 * is single-valued. Each property also records a LifeCycleStatus, and two are marked other than
 * valid, so the descriptor itself shows which entries are removed or draft.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariationPoint. This meta-class represents the ability to express a "structural variation point". The container of the variation point is part of the selected variant if swSyscond evaluates to true and each postBuildVariantCriterion is fulfilled.
  /// </summary>
 //</fileHeader> 
  public class IVariationPointHelper
  {
  
    #region Type descriptor
    /// <summary>
    /// This field is shared by all callers and stays null only until the first read of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The whole block runs only while the field is null. On the first call it executes
        // completely; on each later call the check fails and the cached descriptor is returned.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IVariationPoint));
          _typeDescriptor.XsdName = @"IVariationPoint";
          _typeDescriptor.QualifiedName = @"VariationPoint";
          // The doubled quotes inside this verbatim string produce literal quote characters around
          // the words structural variation point.
          _typeDescriptor.Description = @"This meta-class represents the ability to express a ""structural variation point"". The container of the variation point is part of the selected variant if swSyscond evaluates to true and each postBuildVariantCriterion is fulfilled.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // This line reads the same getter while the object is still being built. Because the
          // field is already assigned, the call returns the partial descriptor, which therefore
          // lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor _propertyDescriptor;
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"ShortLabel";
          _propertyDescriptor.XsdName = @"SHORT-LABEL";
          _propertyDescriptor.QualifiedName = @"VariationPoint.shortLabel";
          _propertyDescriptor.Description = @"This provides a name to the particular variation point to support the RTE generator. It is necessary for supporting splitable aggregations and if binding time is later than codeGenerationTime, as well as some RTE conditions. It needs to be unique with in the enclosing Identifiables with the same ShortName.";
          _propertyDescriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          // ShortLabel is the only property in these descriptors flagged as an identity
          // contributor. That fits its description, which requires the label to be unique within
          // enclosing Identifiables that share a ShortName.
          _propertyDescriptor.IsIdentityContributor = true;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"Desc";
          _propertyDescriptor.XsdName = @"DESC";
          _propertyDescriptor.QualifiedName = @"VariationPoint.desc";
          _propertyDescriptor.Description = @"This allows to describe shortly the purpose of the variation point.";
          // Desc's value type is the multi-language overview paragraph descriptor, not the
          // identifier type used for ShortLabel.
          _propertyDescriptor.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"BlueprintCondition";
          _propertyDescriptor.XsdName = @"BLUEPRINT-CONDITION";
          _propertyDescriptor.QualifiedName = @"VariationPoint.blueprintCondition";
          _propertyDescriptor.Description = @"This represents a description that documents how the variation point shall be resolved when deriving objects from the blueprint. Note that variationPoints are not allowed within a blueprintCondition.";
          _propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"FormalBlueprintCondition";
          _propertyDescriptor.XsdName = @"FORMAL-BLUEPRINT-CONDITION";
          _propertyDescriptor.QualifiedName = @"VariationPoint.formalBlueprintCondition";
          _propertyDescriptor.Description = @"This denotes a formal blueprintCondition. This shall be not in contradiction with blueprintCondition or formalBlueprintGenerator. It is recommended only to use one of the two. [LifeCycleStatus = REMOVED!!!]";
          // This property is still registered even though its LifeCycleStatus is removed. It stays
          // in PropertyDescriptors alongside the valid ones and keeps its position as the fourth
          // entry.
          _propertyDescriptor.TypeDescriptors.Add(IBlueprintFormulaHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"removed";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"FormalBlueprintGenerator";
          _propertyDescriptor.XsdName = @"FORMAL-BLUEPRINT-GENERATOR";
          _propertyDescriptor.QualifiedName = @"VariationPoint.formalBlueprintGenerator";
          _propertyDescriptor.Description = @"This represents a description that documents how the variation point shall be resolved when deriving objects from the blueprint by using ARMQL. Note that variationPoints are not allowed within a formalBlueprintGenerator. [LifeCycleStatus = DRAFT!!!]";
          _propertyDescriptor.TypeDescriptors.Add(IBlueprintGeneratorHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          // Draft status matches the DRAFT marker in its description text, and this is the only
          // draft property in this descriptor.
          _propertyDescriptor.LifeCycleStatus = @"draft";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"SwSyscond";
          _propertyDescriptor.XsdName = @"SW-SYSCOND";
          _propertyDescriptor.QualifiedName = @"VariationPoint.swSyscond";
          _propertyDescriptor.Description = @"This condition acts as Binding Function for the VariationPoint. Note that the multiplicity is 0..1 in order to support pure postBuild variants.";
          // The 0..1 multiplicity lets a variation point carry post-build conditions without any
          // SwSyscond, as the description states for pure postBuild variants.
          _propertyDescriptor.TypeDescriptors.Add(IConditionByFormulaHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // This is the only one of the eight properties with an unbounded upper multiplicity.
          // Unlike the list properties of the instance-reference descriptors, it does not set
          // IsOrdered, and its XsdName is the plural POST-BUILD-VARIANT-CONDITIONS.
          _propertyDescriptor.Name = @"PostBuildVariantConditions";
          _propertyDescriptor.XsdName = @"POST-BUILD-VARIANT-CONDITIONS";
          _propertyDescriptor.QualifiedName = @"VariationPoint.postBuildVariantCondition";
          _propertyDescriptor.Description = @"This is the set of post build variant conditions which all shall be fulfilled in order to (postbuild) bind the variation point.";
          _propertyDescriptor.TypeDescriptors.Add(IPostBuildVariantConditionHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = int.MaxValue;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"Sdg";
          _propertyDescriptor.XsdName = @"SDG";
          _propertyDescriptor.QualifiedName = @"VariationPoint.sdg";
          _propertyDescriptor.Description = @"An optional special data group is attached to every variation point. These data can be used by external software systems to attach application specific data. For example, a variant management system might add an identifier, an URL or a specific classifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          // Sdg is the eighth and last entry: an optional, single special data group whose type
          // descriptor comes from ISdgHelper.
          _propertyDescriptor.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";

        }
        // Once built, the same instance is returned to every caller.
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariationPointHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
