/*
 * Wraps a single string as an AutosarObject so that plain text can be an item in the many
 * mixed-content and formula collections whose item interfaces it implements. It has no children.
 * Visiting, property access and XML handling deal only with Value, which is written and read as
 * the text content of the element the caller opened.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class StringObject : 
  AutosarObject,
  ILLongName_MixedContentItem,
  IAutosarObject,
  IAutosarObjectBase,
  IComparable,
  IXmlFormat,
  IEmphasisText_MixedContentItem,
  IIndexEntry_MixedContentItem,
  ILOverviewParagraph_MixedContentItem,
  ISlOverviewParagraph_MixedContentItem,
  ISingleLanguageLongName_MixedContentItem,
  ILParagraph_MixedContentItem,
  ISlParagraph_MixedContentItem,
  ILVerbatim_MixedContentItem,
  IBlueprintFormula_MixedContentItem,
  IConditionByFormula_MixedContentItem,
  IIntegerValueVariationPoint_MixedContentItem,
  INumericalValueVariationPoint_MixedContentItem,
  IPositiveIntegerValueVariationPoint_MixedContentItem,
  ISingleLanguageUnitNames_MixedContentItem,
  IBooleanValueVariationPoint_MixedContentItem,
  ITimeValueValueVariationPoint_MixedContentItem,
  IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem,
  IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem,
  IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem,
  IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem,
  IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem,
  IFloatValueVariationPoint_MixedContentItem,
  ILimit_MixedContentItem,
  INameTokenValueVariationPoint_MixedContentItem,
  IUnlimitedIntegerValueVariationPoint_MixedContentItem,
  ITimingConditionFormula_MixedContentItem,
  ITdEventOccurrenceExpressionFormula_MixedContentItem,
  IEcucQueryExpression_MixedContentItem,
  IEcucConditionFormula_MixedContentItem,
  IEcucParameterDerivationFormula_MixedContentItem,
  IFmConditionByFeaturesAndAttributes_MixedContentItem,
  IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem,
  IStringObject
{
  private string _value;
  private static ITypeDescriptor _typeDescriptor;

  public StringObject()
  {
  }

  public StringObject(IAutosarObjectBase parent) : base((IAutosarObjectBase)parent)
  {
  }

  // Stored as given, with no check, and null is allowed.
  public string Value
  {
    get => this._value;
    set => this._value = value;
  }

  // A leaf: it reports itself and never changes the visitor's CurrentLevel.
  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    if (this.IsDeleted)
      return;
    visitor.Visit<StringObject>(this, role);
  }

  public static ITypeDescriptor TypeDescriptor
  {
    get
    {
      // Built once on first access and cached. The single Value descriptor is taken by name from
      // the interface helper's descriptor.
      if (StringObject._typeDescriptor == null)
      {
        StringObject._typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof (StringObject));
        StringObject._typeDescriptor.XsdName = "System.StringObject";
        StringObject._typeDescriptor.QualifiedName = "String";
        StringObject._typeDescriptor.Description = "This class wraps a value of simple type System.String as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
        StringObject._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        StringObject._typeDescriptor.LifeCycleStatus = "valid";
        StringObject._typeDescriptor.RealizedInterfaceDescriptors.Add(IStringObjectHelper.TypeDescriptor);
        StringObject._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        StringObject._typeDescriptor.PropertyDescriptors.Add(IStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
      }
      return StringObject._typeDescriptor;
    }
  }

  public override ITypeDescriptor GetTypeDescriptor() => StringObject.TypeDescriptor;

  // Adds only Value to the base class's properties. Base names win, and an unknown name gives null
  // with found set to false.
  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    object propertyValue = base.GetPropertyValue(propertyName, ref found);
    if (found)
      return propertyValue;
    if (!(propertyName == "Value"))
    {
      found = false;
      return (object)null;
    }
    found = true;
    return (object)this.Value;
  }

  // A non-string value becomes null through as, and still counts as handled.
  public override bool SetPropertyValue(string propertyName, object value)
  {
    if (base.SetPropertyValue(propertyName, value))
      return true;
    if (propertyName == "Value")
    {
      this.Value = value as string;
      return true;
    }
    return false;
  }

  // Writes Value as escaped text after any base elements, with no element of its own.
  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    base.WriteElementsAsXml(xmlWriter);
    xmlWriter.WriteString(this.Value);
  }

  // Only a text node at the current position is read. ReadContentAsString joins adjacent text,
  // whitespace and CDATA, skips comments, and stops at the next element or end tag. For any other
  // node, Value keeps its previous content.
  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
    base.ReadElementsFromXml(xmlReader);
    if (xmlReader.NodeType != XmlNodeType.Text || xmlReader.IsEmptyElement)
      return;
    this.Value = xmlReader.ReadContentAsString();
  }
}
