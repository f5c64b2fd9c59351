/*
 * Models a configuration value that holds a flat reference to a model element, along with an
 * optional index and a reference to its definition. Reflective access runs through a lazily built
 * static type descriptor and the name-based GetPropertyValue/SetPropertyValue, and both of these
 * consult the base class first. The two reference objects are created on first access, with this
 * instance passed as their parent. Serialization writes the base elements and then INDEX,
 * DEFINITION-REF and VALUE-REF in that order, and reading expects the same sequence. A visitor
 * walks the inherited children and then both references, bounded by its level limit.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;
using global::System;
using global::System.Collections;
using global::System.Xml;
using global::torneTec.DomainClasses.Autosar.Foundation;
using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
public class ApmcUriForeignReferenceValue : AutosarIdentifiableObject, IApmcUriForeignReferenceValue, IApmcContainerValue_Element
{
  /// <summary>
  /// Kept as text, not as a number. Null means no INDEX element is written.
  /// </summary>
  private string _index;
  private IApmcContainerElementDefObjectRef _definitionRef;
  private IReferrableObjectRef _valueRef;
  /// <summary>
  /// Shared by every instance and filled once by the TypeDescriptor getter.
  /// </summary>
  private static ITypeDescriptor _typeDescriptor;
  public ApmcUriForeignReferenceValue()
      : base()
  {
  }
  public ApmcUriForeignReferenceValue(IAutosarObjectBase parent)
      : base(parent)
  {
  }
  public ApmcUriForeignReferenceValue(string shortName)
      : base(shortName)
  {
  }
  public string Index
  {
    get
    {
      return this._index;
    }
    set
    {
      // A value that fails the positive-integer check is reported to the validator but still
      // stored, so invalid input read from XML is kept rather than rejected.
      if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
      {
        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Index", value, null));
      }
      this._index = value;
    }
  }
  public IApmcContainerElementDefObjectRef DefinitionRef
  {
    get
    {
      // Created lazily, so this getter never returns null. Reading it on a fresh object, even
      // while writing or visiting, creates an empty reference owned by this instance.
      if (this._definitionRef == null)
      {
        this._definitionRef = new ApmcContainerElementDefObjectRef(this);
      }
      return this._definitionRef;
    }
  }
  public IReferrableObjectRef ValueRef
  {
    get
    {
      if (this._valueRef == null)
      {
        this._valueRef = new ReferrableObjectRef(this);
      }
      return this._valueRef;
    }
  }
  /// <summary>
  /// Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations. The
  /// first non-null match wins, so a short name found in Desc hides the same name further down.
  /// LongName, ShortNameFragments and the two references are not searched.
  /// </summary>
  public override IAutosarReferrableObject this[string shortName]
  {
    get
    {
      IAutosarReferrableObject result;
      if (this.Desc != null)
      {
        result = this.Desc[shortName];
        if (result != null)
        {
          return result;
        }
      }
      if (this.AdminData != null)
      {
        result = this.AdminData[shortName];
        if (result != null)
        {
          return result;
        }
      }
      if (this.Introduction != null)
      {
        result = this.Introduction[shortName];
        if (result != null)
        {
          return result;
        }
      }
      // Annotations is dereferenced with no null test, as it is in AcceptVisitor and DeleteChild.
      result = this.Annotations[shortName];
      if (result != null)
      {
        return result;
      }
      return null;
    }
  }
  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    // A deleted object is neither reported to the visitor nor descended into.
    if (base.IsDeleted)
    {
      return;
    }
    visitor.Visit(this, role);
    // Children are visited one level deeper than this object. For example, with CurrentLevel 0 and
    // MaxLevel 0 the level becomes 1, every check below fails, and only this object is visited.
    visitor.CurrentLevel++;
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
    {
      this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
    {
      this.LongName.AcceptVisitor(visitor, "LongName");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
    {
      this.Desc.AcceptVisitor(visitor, "Desc");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
    {
      this.AdminData.AcceptVisitor(visitor, "AdminData");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
    {
      this.Introduction.AcceptVisitor(visitor, "Introduction");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
    {
      this.Annotations.AcceptVisitor(visitor, "Annotations");
    }
    // The lazy getters make this test pass every time, so both references are visited even when
    // they have no target.
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefinitionRef != null)
    {
      this.DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValueRef != null)
    {
      this.ValueRef.AcceptVisitor(visitor, "ValueRef");
    }
    // Restores the level so that siblings visited after this object start from the caller's depth.
    visitor.CurrentLevel--;
  }
  public static new ITypeDescriptor TypeDescriptor
  {
    get
    {
      if (_typeDescriptor == null)
      {
        // Built on the first request and then reused. The base descriptor and the interface
        // descriptors let the type be treated as any of the AUTOSAR interfaces it realizes.
        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcUriForeignReferenceValue));
        _typeDescriptor.XsdName = "APMC-URI-FOREIGN-REFERENCE-VALUE";
        _typeDescriptor.QualifiedName = "ApmcUriForeignReferenceValue";
        _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist. [LifeCycleStatus = CANDIDATE!!!]";
        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "candidate";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUriForeignReferenceValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractReferenceValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        // The class's own three properties reuse the descriptors published by the interface
        // helpers, looked up by name. These names match the ones handled in GetPropertyValue and
        // SetPropertyValue.
        _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcUriForeignReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueRef"]);
      }
      return _typeDescriptor;
    }
  }
  public override ITypeDescriptor GetTypeDescriptor()
  {
    return ApmcUriForeignReferenceValue.TypeDescriptor;
  }
  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    // Base properties are resolved first, so a name the base recognises never reaches the checks
    // below.
    object result = base.GetPropertyValue(propertyName, ref found);
    if (found)
    {
      return result;
    }
    if (propertyName == "Index")
    {
      found = true;
      return this.Index;
    }
    if (propertyName == "DefinitionRef")
    {
      found = true;
      return this.DefinitionRef;
    }
    if (propertyName == "ValueRef")
    {
      found = true;
      return this.ValueRef;
    }
    // An unknown name is reported through found, because null is also a valid value for Index.
    found = false;
    return null;
  }
  public override bool SetPropertyValue(string propertyName, object value)
  {
    if (base.SetPropertyValue(propertyName, value))
    {
      return true;
    }
    if (propertyName == "Index")
    {
      // A non-string value becomes null, which clears Index after it passes through the setter's
      // validation.
      this.Index = value as string;
      return true;
    }
    if (propertyName == "DefinitionRef")
    {
      // Replacing either reference object is refused. Callers have to work with the instance
      // returned by the getter.
      throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUriForeignReferenceValue.DefinitionRef' is readonly.");
    }
    // Returns false for an unknown name so the caller can report or handle the miss itself.
    if (!(propertyName == "ValueRef"))
    {
      return false;
    }
    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUriForeignReferenceValue.ValueRef' is readonly.");
  }
  public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
  {
    if (objectToBeDeleted != null)
    {
      // The target's own children are cleared recursively and the target is flagged deleted before
      // it is detached from this object.
      objectToBeDeleted.DeleteChild(null);
      objectToBeDeleted.IsDeleted = true;
    }
    // A null argument matches the first branch, so every child is cleared.
    if (objectToBeDeleted == null)
    {
      this.ShortNameFragments.DeleteChild(null);
      this.LongName = null;
      this.Desc = null;
      this.AdminData = null;
      this.Introduction = null;
      this.Annotations.DeleteChild(null);
    }
    else if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
    {
      this.ShortNameFragments.DeleteChild(objectToBeDeleted);
    }
    else if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
    {
      this.LongName = null;
    }
    else if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
    {
      this.Desc = null;
    }
    else if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
    {
      this.AdminData = null;
    }
    else if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
    {
      this.Introduction = null;
    }
    else
    {
      // Any object not matched above must be an annotation, otherwise this throws. DefinitionRef
      // and ValueRef match no branch, so passing either one ends here.
      if (objectToBeDeleted != null && !this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      this.Annotations.DeleteChild(objectToBeDeleted);
    }
  }
  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    base.WriteElementsAsXml(xmlWriter);
    // Tested on the field, so an empty string is still written as an empty INDEX element.
    if (this._index != null)
    {
      xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(this.Index);
      xmlWriter.WriteEndElement();
    }
    // A reference with a null or empty TargetPath is omitted. For example, a freshly created
    // object writes no DEFINITION-REF or VALUE-REF at all.
    if (this.DefinitionRef != null && !string.IsNullOrEmpty(this.DefinitionRef.TargetPath))
    {
      xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
      this.DefinitionRef.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    if (this.ValueRef != null && !string.IsNullOrEmpty(this.ValueRef.TargetPath))
    {
      xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
      this.ValueRef.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
  }
  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
    base.ReadElementsFromXml(xmlReader);
    // Each branch consumes its element only if the reader is positioned on it. Elements must
    // therefore arrive in the same order WriteElementsAsXml emits them, and a missing element is
    // simply skipped.
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
    {
      // For a non-empty INDEX the reader moves onto the text node, checks it, and reads it as a
      // string. An empty element leaves Index unchanged.
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
        this.Index = xmlReader.ReadContentAsString();
      }
      // Moves the reader past the INDEX element so that the reference checks below see the next
      // sibling.
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
    {
      this.DefinitionRef.ReadFromXml(xmlReader);
      xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-REF")
    {
      this.ValueRef.ReadFromXml(xmlReader);
      xmlReader.Read();
    }
  }
}
