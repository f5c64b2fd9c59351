using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type AnyServiceInstanceId as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public partial class AnyServiceInstanceIdObject : AutosarObject, IAnyServiceInstanceIdObject
  {
    #region fields
    private string _value;
    private static ITypeDescriptor _typeDescriptor;    
    #endregion

    #region constructors
    /// <summary>
    /// <b>Default Constructor</b>
    /// </summary>
    public AnyServiceInstanceIdObject()
      : base()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AnyServiceInstanceIdObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region other instance members

    #region properties
    /// <summary>
    /// This attribute represents a value with CDATA.  The simple type "AnyServiceInstanceId" represents an ID part of a service instance id:  2147483647 = (2^31 - 1) enabling the use of signed int.
    /// </summary>
    public string Value
    {
      get { return _value; }
      set
      {
        // A value that breaks the facets is reported to the validator but stored anyway, so
        // invalid input can still be loaded and written back.
        if (! DomainClassHelpers.CheckAnyServiceInstanceIdFacets(value))
        {
          // GetAncestor returns null for an object with no referrable ancestor; the reported path
          // then starts with no ancestor element path.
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
        // Leaf node: nothing is below it, so the visitor depth is not changed.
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
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AnyServiceInstanceIdObject));
          _typeDescriptor.XsdName = "AnyServiceInstanceIdObject";
          // QualifiedName is the simple type's name, not the wrapper class name used for XsdName.
          _typeDescriptor.QualifiedName = "AnyServiceInstanceId";
          _typeDescriptor.Description = @"This class wraps a value of simple type AnyServiceInstanceId as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyServiceInstanceIdObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAnyServiceInstanceIdObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
        this.Value = value as string;
        return true;
      }
      return false;
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The value is written as plain text inside the element that the caller opened, with no
      // child element of its own.
      xmlWriter.WriteString(this.Value);
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only a text node is taken as the value; an empty element leaves Value null.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // Goes through the setter, so a value read from a file is checked against the facets as
        // well.
        this.Value = xmlReader.ReadContentAsString();
      }
    }
    #endregion
    #endregion
  }
}
