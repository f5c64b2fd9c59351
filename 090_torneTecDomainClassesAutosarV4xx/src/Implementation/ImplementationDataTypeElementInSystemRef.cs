using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ClassImplementation

  /// <summary>
  ///<para>This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a CompositionSwComponentType. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type. [LifeCycleStatus = REMOVED!!!]</para>
  /// </summary>
  /// <remarks>
  ///<para>
  /// Please use the corresponding <see cref="IImplementationDataTypeElementInSystemRef"/> interface whenever possible.
  /// </para>
  /// <para>
  /// For more information about the torneTec Autosar Domain API, please have a look at
  /// <see cref="T:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>. 
  /// <see cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/> provides a sample implementation that needs
  /// to be set up by the user.
  /// </para>
  /// </remarks>
  public partial class ImplementationDataTypeElementInSystemRef : AutosarObject, IAutosarObject,
    IImplementationDataTypeElementInSystemRef, IDataPrototypeTransformationProps_DataPrototypeRef
  {
    #region Member Variables

    string _tagId;
    ISystemObjectRef _baseRef;
    ISwComponentPrototypeObjectRefCollection _contextSwcPrototypeRefs;
    IPortPrototypeObjectRef _contextPortPrototypeRef;
    IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
    IAbstractImplementationDataTypeElementObjectRefCollection _contextImplementationDataElementRefs;
    IAbstractImplementationDataTypeElementObjectRef _targetImplementationDataTypeElementRef;

    #endregion

    #region Constructor

    /// <summary>
    /// Public constructor for <see cref="ImplementationDataTypeElementInSystemRef" />. This constructor can be used by generic functions
    /// that create autosar objects.
    /// </summary>
    /// <remarks>
    /// Spawning new objects via a constructor is not the recommended way to create objects. Objects that are spawned via
    /// a constructor do not contain all information and might therefore cause problems when used in functions of
    /// the torneTec Autosar Domain API. .NET users should use the static 'Create' method of the respective interface, which
    /// can be obtained by using casts.
    /// </remarks>
    public ImplementationDataTypeElementInSystemRef()
      : base()
    {
    }

    /// <summary>
    /// Public constructor for <see cref="ImplementationDataTypeElementInSystemRef" />. This constructor can be used by generic functions
    /// that create autosar objects.
    /// </summary>
    /// <remarks>
    /// Spawning new objects via a constructor is not the recommended way to create objects. Objects that are spawned via
    /// a constructor do not contain all information and might therefore cause problems when used in functions of
    /// the torneTec Autosar Domain API. .NET users should use the static 'Create' method of the respective interface, which
    /// can be obtained by using casts.
    /// </remarks>
  	/// <param name="parent">Declares the context in which the AUTOSAR object is created.</param>
    public ImplementationDataTypeElementInSystemRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion


    #region Attributes

    /// <summary>
    ///<para>This represents an optional shorthand for the DataPrototype while in the context of an SwcSystem (i.e. an overall system) [lowerMultiplicity=0, upperMultiplicity=1, isOrdered=false]</para>
    /// </summary>
    public string TagId
    {
      get
      {
        return _tagId;
      }
      set
      {
        // The value is stored even when the facet check fails; the failure is only reported to the
        // validator, so a malformed tag id still round-trips through XML unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, 
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TagId", value
            ));
        }
        _tagId = value;
      }
    }

    #endregion

    #region AggregatedChildren

    ///<summary>
    /// <para>Anchor to the sub-elements where the instance manifests in the overall system.</para>
    /// </summary>
    /// <value>the object of type <see cref="ISystemObjectRef"/> representing the actual object.</value>
    public ISystemObjectRef BaseRef
    {
      get
      {
        // The child reference is created on first read with this object as its parent, so the
        // getter never returns null and every later read returns the same instance.
        if (_baseRef == null)
          _baseRef = new SystemObjectRef(this);
        return _baseRef;
      }
    }

    ///<summary>
    /// <para>This is defines the context of nested SwComponentPrototypes where the instance of an Autosar Data Prototype ultimately manifests, in the overall system. If this attribute is given it represents the context of nested SwComponentPrototypes that, starting from the outermost type/SystemPortPrototype, must be in place, in order to follow the to-be-pointed-to connector, port or data element. [lowerMultiplicity=0, upperMultiplicity=*, isOrdered=true]</para>
    /// </summary>
    /// <value>The collection of objects of type <see cref="ISwComponentPrototypeObjectRef"/> representing the actually aggregated instances.</value>
    public ISwComponentPrototypeObjectRefCollection ContextSwcPrototypeRefs
    {
      get
      {
        // Created empty on first access; callers and the writer can test Count without a null
        // check.
        if (_contextSwcPrototypeRefs == null)
          _contextSwcPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
        return _contextSwcPrototypeRefs;
      }
    }

    ///<summary>
    /// <para>This is defines the optional context in which the Autosar Data Prototype is located in a Port Prototype of an atomic SWC or a Cluster. This is the case whenever the Port Prototype containing the Autosar Data Prototype is actually an instance of a port prototype that was given in the component type (which contains the referenced Data Prototype). This is expressed by the isSelf=“true” of the RootDataPrototypeRef attribute.</para>
    /// <para>Since several Port Prototypes could be instances of the same Port Prototype in the component type, both, rootDataPrototypeRef and contextPortPrototypeRef are needed to define the instance of this Data Prototype, in the Port Prototype. [lowerMultiplicity=0, upperMultiplicity=1, isOrdered=false]</para>
    /// </summary>
    /// <value>the object of type <see cref="IPortPrototypeObjectRef"/> representing the actual object.</value>
    public IPortPrototypeObjectRef ContextPortPrototypeRef
    {
      get
      {
        if (_contextPortPrototypeRef == null)
          _contextPortPrototypeRef = new PortPrototypeObjectRef(this);
        return _contextPortPrototypeRef;
      }
    }

    ///<summary>
    /// <para>This is the root anchor point for the actual instance of the referenced Data Prototype. If contextPortPrototypeRef is given as well, the root Data Prototype manifests in a port of a prototypical component contained in an SwComponentPrototype. The latter must be given by the contextPortPrototypeRef. If it is not given, it manifests in an SwComponentPrototype, or in an SystemPortPrototype, or in the overall SwcSystem itself, depending on the settings of this particular DataPrototypeInSystemRef. Note the top-most nested SwComponentPrototype must be located in the composition given in swcSystemType. [lowerMultiplicity=1, upperMultiplicity=1, isOrdered=false]</para>
    /// </summary>
    /// <value>the object of type <see cref="IAutosarDataPrototypeObjectRef"/> representing the actual object.</value>
    public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
    {
      get
      {
        if (_rootDataPrototypeRef == null)
          _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
        return _rootDataPrototypeRef;
      }
    }

    ///<summary>
    /// <para>Defines the context of nested data element where(s). This reference shall be present if the ruling ImplementationDataType is composite and if the referenced DataPrototype is not denoting the full set of elements. This attribute is only required in the case that the referenced dataPrototypes reference the ruling ImplementationDataType directly, no need to fill it out if the dataPrototypes are of some composite type which in turn contains the references of interest. [lowerMultiplicity=0, upperMultiplicity=*, isOrdered=true]</para>
    /// </summary>
    /// <value>The collection of objects of type <see cref="IAbstractImplementationDataTypeElementObjectRef"/> representing the actually aggregated instances.</value>
    public IAbstractImplementationDataTypeElementObjectRefCollection ContextImplementationDataElementRefs
    {
      get
      {
        if (_contextImplementationDataElementRefs == null)
          _contextImplementationDataElementRefs = new AbstractImplementationDataTypeElementObjectRefCollection(this);
        return _contextImplementationDataElementRefs;
      }
    }

    ///<summary>
    /// <para>This is the data element or simple element to which this instance of data prototype of this context maps (could point to simple data element or to composite data element). This could be a sub-element or a composite data element type and therefore it is referenced via ImplementationDataTypeElementRef.</para>
    /// <para>Note that the value of this TargetImplementationDataTypeElementRef could be optional due to the previous given chain of imlementationDataTypeAttribute.[lowerMultiplicity=0, upperMultiplicity=1, isOrdered=false]</para>
    /// </summary>
    /// <value>the object of type <see cref="IAbstractImplementationDataTypeElementObjectRef"/> representing the actual object.</value>
    public IAbstractImplementationDataTypeElementObjectRef TargetImplementationDataTypeElementRef
    {
      get
      {
        if (_targetImplementationDataTypeElementRef == null)
          _targetImplementationDataTypeElementRef = new AbstractImplementationDataTypeElementObjectRef(this);
        return _targetImplementationDataTypeElementRef;
      }
    }

    #endregion

    #region Operations

    /// <summary>
    ///      This operation is for triggering the visitor pattern using the given visitor.
    /// </summary>  
    /// <param name="visitor">the visitor performing some operation on the Autosar object.</param>
    /// <param name="role">the role of this object in the containing object.</param>
    /// <remarks>For details see http://en.wikipedia.org/wiki/Visitor_pattern.</remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, so neither it nor any of its children reach the
      // visitor.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);

      // The depth is raised before the children are visited and lowered afterwards; every child
      // test compares against MaxLevel at the raised depth, so a MaxLevel equal to the parent's
      // depth visits the parent but none of its children.
      visitor.CurrentLevel = visitor.CurrentLevel + 1;
      //  aggregated objects:
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).BaseRef != null) (this as IImplementationDataTypeElementInSystemRef).BaseRef.AcceptVisitor(visitor, "BaseRef");
      // Empty collections are skipped, so a visitor sees a collection role only when it holds at
      // least one entry.
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).ContextSwcPrototypeRefs.Count > 0) (this as IImplementationDataTypeElementInSystemRef).ContextSwcPrototypeRefs.AcceptVisitor(visitor, "ContextSwcPrototypeRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).ContextPortPrototypeRef != null) (this as IImplementationDataTypeElementInSystemRef).ContextPortPrototypeRef.AcceptVisitor(visitor, "ContextPortPrototypeRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).RootDataPrototypeRef != null) (this as IImplementationDataTypeElementInSystemRef).RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).ContextImplementationDataElementRefs.Count > 0) (this as IImplementationDataTypeElementInSystemRef).ContextImplementationDataElementRefs.AcceptVisitor(visitor, "ContextImplementationDataElementRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this as IImplementationDataTypeElementInSystemRef).TargetImplementationDataTypeElementRef != null) (this as IImplementationDataTypeElementInSystemRef).TargetImplementationDataTypeElementRef.AcceptVisitor(visitor, "TargetImplementationDataTypeElementRef");
      // Restoring the depth keeps sibling objects visited by the caller at the same level as this
      // one.
      visitor.CurrentLevel = visitor.CurrentLevel - 1;    
    }
    #endregion

    #region TypeDescriptor
    static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The <see cref="ITypeDescriptor"/> for the <see cref="IImplementationDataTypeElementInSystemRef"/> type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once and then cached in a static field; the check has no lock,
        // so concurrent first calls can each build one and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ImplementationDataTypeElementInSystemRef));
          _typeDescriptor.XsdName = @"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF";
          _typeDescriptor.QualifiedName = @"ImplementationDataTypeElementInSystemRef";
          _typeDescriptor.Description = @"This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a CompositionSwComponentType. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          // The type is marked removed in its lifecycle status, matching the note in the class
          // summary.
          _typeDescriptor.LifeCycleStatus = @"removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSystemRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // TagId is taken from the data prototype in system reference descriptor, while the other
          // properties come from this type's own interface descriptor.
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemRefHelper.TypeDescriptor.PropertyDescriptors["TagId"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["BaseRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwcPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["ContextImplementationDataElementRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor.PropertyDescriptors["TargetImplementationDataTypeElementRef"]);
        } 
        return _typeDescriptor; 
      }
    }
    /// <summary>
    /// Returns the type descriptor of the object.
    /// </summary>
    /// <returns> The type descriptor of the object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    /// <summary>
    /// Returns the value of the property <paramref name="propertyName" />. This function is used to access
    /// properties without using the type information of the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns true if the property was found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value;
      // Base properties are looked up first, so a base property with the same name hides any entry
      // here.
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      #region Attributes

      if (propertyName == "TagId")
      {
        found = true;
        return this.TagId;
      }
      #endregion

      #region AggregatedChildren
      if (propertyName == "BaseRef")
      {
        found = true;
        return this.BaseRef;
      }
      if (propertyName == "ContextSwcPrototypeRefs")
      {
        found = true;
        return this.ContextSwcPrototypeRefs;
      }
      if (propertyName == "ContextPortPrototypeRef")
      {
        found = true;
        return this.ContextPortPrototypeRef;
      }
      if (propertyName == "RootDataPrototypeRef")
      {
        found = true;
        return this.RootDataPrototypeRef;
      }
      if (propertyName == "ContextImplementationDataElementRefs")
      {
        found = true;
        return this.ContextImplementationDataElementRefs;
      }
      if (propertyName == "TargetImplementationDataTypeElementRef")
      {
        found = true;
        return this.TargetImplementationDataTypeElementRef;
      }
      #endregion

      // An unknown name reports not found and returns null; a caller has to check found, since a
      // null return alone does not mean the name is unknown.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property <paramref name="propertyName" />. This function is used to set the
    /// property without using the explicit type of the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>Returns true if the property was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // use special handling because in this case it is attempted to set the value 
      // of a (unknown) base property
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      #region Attributes

      if (propertyName == "TagId")
      {
        this.TagId = value as string;
        return true;
      }
      #endregion

      #region AggregatedChildren
      if (propertyName == "BaseRef")
      {
        // Single references cannot be replaced through this method; their target has to be changed
        // on the existing reference object instead.
        throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'ImplementationDataTypeElementInSystemRef.BaseRef' is readonly."));
      }
      if (propertyName == "ContextSwcPrototypeRefs")
      {
        // The collection is cleared before the new items are added. If value is not an enumerable
        // of the expected item type, the cast yields null and the foreach throws after the clear,
        // leaving the collection empty.
        this.ContextSwcPrototypeRefs.Clear();
        foreach (ISwComponentPrototypeObjectRef obj in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
        {
          this.ContextSwcPrototypeRefs.Add(obj);
        }
        return true;
      }
      if (propertyName == "ContextPortPrototypeRef")
      {
        throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'ImplementationDataTypeElementInSystemRef.ContextPortPrototypeRef' is readonly."));
      }
      if (propertyName == "RootDataPrototypeRef")
      {
        throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'ImplementationDataTypeElementInSystemRef.RootDataPrototypeRef' is readonly."));
      }
      if (propertyName == "ContextImplementationDataElementRefs")
      {
        this.ContextImplementationDataElementRefs.Clear();
        foreach (IAbstractImplementationDataTypeElementObjectRef obj in (value as IEnumerable<IAbstractImplementationDataTypeElementObjectRef>))
        {
          this.ContextImplementationDataElementRefs.Add(obj);
        }
        return true;
      }
      if (propertyName == "TargetImplementationDataTypeElementRef")
      {
        throw new AutosarArgumentOutOfRangeException(String.Format("Object reference property 'ImplementationDataTypeElementInSystemRef.TargetImplementationDataTypeElementRef' is readonly."));
      }
      #endregion

      return false;
    }

    /// <summary>
    /// Writes the sub-elements of the AUTOSAR object using the given <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">The given xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, so the XML element order is the base content followed by
      // the elements below, in the same order the reader expects them.
      base.WriteElementsAsXml(xmlWriter);
      #region Attributes
      // The backing field is tested so that a tag id never set is left out; an empty string is
      // still written as an empty element.
      if (this._tagId != null)
      {
        xmlWriter.WriteStartElement("TAG-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TagId);
        xmlWriter.WriteEndElement();
      }
      #endregion

      #region AggregatedChildren
      // A reference without a target path is left out. Because the getter always creates the
      // reference, this path test, not the null test, decides whether the element is written.
      if (BaseRef != null && !String.IsNullOrEmpty(BaseRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BASE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (BaseRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all, rather than an empty one.
      if (ContextSwcPrototypeRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXT-SWC-PROTOTYPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISwComponentPrototypeObjectRef child in ContextSwcPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-SWC-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          (child as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (ContextPortPrototypeRef != null && !String.IsNullOrEmpty(ContextPortPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (ContextPortPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RootDataPrototypeRef != null && !String.IsNullOrEmpty(RootDataPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (RootDataPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ContextImplementationDataElementRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAbstractImplementationDataTypeElementObjectRef child in ContextImplementationDataElementRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
          (child as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (TargetImplementationDataTypeElementRef != null && !String.IsNullOrEmpty(TargetImplementationDataTypeElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (TargetImplementationDataTypeElementRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion
    }

    /// <summary>
    /// Reads the sub-element of the AUTOSAR object using the given <see cref="XmlReader"/>.
    /// </summary>
    /// <param name="xmlReader">The xml reader that provides the data source.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Reading is strictly sequential: each block handles its element only if the reader is
      // positioned on it, then advances. Elements must arrive in the written order, and one that
      // is out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      #region Attributes
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-ID")
      {
        // An empty TAG-ID element leaves TagId unchanged; the Read that follows moves past either
        // the empty element or the end tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TAG-ID");
          this.TagId = xmlReader.ReadContentAsString();
        }
        // This moves past the end tag, or past the empty element, so the next block sees the
        // following sibling.
        xmlReader.Read();
      }
      #endregion

      #region AggregatedChildren
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-REF")
      {
        (BaseRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SWC-PROTOTYPE-REFS")
      {
        // An empty wrapper element adds no items, and the Read after the if skips it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the matching end tag; any other node is handed to the
          // unexpected-node handler, which has to move the reader forward or the loop never ends.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SWC-PROTOTYPE-REF")
            {
              (ContextSwcPrototypeRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-SWC-PROTOTYPE-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-SWC-PROTOTYPE-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF")
      {
        (ContextPortPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF")
      {
        (RootDataPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF")
            {
              (ContextImplementationDataElementRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF")
      {
        (TargetImplementationDataTypeElementRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      #endregion
    }

  }
  #endregion ClassImplementation
}
