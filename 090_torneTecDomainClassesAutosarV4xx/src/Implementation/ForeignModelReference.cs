/*
 * Stores a late-binding reference to a model element as three strings. Base and Dest are
 * serialized as XML attributes BASE and DEST, and Value as the element's text content. The element
 * has no child objects, so visiting touches only itself and deletion has nothing to detach.
 */
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ForeignModelReference : AutosarObject, IForeignModelReference
	{
 private string _base;
 private string _dest;
 private string _value;
 private static ITypeDescriptor _typeDescriptor;

 public ForeignModelReference() : base() {}
 public ForeignModelReference(IAutosarObjectBase parent) : base(parent) {}

 public string Base
 {
 get { return this._base; }
 set { this._base = value; }
 }

 public string Dest
 {
 get { return this._dest; }
 set { this._dest = value; }
 }

 public string Value
 {
 get { return this._value; }
 set { this._value = value; }
 }

 public override void AcceptVisitor(IVisitor visitor, string role = null)
 {
 // With no children, the visitor sees only this object and CurrentLevel is left unchanged.
 if (IsDeleted == true) return; // deleted elements are not "visited"

 visitor.Visit(this, role);
 }

 public static new ITypeDescriptor TypeDescriptor
 {
 get
 {
 if (_typeDescriptor == null)
 {
 _typeDescriptor = new TypeDescriptor(typeof(ForeignModelReference));
 _typeDescriptor.XsdName = "FOREIGN-MODEL-REFERENCE";
 _typeDescriptor.QualifiedName = "ForeignModelReference";
 _typeDescriptor.Description = "This meta-class represents the ability to express a late binding reference to a foreign model element. The foreign model element can be from every model. Even if it is modeled according to the association representation, it is not limited to refer to AUTOSAR model elements.";
 _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
 _typeDescriptor.LifeCycleStatus = "valid";
 // all realizes interface descriptors
 _typeDescriptor.RealizedInterfaceDescriptors.Add(IForeignModelReferenceHelper.TypeDescriptor);
 _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
 // add properties of this class
 _typeDescriptor.PropertyDescriptors.Add(IForeignModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Base"]);
 _typeDescriptor.PropertyDescriptors.Add(IForeignModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
 _typeDescriptor.PropertyDescriptors.Add(IForeignModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Value"]);
 }
 return _typeDescriptor;
 }
 }

 public override ITypeDescriptor GetTypeDescriptor()
 {
 return TypeDescriptor;
 }

 public override object GetPropertyValue(string propertyName, ref bool found)
 {
 // Base names win; otherwise Base, Dest or Value is returned, and any other name reports found =
 // false.
 object baseValue = base.GetPropertyValue(propertyName, ref found);
 if (found == true) return baseValue;

 if (propertyName == "Base")
 {
 found = true;
 return Base;
 }
 if (propertyName == "Dest")
 {
 found = true;
 return Dest;
 }
 if (propertyName == "Value")
 {
 found = true;
 return Value;
 }
 found = false;
 return null;
 }

 public override bool SetPropertyValue(string propertyName, object value)
 {
 if (base.SetPropertyValue(propertyName, value) == true) return true;

 if (propertyName == "Base")
 {
 // A non-string value becomes null through the 'as' cast, clearing the property while still
 // reporting success.
 this.Base = value as string;
 return true;
 }
 if (propertyName == "Dest")
 {
 this.Dest = value as string;
 return true;
 }
 if (propertyName == "Value")
 {
 this.Value = value as string;
 return true;
 }
 return false;
 }

 public override void WriteAttributesAsXml(XmlWriter xmlWriter)
 {
 base.WriteAttributesAsXml(xmlWriter);
 // Each attribute is written only when its string is non-null, so an unset Base or Dest leaves no
 // attribute at all.
 if (Base != null)
 {
 xmlWriter.WriteStartAttribute("BASE");
 xmlWriter.WriteString(Base);
 xmlWriter.WriteEndAttribute();
 }
 if (Dest != null)
 {
 xmlWriter.WriteStartAttribute("DEST");
 xmlWriter.WriteString(Dest);
 xmlWriter.WriteEndAttribute();
 }
 }

 public override void WriteElementsAsXml(XmlWriter xmlWriter)
 {
 base.WriteElementsAsXml(xmlWriter);
 // Value is written as the element's text content directly, with no wrapping element.
 xmlWriter.WriteString(Value);
 }

 /// <summary>
 /// Handles the single attribute the reader is currently on, matched by local name; attributes
 /// other than BASE and DEST are ignored here.
 /// </summary>
 public override void ReadAttributesFromXml(XmlReader xmlReader)
 {
 base.ReadAttributesFromXml(xmlReader);
 if (xmlReader.LocalName == "BASE")
 {
 Base = xmlReader.ReadContentAsString();
 return;
 }
 if (xmlReader.LocalName == "DEST")
 {
 Dest = xmlReader.ReadContentAsString();
 return;
 }
 }

 public override void ReadElementsFromXml(XmlReader xmlReader)
 {
 base.ReadElementsFromXml(xmlReader);
 // Value is taken only when the reader sits on a text node. An element without text leaves Value
 // as it was, which is null for a new object.
 if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false) Value = xmlReader.ReadContentAsString();
 }
	}
}
