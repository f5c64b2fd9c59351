/*
 * Wraps a single CIdentifierSimple string so it can stand as an object element, such as an entry
 * in a choice collection. The Value setter checks the string against the type's facets and reports
 * a pattern failure to the shared validator. Property access by name, visitor traversal and XML
 * text content all go through Value. The type metadata is built lazily in a static descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type CIdentifierSimple as an object.  For
  /// example, this class is needed in choice collections to provide a unique
  /// element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  [TypeConverter(typeof(TypeConverter))]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class CIdentifierSimpleObject: AutosarObject, ICIdentifierSimpleObject
  {
    #region constructors

    public CIdentifierSimpleObject()
    {
    }

    public CIdentifierSimpleObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region interface properties

    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        // Checks the new string against the CIdentifierSimple facets held by DomainClassHelpers.
        if (!DomainClassHelpers.CheckCIdentifierSimpleFacets(value))
        {
          // The path in the message comes from the nearest referrable ancestor, if there is one;
          // without one the path is left empty.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
        }
        // Stored whether or not the check above passed.
        _value = value;
      }
    }
    #endregion

    #region methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted wrapper is skipped, so the visitor never sees it.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first read and cached in the static field, so later reads return the same
        // descriptor. Value's property descriptor is taken from the interface helper, so the class
        // and the interface share one entry.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CIdentifierSimpleObject));
          _typeDescriptor.XsdName = "CIdentifierSimpleObject";
          _typeDescriptor.QualifiedName = "CIdentifierSimple";
          _typeDescriptor.Description = "This class wraps a value of simple type CIdentifierSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICIdentifierSimpleObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICIdentifierSimpleObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
      // The base class answers first, so its property names take precedence over Value.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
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
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Value")
      {
        // A non-string argument is turned into null by the as cast before it reaches the Value
        // setter.
        Value = value as string;
        return true;
      }
      return false;
    }

    [ExcludeFromCodeCoverage()]
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Value is written as the element's text content, with no child element around it.
      xmlWriter.WriteString(Value);
    }

    [ExcludeFromCodeCoverage()]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only a text node is read; for any other node Value keeps its previous content.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        Value = xmlReader.ReadContentAsString();
      }
    }
    #endregion

  #region fields

    private string _value;
    private static ITypeDescriptor _typeDescriptor;
  #endregion
  }
}
