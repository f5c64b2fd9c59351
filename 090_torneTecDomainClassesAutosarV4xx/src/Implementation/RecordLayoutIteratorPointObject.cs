namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>This class wraps a value of simple type RecordLayoutIteratorPoint as an object. 
  /// For example, this class is needed in choice collections to provide a unique element type. 
  /// Note, that choice elements cannot be pure simple types.</summary>
  public class RecordLayoutIteratorPointObject : AutosarObject, IRecordLayoutIteratorPointObject
  {
    /// <summary>
    /// The value starts as null until it is set or read from XML.
    /// </summary>
    private string _value = default;

    /// <summary>Creates a new instance of the <see cref="RecordLayoutIteratorPointObject"/>, which does not have a parent object.</summary>
    public RecordLayoutIteratorPointObject()
    {
    }

    /// <summary>Creates a new instance of the <see cref="RecordLayoutIteratorPointObject"/> with the given <see cref="IAutosarObjectBase"/> instance as its parent.</summary>
    public RecordLayoutIteratorPointObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>Getter for aggregated property <see cref="RecordLayoutIteratorPointObject.Value"/>.</summary>
    public string Value
    {
      get
      {
        return _value;
      }

      set
      {
        // Check facets of value. If value is invalid, submit an error to the AUTOSAR validator (if any exists) and continue anyway.
        if (!DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value))
        {
          // An invalid pattern is only reported and the value is still stored. Without a
          // referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
        }

        // Storing happens even after a failed facet check, so invalid text round-trips unchanged.
        _value = value;
      }
    }

    /// <summary>Calls <see cref="IVisitor.Visit{T}()"/> at the specified <paramref name="visitor"/>.
    /// <see cref="IVisitor.Visit{T}()"/> provides an extensible visitor pattern for <see cref="IAutosarObjectBase"/>.</summary>
    /// <param name="visitor">Visitor which defines an operation for each AUTOSAR object.</param>
    /// <param name="role">The role of the object in relation to the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string? role = null)
    {
      // Deleted objects are skipped so visitors never see them.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    /// <summary>Metatype of this class.</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Returns the <see cref="ITypeDescriptor"/> which describes the domain class <see cref="RecordLayoutIteratorPointObject"/>.</summary>
    /// <value>
    /// The object's <see cref="ITypeDescriptor"/>
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached in a static field; the null
        // check has no lock.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RecordLayoutIteratorPointObject));
          _typeDescriptor.XsdName = "RecordLayoutIteratorPointObject";
          // The qualified name is the wrapped simple type, not this wrapper class.
          _typeDescriptor.QualifiedName = "RecordLayoutIteratorPoint";
          _typeDescriptor.Description = "This class wraps a value of simple type RecordLayoutIteratorPoint as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecordLayoutIteratorPointObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRecordLayoutIteratorPointObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Returns the <see cref="ITypeDescriptor"/> which describes the type of this instance.</summary>
    /// <returns>The type's <see cref="ITypeDescriptor"/>.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>Generic getter for properties. This method calls internally the typed getter.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to <c>true</c>, if the property has been identified and read successfully.</param>
    /// <returns>Read value or null.</returns>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance at the name, so a base property with the same name
      // shadows Value.
      var res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      }

      switch (propertyName)
      {
        case "Value":
          {
            found = true;
            // Value is not optional, so found is true even when it holds null.
            return Value;
          }

        default:
          found = false;
          return null;
      }
    }

    /// <summary>Generic setter for properties. This method calls internally the typed setter.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns><c>true</c>, if the property has been identified and set successfully.</returns>
    public override bool SetPropertyValue(string propertyName, object? value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Value":
          {
            // A value that is not a string turns into null through the as cast, yet the call still
            // reports success.
            Value = value as string;
            return true;
          }

        default:
          return false;
      }
    }

    /// <summary>XML writer. This method calls <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.
    /// Classes which not derive from an AUTOSAR base class must call <see cref="XmlFormatHelpers.WriteAttributesAsXml"/> 
    /// once before the first call of <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.</summary>
    /// <param name="xmlWriter">The XML writer used for serialization. The writer must be set to a valid position, 
    /// i.e. the right element start tag has been already written before.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The value is written as bare text inside the parent's element, not as a child element.
      xmlWriter.WriteString(Value);
    }

    /// <summary>XML reader. This method reads all XML elements for this class. Please use <see cref="XmlFormatUtilities.UpdateElementsFromXml"/>, 
    /// in order to update all child elements uniformly.
    /// This method does not read the end tag after reading all elements.</summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Only a text node is read; an empty element leaves the value at its previous content,
      // usually null.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        Value = xmlReader.ReadContentAsString();
      }
    }
  }
}
