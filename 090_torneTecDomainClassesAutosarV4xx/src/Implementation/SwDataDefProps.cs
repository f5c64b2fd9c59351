namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using Foundation;
  using Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;


  /// <summary>
  /// This class is a collection of properties relevant for data objects under various aspects. One could consider this class as a &quot;pattern of inheritance by aggregation&quot;.
  /// </summary>
  public class SwDataDefProps : AutosarObject, ISwDataDefProps
  {
    #region Fields

    private ISwDataDefPropsConditionalCollection _swDataDefPropsVariants;

    #endregion

    #region Constructor(s)

    /// <summary>
    /// Initializes a new instance of the <see cref="SwDataDefProps"/> class.
    /// </summary>
    public SwDataDefProps()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwDataDefProps"/> class.
    /// </summary>
    /// <param name="parent">The parent object, to which this object is attached.</param>
    public SwDataDefProps(IAutosarObjectBase parent)
            : base(parent)
    { }
    #endregion

    #region Properties

    /// <summary>
    /// Optional specification of properties like swRecordLayout, swVariableAccessImplPolicy, swImpPolicy and swAddrMethod for a data object under the restriction of given conditions. Corresponds to the &lt;SW-DATA-DEF-PROPS-VARIANTS&gt; xml-element.
    /// </summary>
    public ISwDataDefPropsConditionalCollection SwDataDefPropsVariants
    {
      get
      {
        // Created lazily with this object as parent, so the indexer, visitors and XML writing all
        // allocate it on first access.
        if (_swDataDefPropsVariants == null)
        {
          _swDataDefPropsVariants = new SwDataDefPropsConditionalCollection(this);
        }
        return _swDataDefPropsVariants;
      }
    }
    #endregion

    #region IAutosarObject Overridden Propeties

    /// <summary>
    /// Short-name lookup searches only SwDataDefPropsVariants and creates that collection on first
    /// use. The result for an unknown name is whatever the collection indexer returns.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get { return SwDataDefPropsVariants[shortName]; }
    }
    #endregion

    #region IAutosarObjectBase Overridden Members

    /// <summary>
    /// Applies the specified visitor to this object.
    /// </summary>
    /// <param name="visitor">The visitor to be applied</param>
    /// <param name="role">the role of the current object (e.g. if it is a property)</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and everything under it is skipped by visitors.
      if (this.IsDeleted) return;

      visitor.Visit(this, role);

      // Depth is raised before the MaxLevel test and restored afterwards, so sibling visits start
      // at the same level.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.SwDataDefPropsVariants.Count > 0) this.SwDataDefPropsVariants.AcceptVisitor(visitor, "SwDataDefPropsVariants");
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObject Overridden Members
    /// <summary>
    /// Lazily built and shared by all instances without a lock; a race may build it twice with
    /// equal content.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwDataDefProps));
          _typeDescriptor.XsdName = "SW-DATA-DEF-PROPS";
          _typeDescriptor.QualifiedName = "SwDataDefProps";
          _typeDescriptor.Description = "This class is a collection of properties relevant for data objects under various aspects. One could consider this class as a \"pattern of inheritance by aggregation\". The properties can be applied to all objects of all classes in which SwDataDefProps is aggregated. begin restrict to CP AP Note that not all of the attributes or associated elements are useful all of the time. Hence, the process definition (e.g. expressed with an OCL or a Document Control Instance MSR-DCI) has the task of implementing limitations. SwDataDefProps covers various aspects: * Structure of the data element for calibration use cases: is it a single value, a curve, or a map, but also the recordLayouts which specify how such elements are mapped/converted to the DataTypes in the programming language (or in AUTOSAR). This is mainly expressed by properties like swRecordLayout and swCalprmAxisSet * Implementation aspects, mainly expressed by swImplPolicy, swVariableAccessImplPolicy, swAddrMethod, swPointerTagetProps, baseType, implementationDataType and additionalNativeTypeQualifier * Access policy for the MCD system, mainly expressed by swCalibrationAccess * Semantics of the data element, mainly expressed by compuMethod and/or unit, dataConstr, invalidValue * Code generation policy provided by swRecordLayout end restrict to CP AP";
          _typeDescriptor.LatestBindingTime = "codeGenerationTime";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The key must exist in ISwDataDefPropsHelper.TypeDescriptor.PropertyDescriptors, or the
          // indexer fails on first access.
          _typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor.PropertyDescriptors["SwDataDefPropsVariants"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// If the name does not correspond to a property false is returned.
    /// In contrast to the C# GetValue-Mechanism the name of the property
    /// is not hardcoded but is given by a parameter of type System.String.
    /// </summary>
    /// <param name="propertyName">Name of the property which should be returned</param>
    /// <param name="found">True if the property has been found, false otherwise</param>
    /// <returns>Value of the property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Names the base class resolves shadow any of this class's properties; found is always
      // overwritten.
      var returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return returnValue;
      switch (propertyName)
      {
        case "SwDataDefPropsVariants":
          found = true;
          return SwDataDefPropsVariants;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// In contrast to the C# SetValue-Mechanism the name of the property
    /// is not hardcoded but is given by a parameter of type System.String.
    /// </summary>
    /// <param name="propertyName">Name of the property which should be set</param>
    /// <param name="value">Value of the property</param>
    /// <returns>True if the property has been set by the base class, false otherwise</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        case "SwDataDefPropsVariants":
          SwDataDefPropsVariants.Clear();
          // The collection is cleared before the cast is used, so a value of the wrong type leaves
          // it empty and the foreach throws.
          foreach (var item in (value as IEnumerable<ISwDataDefPropsConditional>))
          {
            SwDataDefPropsVariants.Add(item);
          }
          return true;
      }
      // False here does not mean failure; it reports only that the base class did not take the
      // name.
      return false;
    }

    /// <summary>
    /// Removes the specified child elements from the parent.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are deleted and it is marked deleted before membership is
      // checked, so even a stranger ends up marked deleted when the exception follows.
      if (objectToBeDeleted != null)
      {
        (objectToBeDeleted as IAutosarObjectBase).DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument is passed through and asks the collection to delete all its children.
      if (objectToBeDeleted == null || this.SwDataDefPropsVariants.Contains(objectToBeDeleted as ISwDataDefPropsConditional))
      {
        this.SwDataDefPropsVariants.DeleteChild(objectToBeDeleted);
        return;
      }


      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // No SW-DATA-DEF-PROPS-VARIANTS element is written for an empty collection.
      if (SwDataDefPropsVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISwDataDefPropsConditional item in SwDataDefPropsVariants)
        {
          xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          (item as SwDataDefPropsConditional).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Runs only if the base reader stopped on this element; otherwise the reader is left for the
      // caller.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && xmlReader.LocalName == "SW-DATA-DEF-PROPS-VARIANTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && xmlReader.LocalName == "SW-DATA-DEF-PROPS-CONDITIONAL")
            {
              (SwDataDefPropsVariants.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              // Steps off the end of the SW-DATA-DEF-PROPS-CONDITIONAL element that ReadFromXml
              // consumed.
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "SW-DATA-DEF-PROPS-VARIANTS")
                break;
              // The only exit is the closing wrapper tag, so this handler must advance or throw
              // for the loop to end.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-DATA-DEF-PROPS-VARIANTS");
            }
          }
        }
        // Consumes the closing wrapper tag, or the self-closing empty element.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
