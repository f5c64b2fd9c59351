/*
 * Holds one revision label string as an AutosarObject, like the plain string wrapper but with a
 * format check on every assignment. SetPropertyValue and ReadElementsFromXml both assign through
 * the Value setter, so strings set by name and strings loaded from XML are checked the same way as
 * direct assignments. The object has no children, so visiting and XML handling cover only the text
 * value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class StrongRevisionLabelStringObject : AutosarObject, IStrongRevisionLabelStringObject
{
  private string _value;
  private static ITypeDescriptor _typeDescriptor;

  public StrongRevisionLabelStringObject()
  {
  }

  public StrongRevisionLabelStringObject(IAutosarObjectBase parent) : base((IAutosarObjectBase)parent)
  {
  }

  public string Value
  {
    get => this._value;
    set
    {
      // A facet failure is only reported to the validator; the value is still stored. Building the
      // message path calls GetAncestor. Without a referrable ancestor the path is just "/.../".
      if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
        FoundationMain.Validator.SubmitMessage((object) this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", (object) value, (string) null));
      this._value = value;
    }
  }

  /// <summary>
  /// A leaf: it reports itself and never changes the visitor's CurrentLevel.
  /// </summary>
  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    if (this.IsDeleted)
      return;
    visitor.Visit<StrongRevisionLabelStringObject>(this, role);
  }

  public static ITypeDescriptor TypeDescriptor
  {
    get
    {
      // Built once on first access and cached. The single Value descriptor is taken by name from
      // the interface helper's descriptor.
      if (StrongRevisionLabelStringObject._typeDescriptor == null)
      {
        StrongRevisionLabelStringObject._typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof (StrongRevisionLabelStringObject));
        StrongRevisionLabelStringObject._typeDescriptor.XsdName = "StrongRevisionLabelStringObject";
        StrongRevisionLabelStringObject._typeDescriptor.QualifiedName = "StrongRevisionLabelString";
        StrongRevisionLabelStringObject._typeDescriptor.Description = "This class wraps a value of simple type StrongRevisionLabelString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
        StrongRevisionLabelStringObject._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        StrongRevisionLabelStringObject._typeDescriptor.LifeCycleStatus = "valid";
        StrongRevisionLabelStringObject._typeDescriptor.RealizedInterfaceDescriptors.Add(IStrongRevisionLabelStringObjectHelper.TypeDescriptor);
        StrongRevisionLabelStringObject._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        StrongRevisionLabelStringObject._typeDescriptor.PropertyDescriptors.Add(IStrongRevisionLabelStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
      }
      return StrongRevisionLabelStringObject._typeDescriptor;
    }
  }

  public override ITypeDescriptor GetTypeDescriptor() => StrongRevisionLabelStringObject.TypeDescriptor;

  /// <summary>
  /// Adds only Value to the base class's properties. Base names win, and an unknown name gives null
  /// with found set to false.
  /// </summary>
  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    object propertyValue = base.GetPropertyValue(propertyName, ref found);
    if (found)
      return propertyValue;
    if (!(propertyName == "Value"))
    {
      found = false;
      return (object) null;
    }
    found = true;
    return (object) this.Value;
  }

  /// <summary>
  /// A non-string value reaches the setter as null, which is then checked like any other string.
  /// </summary>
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

  /// <summary>
  /// Writes Value as escaped text after any base elements, with no element of its own.
  /// </summary>
  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    base.WriteElementsAsXml(xmlWriter);
    xmlWriter.WriteString(this.Value);
  }

  /// <summary>
  /// Only a text node at the current position is read, and the result goes through the checking
  /// setter. For any other node, Value keeps its previous content.
  /// </summary>
  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
    base.ReadElementsFromXml(xmlReader);
    if (xmlReader.NodeType != XmlNodeType.Text || xmlReader.IsEmptyElement)
      return;
    this.Value = xmlReader.ReadContentAsString();
  }
}
