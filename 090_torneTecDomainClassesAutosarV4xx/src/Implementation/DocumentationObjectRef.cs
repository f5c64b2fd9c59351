/*
 * Holds a typed reference to a documentation element, where the Dest enum decides whether the
 * referenced object is exposed through Target. Callers can get and set Dest and BlueprintValue by
 * name through GetPropertyValue and SetPropertyValue, and both methods ask the base class first.
 * For XML, DEST is written as an attribute whenever the object is written, BLUEPRINT-VALUE is
 * written only when it is set, and ReadAttributesFromXml handles one attribute per call by its
 * local name. Every instance shares one type descriptor, built the first time it is read.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to a Documentation feature. 
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public class DocumentationObjectRef : AutosarObjectRef, IDocumentationObjectRef
  {
    /// <summary>
    /// Starts at the enum's default value until something assigns it, and WriteAttributesAsXml
    /// writes it even if it was never assigned.
    /// </summary>
    private DocumentationSubtypesEnum _dest;
    /// <summary>
    /// A null value means the BLUEPRINT-VALUE attribute is not written; an empty string is still
    /// written.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationObjectRef" /> class.
    /// </summary>
    public DocumentationObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationObjectRef" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public DocumentationObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets the destination.
    /// </summary>
    /// <value>destination.</value>
    public DocumentationSubtypesEnum Dest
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

    /// <summary>
    /// Gets the blueprint value.
    /// </summary>
    /// <value>blueprint value.</value>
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

    /// <summary>
    /// Gets the target.
    /// </summary>
    /// <value>target.</value>
    public IDocumentation Target
    {
      get
      {
        // Returns null when Dest is any other subtype, even if TargetAsReferrable is set. The as
        // cast also gives null when the stored referrable is not an IDocumentation.
        if (Dest == DocumentationSubtypesEnum.DOCUMENTATION)
          return TargetAsReferrable as IDocumentation;

        return null;
      }

      set
      {
        // The target is stored first and Dest is then forced to DOCUMENTATION, so the getter
        // returns this value. Assigning null still sets Dest, and the getter then returns null.
        TargetAsReferrable = value;
        Dest = DocumentationSubtypesEnum.DOCUMENTATION;
      }
    }

    /// <summary>
    /// Implements the Visitor pattern for DocumentationObjectRef objects.
    /// </summary>
    /// <param name="visitor"> The visitor.</param>
    /// <param name="role"> The role or <see langword="null" />.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a generated class.")]
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted reference is not reported to the visitor. Only the reference itself is visited,
      // because it has no child objects to walk and CurrentLevel is not changed.
      if (IsDeleted) {
        return;
      }
      visitor.Visit<DocumentationObjectRef>(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for DocumentationObjectRef.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "This is a generated class.")]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and kept in the static field, so every later
        // call on any instance returns the same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DocumentationObjectRef));
          _typeDescriptor.XsdName = "DocumentationObjectRef";
          _typeDescriptor.QualifiedName = "DocumentationObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Registers Dest and BlueprintValue for descriptor-driven access. Target is not among
          // the property descriptors added here.
          _typeDescriptor.PropertyDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for DocumentationObjectRef.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class.")]
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Look up a named property value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a generated class.")]
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a base-class name takes precedence over the two
      // names checked below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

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
      // The flag is set back to false so callers can tell an unknown name from a known property
      // whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Set a named property value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        // This is an unboxing cast. A boxed value of another type throws InvalidCastException, and
        // null throws NullReferenceException instead of clearing the field.
        Dest = (DocumentationSubtypesEnum)value;
        return true;
      }

      if (propertyName == "BlueprintValue")
      {
        // Any value that is not a string becomes null, which later drops BLUEPRINT-VALUE from the
        // written XML.
        BlueprintValue = value as string;
        return true;
      }

      // Returning false means neither the base class nor this class recognised the name.
      return false;
    }

    /// <summary>
    /// Dump all attributes of this object to an XmlWriter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // The attribute holds the enum member name, so DOCUMENTATION is written as
      // DEST="DOCUMENTATION" rather than as a number.
      xmlWriter.WriteString(Dest.ToString());
      xmlWriter.WriteEndAttribute();

      // Only null suppresses the attribute; an empty string produces BLUEPRINT-VALUE="".
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the AUTOSAR attributes from an XmlReader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // The reader is on a single attribute when this is called. The base class may handle that
      // attribute too, and this method then checks the same attribute's local name against its own
      // two names.
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        //Argument will be checked inside of the method (Outref)
        DocumentationSubtypesEnum value;
        // If the text does not parse as a DocumentationSubtypesEnum member, Dest keeps its
        // previous value. The object and property name are passed along to the parse helper.
        if (XmlFormatUtilities.TryParseEnum<DocumentationSubtypesEnum>(xmlReader.ReadContentAsString(), out value, this, "Dest"))  {
          Dest = value;
        }

        // The method returns once DEST is handled, so the BLUEPRINT-VALUE branch is not tested for
        // this attribute.
        return;
      }

      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The raw attribute text is stored, so an empty attribute gives an empty string rather
        // than null.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  } // End class DocumentationObjectRef.
} // End namespace DomainClasses.Autosar.V4xx.Implementation
