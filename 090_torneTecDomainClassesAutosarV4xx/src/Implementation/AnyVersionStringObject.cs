/*
 * Holds one AnyVersionString value as a model object. Assigning Value checks it against the facet
 * rules and reports a failure to the validator, but stores the string anyway. The type descriptor
 * is built on first access. Reading or writing a property by name asks the base class first and
 * handles only "Value" itself. XML output writes the value as plain text, and XML input takes it
 * only from a text node.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type AnyVersionString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public partial class AnyVersionStringObject : AutosarObject, IAnyVersionStringObject
  {
    #region fields
    /// <summary>
    /// Backing store for Value; it can hold a string that failed the facet check, since the setter
    /// never rejects input.
    /// </summary>
    private string _value;
    private static ITypeDescriptor _typeDescriptor;    
    #endregion

    #region constructors
    /// <summary>
    /// <b>Default Constructor</b>
    /// </summary>
    public AnyVersionStringObject()
      : base()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AnyVersionStringObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region other instance members

    #region properties
    /// <summary>
    /// This represents any identifier for a (file-) version so that formats other than the ${code.RegEx:asr_version_f.xsd.xml(0036)} can be covered, in particular ARML.
    /// </summary>
    public string Value
    {
      get { return _value; }
      set
      {
        // A failed check only submits a validator message; the assignment on the following line
        // still runs, so invalid text stays in the model.
        if (! DomainClassHelpers.CheckAnyVersionStringFacets(value))
        {
          // With no referrable ancestor, the null-conditional gives null, and concatenating null
          // yields just "/.../" as the reported path.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
        }
        _value = value;
      }
    }    
    #endregion

    #region implementation of methods defined in the torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase interface
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == false)
      {
        visitor.Visit(this, role);
      }
    }      
    #endregion

    #region implementation of methods with default implementation defined in the torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase interface    
    /// <summary>
    /// Accesses the static type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is created once and cached in the static field, so every instance shares
        // it; its "Value" property descriptor is taken from the interface helper's descriptor
        // rather than built here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AnyVersionStringObject));
          _typeDescriptor.XsdName = "AnyVersionStringObject";
          _typeDescriptor.QualifiedName = "AnyVersionString";
          _typeDescriptor.Description = @"This class wraps a value of simple type AnyVersionString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyVersionStringObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAnyVersionStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
      // The base class gets the first chance at the name; "Value" is matched only when the base
      // reports not found.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Value")
      {
        found = true;
        return this.Value;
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
        // A non-string argument becomes null through the cast, still passes through the validating
        // setter, and the method returns true.
        this.Value = value as string;
        return true;
      }
      return false;
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      xmlWriter.WriteString(this.Value);
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The value is read only when the reader already sits on a text node; for an element without
      // text, Value keeps its previous content. ReadContentAsString also moves the reader past the
      // text.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.Value = xmlReader.ReadContentAsString();
      }
    }
    #endregion
    #endregion
  }
}
