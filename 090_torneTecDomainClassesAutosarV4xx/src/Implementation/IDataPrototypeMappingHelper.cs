/*
 * Builds the metadata descriptor for the IDataPrototypeMapping interface on first read, then
 * caches it in a static field for every later read. The getter creates the descriptor and stores
 * it in the field at once. It then fills in names, description, lifecycle status, the interfaces
 * the type realizes and six property descriptors, in a fixed order. Each property descriptor
 * records its element name, XSD name, qualified name, allowed target type descriptors and
 * multiplicity bounds. Reading other helpers' TypeDescriptor properties during this build can
 * start their own first-time construction in turn.
 */
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeMappingHelper
  {
    /// <summary>
    /// Cached descriptor shared by every caller; it is null until the first read of TypeDescriptor,
    /// and this class never resets it, so the first build is the one all later reads return.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the cached descriptor, building and populating it only when the field is still null.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only a read that finds the field null runs the construction block; every later read goes
        // straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything else so that the self-reference further down
          // ends. A nested read of TypeDescriptor during construction finds the field non-null and
          // returns this partly filled instance instead of starting another build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeMapping));
          _typeDescriptor.XsdName = @"IDataPrototypeMapping";
          _typeDescriptor.QualifiedName = @"DataPrototypeMapping";
          _typeDescriptor.Description = @"Defines the mapping of two particular VariableDataPrototypes, ParameterDataPrototypes or ArgumentDataPrototypes with non-equal shortNames, non-equal structure (specific condition is described by [constr_1187]), and/or non-equal semantic (resolution or range) in context of two different SenderReceiverInterface, NvDataInterface or ParameterInterface or Operations. If the semantic is unequal, the following rules apply: The textTableMapping is only applicable if the referred DataPrototypes are typed by AutosarDataType referring to CompuMethods of category TEXTTABLE, SCALE_LINEAR_AND_TEXTTABLE or BITFIELD_TEXTTABLE. In the case that the DataPrototypes are typed by AutosarDataType either referring to CompuMethods of category LINEAR, IDENTICAL or referring to no CompuMethod (which is similar as IDENTICAL) the linear conversion factor is calculated out of the factorSiToUnit and offsetSiToUnit attributes of the referred Units and the CompuRationalCoeffs of a compuInternalToPhys of the referred CompuMethods.";
          // Marks the descriptor as describing an interface type rather than a concrete class.
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          // Reading TypeDescriptor here re-enters this getter. Because the field was set above,
          // that call returns this same instance, so the descriptor lists itself among its
          // realized interfaces. Placing this line before the assignment would recurse until the
          // stack overflows.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeMappingHelper.TypeDescriptor);
          // Also records the base AutosarObject interface, whose descriptor its own helper builds
          // on first use if it is not cached yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
          {
            // AddNew hands back a new property descriptor that is configured in place, with no
            // separate add call afterwards. The braces scope each local so the same name can be
            // reused for the next property.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"FirstDataPrototypeRef";
            propertyDescriptor.XsdName = @"FIRST-DATA-PROTOTYPE-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.firstDataPrototype";
            propertyDescriptor.Description = @"First to be mapped DataPrototype in context of a SenderReceiverInterface, NvDataInterface, ParameterInterface or Operation.";
            // Only one allowed type is registered, so this reference may point only at targets
            // described by the AutosarDataPrototype object-reference helper.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
            // Bounds 0..1 make the first prototype reference optional and single-valued.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"FirstToSecondDataTransformationRef";
            propertyDescriptor.XsdName = @"FIRST-TO-SECOND-DATA-TRANSFORMATION-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.firstToSecondDataTransformation";
            propertyDescriptor.Description = @"This reference defines the need to execute the DataTransformation &lt;Mip&gt;_&lt;transformerId&gt; functions of the transformation chain when communicating from the DataPrototypeMapping.firstDataPrototype to the DataPrototypeMapping.secondDataPrototype. This reference also specifies the reverse DataTransformation &lt;Mip&gt;_Inv_&lt;transformerId&gt; functions of the transformation chain (i.e. from the DataPrototypeMapping.secondDataPrototype to the DataPrototypeMapping.firstDataPrototype) if the referenced DataTransformation is symmetric, i.e. attribute DataTransformation.dataTransformationKind is set to symmetric.";
            // The transformation references use the DataTransformation object-reference
            // descriptor, a different target type from the prototype references.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTransformationObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SecondDataPrototypeRef";
            propertyDescriptor.XsdName = @"SECOND-DATA-PROTOTYPE-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.secondDataPrototype";
            propertyDescriptor.Description = @"Second to be mapped DataPrototype in context of a SenderReceiverInterface, NvDataInterface, ParameterInterface or Operation.";
            // This uses the same target type and 0..1 bounds as FirstDataPrototypeRef, so both
            // ends of the mapping are described alike.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SecondToFirstDataTransformationRef";
            propertyDescriptor.XsdName = @"SECOND-TO-FIRST-DATA-TRANSFORMATION-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.secondToFirstDataTransformation";
            propertyDescriptor.Description = @"This defines the need to execute the reverse DataTransformation &lt;Mip&gt;_Inv_&lt;transformerId&gt; functions of the transformation chain when communicating from the DataPrototypeMapping.secondDataPrototype to the DataPrototypeMapping.firstDataPrototype.";
            // This mirrors FirstToSecondDataTransformationRef, with the same target type and 0..1
            // bounds, for the opposite direction.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTransformationObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SubElementMappings";
            propertyDescriptor.XsdName = @"SUB-ELEMENT-MAPPINGS";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.subElementMapping";
            propertyDescriptor.Description = @"This represents the owned SubelementMapping.";
            // Sub-element mappings are typed by the SubElementMapping descriptor, so they hold
            // owned elements rather than references.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISubElementMappingHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue leaves the count effectively unbounded, so zero or
            // more sub-element mappings are allowed.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            
            // This collection is flagged splitable, and its Splitkey reuses the last segment of
            // its qualified name, subElementMapping.
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = @"subElementMapping";
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"TextTableMappings";
            propertyDescriptor.XsdName = @"TEXT-TABLE-MAPPINGS";
            propertyDescriptor.QualifiedName = @"DataPrototypeMapping.textTableMapping";
            propertyDescriptor.Description = @"Applied TextTableMapping(s)";
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITextTableMappingHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Unlike the sub-element collection, TextTableMappings is capped at two entries, so
            // zero, one or two are allowed.
            propertyDescriptor.UpperMultiplicity = 2;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
        }
        // Every read, first or later, returns the same cached instance.
        return _typeDescriptor;
      }
    }
  }
}
