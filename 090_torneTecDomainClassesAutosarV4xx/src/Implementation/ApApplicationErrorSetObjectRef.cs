  /*
   * Represents a reference to an ApApplicationErrorSet, tagged with a Dest kind and an optional
   * blueprint value. Setting Target stores the referenced object in TargetAsReferrable and sets
   * Dest. Reading Target gives back the object only while Dest matches. In XML, DEST and
   * BLUEPRINT-VALUE are written and read as attributes, and enum names are mapped from underscores
   * to hyphens and back.
   */
  using System;
  using System.Xml;
  using System.Xml.Schema;
  using System.ComponentModel;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
  {
    public class ApApplicationErrorSetObjectRef : AutosarObjectRef, IApApplicationErrorSetObjectRef
    {
      #region Private Fields
      private ApApplicationErrorSetSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Properties
      public ApApplicationErrorSetSubtypesEnum Dest
      {
        get
        {
          return _dest;
        }
        set
        {
          _dest = value;
        }
      }

      public string BlueprintValue
      {
        get
        {
          return _blueprintValue;
        }
        set
        {
          _blueprintValue = value;
        }
      }

      public V4xx.IApApplicationErrorSet Target
      {
        get
        {
          // Returns null whenever Dest holds any other value, even if TargetAsReferrable is set.
          // The "as" cast also gives null when the stored object is not an IApApplicationErrorSet.
          if ( Dest == ApApplicationErrorSetSubtypesEnum.AP_APPLICATION_ERROR_SET)
          {
            return TargetAsReferrable as V4xx.IApApplicationErrorSet;
          }
          return null;
        }
        set
        {
          // Dest is set even when value is null.
          TargetAsReferrable = value;
          Dest = ApApplicationErrorSetSubtypesEnum.AP_APPLICATION_ERROR_SET;
        }
      }
      #endregion

      #region Methods

      #region Constructors
      public ApApplicationErrorSetObjectRef()
      {
      }

      public ApApplicationErrorSetObjectRef(IAutosarObjectBase parent)
        : base(parent)
      {
      }
      #endregion

      #region Accept Visitor function
      /// <summary>
      /// A reference has no child elements, so it visits only itself and leaves the visitor's level
      /// unchanged.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        if (IsDeleted)
          return;
        visitor.Visit(this, role);
      }
      #endregion

      #region Type Descriptor Methods

      public static new ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApApplicationErrorSetObjectRef));
            _typeDescriptor.XsdName = "ApApplicationErrorSetObjectRef";
            _typeDescriptor.QualifiedName = "ApApplicationErrorSetObjectRef";
            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApApplicationErrorSetObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.PropertyDescriptors.Add(IApApplicationErrorSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
        var result = base.GetPropertyValue (propertyName, ref found);
        if (found)
          return result;

        if (propertyName == "Dest")
        {
          found = true;
          return Dest;
        }

        if (propertyName == "BlueprintValue")
        {
          found = true;
          return BlueprintValue;
        }

        found = false;
        return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue (propertyName, value))
          return true;

        if (propertyName == "Dest")
        {
          // This cast unboxes the value, so a null value throws instead of resetting Dest.
          Dest = (ApApplicationErrorSetSubtypesEnum)value;
          return true;
        }

        if (propertyName == "BlueprintValue")
        {
          // A value that is not a string sets BlueprintValue to null.
          BlueprintValue = value as string;
          return true;
        }

        return false;
      }

      #endregion

      #region Serialization and Deserialization of XML
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
        base.WriteAttributesAsXml (xmlWriter);
        // DEST is always written, while BLUEPRINT-VALUE is written only when it is non-null. For
        // example, AP_APPLICATION_ERROR_SET is written as AP-APPLICATION-ERROR-SET.
        xmlWriter.WriteStartAttribute ("DEST");
        xmlWriter.WriteString (Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute ();
        if (BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute ("BLUEPRINT-VALUE");
          xmlWriter.WriteString (BlueprintValue);
          xmlWriter.WriteEndAttribute ();
        }
      }

      /// <summary>
      /// Handles only the attribute the reader is positioned on, matching it by LocalName. Any
      /// other attribute is left to the base class.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
        base.ReadAttributesFromXml (xmlReader);
        if (xmlReader.LocalName == "DEST")
        {
          ApApplicationErrorSetSubtypesEnum val;
          // Reverses the hyphen mapping used when writing. If TryParseEnum returns false, Dest
          // keeps its current value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
            Dest = val;
          return;
        }
        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          BlueprintValue = xmlReader.ReadContentAsString ();
          return;
        }
      }
      #endregion

      #endregion
    }
  }
