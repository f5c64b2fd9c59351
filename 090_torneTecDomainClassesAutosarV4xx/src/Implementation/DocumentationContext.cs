using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class represents the ability to denote a context of a so called standalone documentation. 
  /// 
  /// Note that this is an &lt;&lt;atpMixed&gt;&gt;. The contents needs to be considered as ordered. 
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public class DocumentationContext : AutosarReferrableObject, IDocumentationContext
  {
    /// <summary>
    /// Holds the long name; its setter re-parents any non-null value to this context.
    /// </summary>
    private IMultilanguageLongName _longName;
    /// <summary>
    /// Holds the feature instance reference; it is created only through CreateFeatureIref, the
    /// setter or XML reading, and stays null otherwise.
    /// </summary>
    private IAnyInstanceRef _featureIref;
    /// <summary>
    /// Created lazily by the IdentifiableRef getter, so after the first read it is never null.
    /// </summary>
    private IIdentifiableObjectRef _identifiableRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationContext" /> class.
    /// </summary>
    public DocumentationContext()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationContext" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public DocumentationContext(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationContext" /> class.
    /// </summary>
    /// <remarks>
    /// This ctor has to be marked as nonserializable and may not be used. As the
    /// ctor DocumentationContext(IAutosarObjectBase parent) will set the parent.
    /// </remarks>
    public DocumentationContext(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Gets the long name.
    /// </summary>
    /// <value>long name.</value>
    public IMultilanguageLongName LongName
    {
      get
      {
        return _longName;
      }

      set
      {
        _longName = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the feature iref. The IRI which is wanted.
    /// </summary>
    /// <value>feature iref. The IRI which is wanted.</value>
    public IAnyInstanceRef FeatureIref
    {
      get
      {
        return _featureIref;
      }

      set
      {
        _featureIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the IREF to the FEATURE FROM the role &quot;identifiableRef&quot; with the destination type &quot;IDENTIFIABLE&quot;. 
    /// 
    /// [constr_2515]
    /// 
    /// [explanation start]If this reference is used, it shall be used to refer to the feature or information (e.g. PortInterface) for which the documentation context is specified. Otherwise it is invalid. [explanation end]
    /// </summary>
    /// <value>iref to the FEATURE FROM the role &quot;identifiableRef&quot; with the destination type &quot;IDENTIFIABLE&quot;. 
    /// 
    /// [constr_2515]
    /// 
    /// [explanation start]If this reference is used, it shall be used to refer to the feature or information (e.g. PortInterface) for which the documentation context is specified. Otherwise it is invalid. [explanation end].</value>
    public IIdentifiableObjectRef IdentifiableRef
    {
      get
      {
        // Lazy creation means every read, including the visitor and the XML writer, materialises
        // an empty reference owned by this context.
        if (_identifiableRef == null)
        {
          _identifiableRef = new IdentifiableObjectRef(this);
        }

        return _identifiableRef;
      }
    }

    /// <summary>
    /// Short-name lookup is delegated only to the feature instance reference; with no FeatureIref,
    /// every name yields null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (FeatureIref != null)
        {
          return FeatureIref[shortName];
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of LongName. 
    /// </summary>
    public IMultilanguageLongName CreateLongName()
    {
      // Assigning through the property rather than the field sets ParentElement to this context,
      // and any previous long name is replaced.
      LongName = V4xxMain.Factory.CreateMultilanguageLongName();
      return LongName;
    }

    /// <summary>
    /// Creates a new instance of FeatureIref. 
    /// </summary>
    public IAnyInstanceRef CreateFeatureIref()
    {
      // Goes through the property so the new reference is parented to this context; an existing
      // FeatureIref is discarded.
      FeatureIref = V4xxMain.Factory.CreateAnyInstanceRef();
      return FeatureIref;
    }

    /// <summary>
    /// Implements the Visitor pattern for DocumentationContext objects.
    /// </summary>
    /// <param name="visitor"> The visitor.</param>
    /// <param name="role"> The role or <see langword="null" />.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1808:AvoidUnnecessarySpecialization", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1811:AvoidUncalledPrivateCode", Justification = "This is a generated class.")]
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // Deleted objects and their whole subtree are skipped by visitors.
      if (IsDeleted) {
        return;
      }
      visitor.Visit<DocumentationContext>(this, role);
      // The level is raised before children are visited so MaxLevel limits depth; it is lowered
      // again at the end and must stay balanced.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
        ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
        LongName.AcceptVisitor(visitor, nameof(LongName));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && FeatureIref != null) {
        FeatureIref.AcceptVisitor(visitor, nameof(FeatureIref));
      }
      // IdentifiableRef is never null here, because the getter creates it, so it is always visited
      // when the depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && IdentifiableRef != null) {
        IdentifiableRef.AcceptVisitor(visitor, nameof(IdentifiableRef));
      }
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for DocumentationContext.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "This is a generated class.")]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access; the check is not locked, so concurrent first calls may each
        // build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DocumentationContext));
          _typeDescriptor.XsdName = "DOCUMENTATION-CONTEXT";
          _typeDescriptor.QualifiedName = "DocumentationContext";
          _typeDescriptor.Description = "This class represents the ability to denote a context of a so called standalone documentation. Note that this is an &lt;&lt;atpMixed&gt;&gt;. The contents needs to be considered as ordered.";
          // Chains to the base descriptor so inherited properties resolve through it.
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentationContextHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers, so the names must match
          // those used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentationContextHelper.TypeDescriptor.PropertyDescriptors["FeatureIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentationContextHelper.TypeDescriptor.PropertyDescriptors["IdentifiableRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for DocumentationContext.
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
      // Base properties take precedence; a name found there is never looked up here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "LongName")
      {
        found = true;
        return LongName;
      }

      if (propertyName == "FeatureIref")
      {
        found = true;
        return FeatureIref;
      }

      if (propertyName == "IdentifiableRef")
      {
        found = true;
        return IdentifiableRef;
      }
      // Unknown names report found = false and return null, so a null result alone does not mean
      // the property is missing.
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

      if (propertyName == "LongName")
      {
        // A value of the wrong type becomes null through the as cast and clears the long name, yet
        // still returns true.
        LongName = value as IMultilanguageLongName;
        return true;
      }

      if (propertyName == "FeatureIref")
      {
        FeatureIref = value as IAnyInstanceRef;
        return true;
      }

      // The reference object itself cannot be replaced; callers edit its target instead.
      if (propertyName == "IdentifiableRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DocumentationContext.IdentifiableRef' is readonly.");
      }

      // False tells the caller the name belongs to no property of this class or its bases.
      return false;
    }

    /// <summary>
    /// Delete child.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own children with null, then is marked deleted before it is
        // detached from this context.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument takes this branch and is passed to the fragment collection, so the
      // LongName and FeatureIref branches never see null.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // Try to remove from collection: ShortNameFragments
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || FeatureIref == objectToBeDeleted)
      {
        FeatureIref = null;
        return;
      }

      // Reached when the object is neither a fragment, the long name nor the feature reference;
      // IdentifiableRef cannot be removed here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Dump all elements as xml.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Element order follows the schema: base elements first, then LONG-NAME, FEATURE-IREF and
      // IDENTIFIABLE-REF.
      base.WriteElementsAsXml(xmlWriter);

      if (LongName != null)
      {
        xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.ArNamespaceUrl);
        LongName.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (FeatureIref != null)
      {
        xmlWriter.WriteStartElement("FEATURE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        FeatureIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A reference without a target path is left out, so the lazily created empty reference never
      // produces an empty element.
      if (IdentifiableRef != null && !string.IsNullOrEmpty(IdentifiableRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IDENTIFIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        IdentifiableRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the child elements from xml.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Reading is sequential and in schema order; each optional element is taken only if it is
      // the current node, so elements out of order are not read here.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "LONG-NAME")
        {
          // CreateLongName already assigns the property; assigning it again here has the same
          // effect.
          LongName = CreateLongName();
          LongName.ReadFromXml(xmlReader);
          // Moves past the end of the element so the next check sees the following sibling.
          xmlReader.Read();
        }
      }
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "FEATURE-IREF")
        {
          FeatureIref = CreateFeatureIref();
          FeatureIref.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "IDENTIFIABLE-REF")
        {
          // Reads into the existing reference object, which the getter creates, rather than
          // replacing it.
          IdentifiableRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
    }
  } // End class DocumentationContext.
} // End namespace DomainClasses.Autosar.V4xx.Implementation
