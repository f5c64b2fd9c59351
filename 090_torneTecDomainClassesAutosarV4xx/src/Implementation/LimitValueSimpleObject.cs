/*
 * Wraps one string Value in an object so it can stand as an element on its own. The setter checks
 * the value against the type's facets and sends a pattern-constraint message to the validator when
 * the check fails. The value is stored whether or not the check passes. In XML the value is the
 * element's text content: it is written as text after whatever the base writes, and read back from
 * a text node.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type LimitValueSimple as an object. For example,
  /// this class is needed in choice collections to provide a unique element type.
  /// Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class LimitValueSimpleObject : AutosarObject, ILimitValueSimpleObject
  {
    string _value;

    static ITypeDescriptor _typeDescriptor;

    public LimitValueSimpleObject()
    { }

    public LimitValueSimpleObject(IAutosarObjectBase parent)
      : base(parent) { }

    public string Value
    {
      get { return _value; }
      set
      {
        // The message path comes from the nearest referrable ancestor. Without a referrable
        // ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckLimitValueSimpleFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
        // A value that fails the facet check is still stored; the failure is only reported.
        _value = value;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so the visitor is not called for them.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built on first access and cached in the static field for every later call.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LimitValueSimpleObject));
          _typeDescriptor.XsdName = "LimitValueSimpleObject";
          _typeDescriptor.QualifiedName = "LimitValueSimple";
          _typeDescriptor.Description = "This class wraps a value of simple type LimitValueSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILimitValueSimpleObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ILimitValueSimpleObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base is asked first. Only when it does not know the name is "Value" handled here, and
    /// any other name gives found false and null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      switch (propertyName)
      {
        case "Value": found = true; return Value;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Value":
          // A value that is not a string becomes null through "as". That null still goes through
          // the setter and its facet check.
          Value = value as String;
          return true;
      }
      return false;
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // No element of its own is written here; the value goes out as text inside the element the
      // caller has opened.
      xmlWriter.WriteString(Value);
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The value is read only when the reader is on a text node. Otherwise Value keeps whatever
      // it held before.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
        Value = xmlReader.ReadContentAsString();
    }
  }
}
