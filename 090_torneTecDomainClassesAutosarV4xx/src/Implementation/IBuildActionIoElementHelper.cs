/*
 * Lazily builds the cached descriptor for IBuildActionIoElement, the element type behind the
 * created, input and modified data lists of a build action. It declares seven properties: a
 * mandatory single category, an unbounded list of special data groups, and five optional
 * single-valued entries. Those entries point at an ECUC definition, an engineering object, a
 * foreign or generic model element, and a role identifier. The cache field is assigned before any
 * population, so the self-reference and any nested reads back into this getter see the same
 * instance.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IBuildActionIoElementHelper
  {
    #region Type-descriptor of IBuildActionIoElement

    /// <summary>
    /// Null until the first read; then the single instance shared by every caller, including the
    /// three data properties of IBuildActionHelper's descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read runs the population below; later reads return the cached instance
        // unchanged.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBuildActionIoElement));
          _typeDescriptor.XsdName = @"IBuildActionIoElement";
          _typeDescriptor.QualifiedName = @"BuildActionIoElement";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify the input/output entities of a BuildAction.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Reads this property recursively; since the field is already set, it returns the
          // partial instance and lists the type as realizing itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor category = _typeDescriptor.PropertyDescriptors.AddNew();
          category.Name = @"Category";
          category.XsdName = @"CATEGORY";
          category.QualifiedName = @"BuildActionIoElement.category";
          category.Description = @"This element assigns a category to the parent element. It is intended to specialize the usage and/or the content of the object. Such a specialization may also impose particular semantic constraints on the entire substructure. See also Identifiable.";
          // Multiplicity 1..1, so every IO element must carry exactly one category.
          category.LowerMultiplicity = 1;
          category.UpperMultiplicity = 1;
          category.LifeCycleStatus = @"valid";

          IPropertyDescriptor sdgs = _typeDescriptor.PropertyDescriptors.AddNew();
          sdgs.Name = @"Sdgs";
          sdgs.XsdName = @"SDGS";
          sdgs.QualifiedName = @"BuildActionIoElement.sdg";
          sdgs.Description = @"This special data group allows to denote specific data. The structure is subject of mutual agreement. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          sdgs.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
          // Any number of Sdg entries, from none upward.
          sdgs.LowerMultiplicity = 0;
          sdgs.UpperMultiplicity = int.MaxValue;
          sdgs.LifeCycleStatus = @"valid";

          // Each of the next five properties is 0..1, so an element may set any subset of them,
          // from none to all five; the descriptor itself states no rule that exactly one be set.
          IPropertyDescriptor ecucDefinitionRef = _typeDescriptor.PropertyDescriptors.AddNew();
          ecucDefinitionRef.Name = @"EcucDefinitionRef";
          ecucDefinitionRef.XsdName = @"ECUC-DEFINITION-REF";
          ecucDefinitionRef.QualifiedName = @"BuildActionIoElement.ecucDefinition";
          ecucDefinitionRef.Description = @"This association denotes an ECUC parameter definition. The such referenced parameters are subject of the build action input/output. Note that the reference to the definition denotes the right for a build action to read and/or write values for the given definition and all contained definitions.";
          // The element type is the definition-element object-ref descriptor, so the stored value
          // is a reference to a definition rather than the definition.
          ecucDefinitionRef.TypeDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
          ecucDefinitionRef.LowerMultiplicity = 0;
          ecucDefinitionRef.UpperMultiplicity = 1;
          ecucDefinitionRef.LifeCycleStatus = @"valid";

          IPropertyDescriptor engineeringObject = _typeDescriptor.PropertyDescriptors.AddNew();
          engineeringObject.Name = @"EngineeringObject";
          engineeringObject.XsdName = @"ENGINEERING-OBJECT";
          engineeringObject.QualifiedName = @"BuildActionIoElement.engineeringObject";
          engineeringObject.Description = @"This represents an artifact applicable to the build action.";
          engineeringObject.TypeDescriptors.Add(IBuildEngineeringObjectHelper.TypeDescriptor);
          engineeringObject.LowerMultiplicity = 0;
          engineeringObject.UpperMultiplicity = 1;
          engineeringObject.LifeCycleStatus = @"valid";

          IPropertyDescriptor foreignModelReference = _typeDescriptor.PropertyDescriptors.AddNew();
          foreignModelReference.Name = @"ForeignModelReference";
          foreignModelReference.XsdName = @"FOREIGN-MODEL-REFERENCE";
          foreignModelReference.QualifiedName = @"BuildActionIoElement.foreignModelReference";
          foreignModelReference.Description = @"This is a reference to a foreign model element. Note that it is not modeled as an association because it should also be able to refer also to non AUTOSAR models.";
          foreignModelReference.TypeDescriptors.Add(IForeignModelReferenceHelper.TypeDescriptor);
          foreignModelReference.LowerMultiplicity = 0;
          foreignModelReference.UpperMultiplicity = 1;
          foreignModelReference.LifeCycleStatus = @"valid";

          IPropertyDescriptor modelObjectReference = _typeDescriptor.PropertyDescriptors.AddNew();
          modelObjectReference.Name = @"ModelObjectReference";
          modelObjectReference.XsdName = @"MODEL-OBJECT-REFERENCE";
          modelObjectReference.QualifiedName = @"BuildActionIoElement.modelObjectReference";
          modelObjectReference.Description = @"This is a reference to a generic model element. Note that it is not modeled as an association because it should also be able to refer also to non AUTOSAR models. [LifeCycleStatus = REMOVED!!!]";
          // Still registered with a type and multiplicity, but marked "removed" below, so code
          // that checks LifeCycleStatus can tell it apart from the valid properties.
          modelObjectReference.TypeDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor);
          modelObjectReference.LowerMultiplicity = 0;
          modelObjectReference.UpperMultiplicity = 1;
          modelObjectReference.LifeCycleStatus = @"removed";

          IPropertyDescriptor role = _typeDescriptor.PropertyDescriptors.AddNew();
          role.Name = @"Role";
          role.XsdName = @"ROLE";
          role.QualifiedName = @"BuildActionIoElement.role";
          role.Description = @"This attribute allows to denote a particular role of the collection. Note that the applicable semantics shall be mutually agreed between the two parties.";
          // Typed by the identifier descriptor and optional, so an element may carry at most one
          // role.
          role.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
          role.LowerMultiplicity = 0;
          role.UpperMultiplicity = 1;
          role.LifeCycleStatus = @"valid";
        }
        // Returns the cached descriptor, fully populated after the first call.
        return _typeDescriptor;
      }
    }
    #endregion

  }
};
