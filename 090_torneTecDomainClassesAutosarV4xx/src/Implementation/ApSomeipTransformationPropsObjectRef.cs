/*
 * Represents a reference to an adaptive-platform SOME/IP transformation props element, with the
 * target subtype held in Dest and an optional blueprint value. The Target property resolves
 * through the base class's TargetAsReferrable, but only while Dest names the one subtype the
 * switch handles. A lazily built static type descriptor registers Dest and BlueprintValue, which
 * the name-based GetPropertyValue/SetPropertyValue also serve after the base class declines a
 * name. XML round-tripping maps both properties to the DEST and BLUEPRINT-VALUE attributes.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ApSomeipTransformationPropsObjectRef : AutosarObjectRef, IApSomeipTransformationPropsObjectRef
  {
    #region Constructors

    public ApSomeipTransformationPropsObjectRef()
      : base()
    {
    }

    public ApSomeipTransformationPropsObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Public Properties

    public ApSomeipTransformationPropsSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    #endregion

    #region Overrides of Reference Object

    public IApSomeipTransformationProps Target
    {
      get
      {
        // Dest gates the lookup, so if Dest holds any other value the getter returns null even
        // when TargetAsReferrable is set. The `as` cast also yields null when the stored object
        // does not implement the interface.
        switch (Dest)
        {
          case ApSomeipTransformationPropsSubtypesEnum.AP_SOMEIP_TRANSFORMATION_PROPS:
            {
              return TargetAsReferrable as IApSomeipTransformationProps;
            }
        }
        return null;
      }
      set
      {
        // The explicit cast throws InvalidCastException for an object that is not an
        // IAutosarReferrableObject; null passes through. Dest is set unconditionally afterwards,
        // so assigning null still marks the subtype.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = ApSomeipTransformationPropsSubtypesEnum.AP_SOMEIP_TRANSFORMATION_PROPS;
      }
    }
    #endregion

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is not reported to the visitor at all.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #region MetaModel
    /// <summary>
    /// Gets a model element describing this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and cached in the static field, so later calls
        // return the same instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApSomeipTransformationPropsObjectRef));
          _typeDescriptor.XsdName = "ApSomeipTransformationPropsObjectRef";
          _typeDescriptor.QualifiedName = "ApSomeipTransformationPropsObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApSomeipTransformationPropsObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers' descriptors rather
          // than created here.
          _typeDescriptor.PropertyDescriptors.Add(IApSomeipTransformationPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion
    #region Overridden PropertyGet/Set
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // the cases below.
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      switch (propertyName)
      {
        case "Dest":
          {
            found = true;
            return this.Dest;
          }
        case "BlueprintValue":
          {
            found = true;
            return this.BlueprintValue;
          }
      }
      // Resets the flag for unknown names, since the base call may have left it set.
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
        case "Dest":
          {
            // This is a direct unboxing cast, so a value that is not this enum type throws instead
            // of returning false.
            Dest = (ApSomeipTransformationPropsSubtypesEnum)value;
            return true;
          }
        case "BlueprintValue":
          {
            // A non-string value becomes null here and the method still reports success.
            BlueprintValue = value as string;
            return true;
          }
      }
      return false;
    }

    #endregion

    #region Xml Reading and Writing

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written with underscores turned into dashes, e.g.
      // AP_SOMEIP_TRANSFORMATION_PROPS becomes AP-SOMEIP-TRANSFORMATION-PROPS. DEST is always
      // written, unlike BLUEPRINT-VALUE, which is omitted while null.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Dispatches on the reader's current local name; names other than these two are ignored here
      // after the base class has seen them.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            ApSomeipTransformationPropsSubtypesEnum value;
            // Reverses the writer's mapping by turning dashes back into underscores before
            // parsing. If parsing fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<ApSomeipTransformationPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            {
              Dest = value;
            }
            break;
          }
        case "BLUEPRINT-VALUE":
          {
            BlueprintValue = xmlReader.ReadContentAsString();
            break;
          }
      }
    }
    #endregion
    #region private members

    private ApSomeipTransformationPropsSubtypesEnum _dest;
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor = null;
    #endregion
  }
}
