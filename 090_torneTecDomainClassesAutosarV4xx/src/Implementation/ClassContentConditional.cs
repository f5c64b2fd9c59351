using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  ///  internal implementation of class 'ClassContentConditional'.
  /// </summary>
  public class ClassContentConditional : AutosarIdentifiableObject, IClassContentConditional
  {

    /// <summary>
    /// internal implementation of default constructor.
    /// </summary>
    public ClassContentConditional()
      : base()
    {
    }

    /// <summary>
    /// internal implementation of constructor.
    /// </summary>
    /// <param name="parent">The parent object of this object. (<c>null</c> if there is no parent)</param>
    public ClassContentConditional(IAutosarObjectBase parent) : 
      base (parent)
    {
    }

    /// <summary>
    /// internal implementation of constructor.
    /// </summary>
    /// <param name="shortName">The short name of the object.</param>
    public ClassContentConditional(string shortName)
      : base(shortName)
    {
    }

    #region Attributes

    #region Condition

    private IClassContentConditional_Condition _condition = null;
    /// <summary>
    ///  Gets or sets the reference of attribute Condition.
    /// </summary>
    public IClassContentConditional_Condition Condition
    {
      get { return _condition; }
      set
      {
        // The parent link is set only for a non-null value. Assigning null or a new condition does
        // not clear the old condition's ParentElement.
        _condition = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Gets or sets the reference of attribute Condition as 'AggregationCondition'.
    /// </summary>
    public IAggregationCondition AggregationCondition
    {
      // Each typed view is a cast of the single Condition. It returns null when Condition holds
      // another kind. Setting any view replaces Condition for all of them.
      get { return Condition as IAggregationCondition; }
      set { Condition = value; }
    }
    /// <summary>
    /// Gets or sets the reference of attribute Condition as 'InvertCondition'.
    /// </summary>
    public IInvertCondition InvertCondition
    {
      get { return Condition as IInvertCondition; }
      set { Condition = value; }
    }
    /// <summary>
    /// Gets or sets the reference of attribute Condition as 'PrimitiveAttributeCondition'.
    /// </summary>
    public IPrimitiveAttributeCondition PrimitiveAttributeCondition
    {
      get { return Condition as IPrimitiveAttributeCondition; }
      set { Condition = value; }
    }
    /// <summary>
    /// Gets or sets the reference of attribute Condition as 'ReferenceCondition'.
    /// </summary>
    public IReferenceCondition ReferenceCondition
    {
      get { return Condition as IReferenceCondition; }
      set { Condition = value; }
    }
    /// <summary>
    /// Gets or sets the reference of attribute Condition as 'TextualCondition'.
    /// </summary>
    public ITextualCondition TextualCondition
    {
      get { return Condition as ITextualCondition; }
      set { Condition = value; }
    }
    #endregion

    #region AttributeTailorings

    private IClassContentConditional_AttributeTailoringsCollection _attributeTailorings;
    /// <summary>
    /// Gets the collection of references to objects referenced by the attribute AttributeTailorings.
    /// </summary>
    public IClassContentConditional_AttributeTailoringsCollection AttributeTailorings
    {
      get
      {
        // The collections are created lazily on first read with this object as owner. Even a Count
        // check from the visitor, writer or indexer allocates them.
        if (_attributeTailorings == null)
        {
          _attributeTailorings = new ClassContentConditional_AttributeTailoringsCollection(this);
        }

        return _attributeTailorings;
      }
    }
    #endregion

    #region ConstraintTailorings

    private IConstraintTailoringCollection _constraintTailorings;
    /// <summary>
    /// Gets the collection of references to objects referenced by the attribute ConstraintTailorings.
    /// </summary>
    public IConstraintTailoringCollection ConstraintTailorings
    {
      get
      {
        if (_constraintTailorings == null)
        {
          _constraintTailorings = new ConstraintTailoringCollection(this);
        }

        return _constraintTailorings;
      }
    }
    #endregion

    #region SdgTailorings

    private ISdgTailoringCollection _sdgTailorings;
    /// <summary>
    /// Gets the collection of references to objects referenced by the attribute SdgTailorings.
    /// </summary>
    public ISdgTailoringCollection SdgTailorings
    {
      get
      {
        if (_sdgTailorings == null)
        {
          _sdgTailorings = new SdgTailoringCollection(this);
        }

        return _sdgTailorings;
      }
    }
    #endregion

    #endregion

    /// <summary>
    /// Implements the indexer for content and reference elements.
    /// </summary>
    /// <value><c>null</c> if no child with the given name exists.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Reading the tailoring collections here creates them if they do not exist yet.
      get
      {
        // Lookup order decides which child wins when names repeat: attribute, constraint and SDG
        // tailorings first, then Desc, AdminData, Introduction and Annotations. The first non-null
        // result is returned.
        IAutosarReferrableObject result = AttributeTailorings[shortName];

        if (result != null)
        {
          return result;
        }

        result = ConstraintTailorings[shortName];

        if (result != null)
        {
          return result;
        }

        result = SdgTailorings[shortName];

        if (result != null)
        {
          return result;
        }

        if (Desc != null)
        {
          // The casts let the name lookup continue into the nested object's own indexer.
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        result = Annotations[shortName];

        if (result != null)
        {
          return result;
        }

        return null;
      }
    }

    #region Create

    /// <summary>
    /// Creates a new instance of 'AggregationCondition' and assigns it to the attribute <see cref="IClassContentConditional_Condition"/> .
    /// </summary>
    /// <returns>The created instance.</returns>
    public IAggregationCondition CreateConditionAsAggregationCondition()
    {
      var result = V4xxMain.Factory.CreateAggregationCondition();

      Condition = result;

      return result;
    }

    /// <summary>
    /// Creates a new instance of 'InvertCondition' and assigns it to the attribute <see cref="IClassContentConditional_Condition"/> .
    /// </summary>
    /// <returns>The created instance.</returns>
    public IInvertCondition CreateConditionAsInvertCondition()
    {
      var result = V4xxMain.Factory.CreateInvertCondition();

      Condition = result;

      return result;
    }

    /// <summary>
    /// Creates a new instance of 'PrimitiveAttributeCondition' and assigns it to the attribute <see cref="IClassContentConditional_Condition"/> .
    /// </summary>
    /// <returns>The created instance.</returns>
    public IPrimitiveAttributeCondition CreateConditionAsPrimitiveAttributeCondition()
    {
      var result = V4xxMain.Factory.CreatePrimitiveAttributeCondition();

      Condition = result;

      return result;
    }

    /// <summary>
    /// Creates a new instance of 'ReferenceCondition' and assigns it to the attribute <see cref="IClassContentConditional_Condition"/> .
    /// </summary>
    /// <returns>The created instance.</returns>
    public IReferenceCondition CreateConditionAsReferenceCondition()
    {
      var result = V4xxMain.Factory.CreateReferenceCondition();

      Condition = result;

      return result;
    }

    /// <summary>
    /// Creates a new instance of 'TextualCondition' and assigns it to the attribute <see cref="IClassContentConditional_Condition"/> .
    /// </summary>
    /// <returns>The created instance.</returns>
    public ITextualCondition CreateConditionAsTextualCondition()
    {
      var result = V4xxMain.Factory.CreateTextualCondition();

      Condition = result;

      return result;
    }

    #endregion
      
    /// <summary>
    /// internal implementation of AcceptVisitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role=null)
    {

      // Deleted objects are skipped entirely. Visit is never called for them or their children.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are visited, so they are checked against MaxLevel
      // one level deeper. For example, with MaxLevel 1 this object's direct children are visited,
      // but their children are not. The decrement at the end restores the level for siblings.
      visitor.CurrentLevel++;

      // Each child is visited only if it exists, and each collection only if it is non-empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Condition != null)
      {
        Condition.AcceptVisitor(visitor, "Condition");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AttributeTailorings.Count > 0)
      {
        AttributeTailorings.AcceptVisitor(visitor, "AttributeTailorings");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ConstraintTailorings.Count > 0)
      {
        ConstraintTailorings.AcceptVisitor(visitor, "ConstraintTailorings");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SdgTailorings.Count > 0)
      {
        SdgTailorings.AcceptVisitor(visitor, "SdgTailorings");
      }

      visitor.CurrentLevel--;
    }

    #region TypeDescriptor

    /// <summary>
    /// The descriptor is built once on first access and shared by all instances of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ClassContentConditional));

          _typeDescriptor.XsdName = "CLASS-CONTENT-CONDITIONAL";
          _typeDescriptor.QualifiedName = "ClassContentConditional";
          _typeDescriptor.Description = "Specifies the valid content of the class. The content can optionally depend on a condition. (E.g. value of attribute category)";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // The property descriptors are taken from the interface helper's descriptor, so both
          // expose the same entries.
          _typeDescriptor.PropertyDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor.PropertyDescriptors["Condition"]);
          _typeDescriptor.PropertyDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor.PropertyDescriptors["AttributeTailorings"]);
          _typeDescriptor.PropertyDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor.PropertyDescriptors["ConstraintTailorings"]);
          _typeDescriptor.PropertyDescriptors.Add(IClassContentConditionalHelper.TypeDescriptor.PropertyDescriptors["SdgTailorings"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Override of ArObject.GetTypeDescriptor().
    /// </summary>
    /// <returns>The type descriptor for this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property given by propertyName.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found"><c>true</c> if there is a property with the given name.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // allow base class implementation to recognize the property name first
      object result = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return result;
      }

      if (propertyName == "Condition")
      {
        found = true;
        return Condition;
      }
      if (propertyName == "AttributeTailorings")
      {
        found = true;
        return AttributeTailorings;
      }
      if (propertyName == "ConstraintTailorings")
      {
        found = true;
        return ConstraintTailorings;
      }
      if (propertyName == "SdgTailorings")
      {
        found = true;
        return SdgTailorings;
      }

      found = false;
      return null; // the name of the property is not valid for this class
    }

    /// <summary>
    /// Sets the value of the property given by propertyName.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns><c>true</c> if there is a property with the given name.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // allow base class implementation to recognize the property name first
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Condition")
      {
        // A value of another type is stored as null through the "as" cast.
        Condition = value as IClassContentConditional_Condition;
        return true;
      }
      if (propertyName == "AttributeTailorings")
      {
        // The collection is cleared before the new items are added, so its contents are replaced,
        // not merged. A value that is null or of another element type makes the foreach throw
        // NullReferenceException after the collection is already empty.
        AttributeTailorings.Clear();

        foreach (var item in value as IEnumerable<IClassContentConditional_AttributeTailoring>)
        {
          AttributeTailorings.Add(item);
        }
        return true;
      }
      if (propertyName == "ConstraintTailorings")
      {
        ConstraintTailorings.Clear();

        foreach (var item in value as IEnumerable<IConstraintTailoring>)
        {
          ConstraintTailorings.Add(item);
        }
        return true;
      }
      if (propertyName == "SdgTailorings")
      {
        SdgTailorings.Clear();

        foreach (var item in value as IEnumerable<ISdgTailoring>)
        {
          SdgTailorings.Add(item);
        }
        return true;
      }
      return false;
    }
    #endregion

    #region implementation of IAutosarObject

    /// <summary>
    /// Implements DeleteChild.
    /// </summary>
    /// <param name="objectToBeDeleted">The element that is going to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {

      if (objectToBeDeleted != null)
      {
        // Passing null asks the object to drop its own children before it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // The checks run in a fixed order and the first match wins. The "as" casts give null for
      // objects of another type, which the collection's Contains call then receives.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Condition == objectToBeDeleted)
      {
        // Clearing through the property runs the setter, which leaves the removed condition's
        // ParentElement as it was.
        Condition = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AttributeTailorings.Contains(objectToBeDeleted as IClassContentConditional_AttributeTailoring))
      {
        AttributeTailorings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ConstraintTailorings.Contains(objectToBeDeleted as IConstraintTailoring))
      {
        ConstraintTailorings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SdgTailorings.Contains(objectToBeDeleted as ISdgTailoring))
      {
        SdgTailorings.DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached only when the object is neither a single-valued child nor in any of the
      // collections.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }



    #endregion

    #region implementation of IXmlFormat

    /// <summary>
    /// implementation of WriteElementsAsXml.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base content is written first so the element order matches what ReadElementsFromXml
      // expects.
      base.WriteElementsAsXml(xmlWriter);

      if (Condition != null)
      {
        // The CONDITION wrapper is opened for any non-null Condition. Only the branch whose
        // concrete type matches writes an inner element.
        xmlWriter.WriteStartElement("CONDITION", XmlFormatHelpers.ArNamespaceUrl);

        if ((Condition) is AggregationCondition)
        {
          xmlWriter.WriteStartElement("AGGREGATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Condition).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((Condition) is InvertCondition)
        {
          xmlWriter.WriteStartElement("INVERT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Condition).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((Condition) is PrimitiveAttributeCondition)
        {
          xmlWriter.WriteStartElement("PRIMITIVE-ATTRIBUTE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Condition).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((Condition) is ReferenceCondition)
        {
          xmlWriter.WriteStartElement("REFERENCE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Condition).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((Condition) is TextualCondition)
        {
          xmlWriter.WriteStartElement("TEXTUAL-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Condition).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (AttributeTailorings.Count > 0)
      {
        xmlWriter.WriteStartElement("ATTRIBUTE-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
        // A manual enumerator is used instead of foreach so the type-specific inner loops can
        // share one position in the collection.
        var item = AttributeTailorings.GetEnumerator();
        bool hasMore = item.MoveNext();
        while (hasMore)
        {
          // The flag is reset here. It is set again only by a MoveNext inside one of the inner
          // loops.
          hasMore = false;
          // Each inner loop writes a run of consecutive items of one kind. The outer loop repeats
          // while the enumerator still has items, so interleaved kinds are written in collection
          // order. For example, Aggregation, Reference, Aggregation takes two passes of the outer
          // loop.
          while ((item.Current) is IAggregationTailoring)
          {
            IAggregationTailoring itemAsAggregatioTailoring =(IAggregationTailoring)item.Current;
            
            xmlWriter.WriteStartElement("AGGREGATION-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemAsAggregatioTailoring).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = item.MoveNext();
          }
          while ((item.Current) is IPrimitiveAttributeTailoring)
          {
            IPrimitiveAttributeTailoring itemAsPrimitiveAttributeTailoring =(IPrimitiveAttributeTailoring)item.Current;
            
            xmlWriter.WriteStartElement("PRIMITIVE-ATTRIBUTE-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemAsPrimitiveAttributeTailoring).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = item.MoveNext();
          }
          while ((item.Current) is IReferenceTailoring)
          {
            IReferenceTailoring itemAsReferenceTailoring =(IReferenceTailoring)item.Current;
            
            xmlWriter.WriteStartElement("REFERENCE-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemAsReferenceTailoring).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = item.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (ConstraintTailorings.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSTRAINT-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
        // The loop variable is the concrete class, so every item must be a ConstraintTailoring
        // instance. Otherwise the implicit cast throws InvalidCastException.
        foreach (ConstraintTailoring item  in ConstraintTailorings)
        {
          xmlWriter.WriteStartElement("CONSTRAINT-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SdgTailorings.Count > 0)
      {
        xmlWriter.WriteStartElement("SDG-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Every item must be an SdgTailoring instance for this implicit cast to succeed.
        foreach (SdgTailoring item in SdgTailorings)
        {
          xmlWriter.WriteStartElement("SDG-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// implementation of ReadElementsFromXml.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      
      base.ReadElementsFromXml(xmlReader);
      
      // The sections are read in a fixed order: base content, CONDITION, ATTRIBUTE-TAILORINGS,
      // CONSTRAINT-TAILORINGS, then SDG-TAILORINGS. A section that appears after a later one is
      // not picked up by these checks. This is the same order the writer uses.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONDITION")
      {

        if (!xmlReader.IsEmptyElement)
        {
          // move over CONDITION
          xmlReader.Read();



          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGGREGATION-CONDITION")
          {
                
            // The create method already assigns the new instance to Condition and sets its parent.
            // This assignment stores the same object again. The object must be attached before
            // ReadFromXml fills it.
            Condition = CreateConditionAsAggregationCondition();
            ((IXmlFormat)Condition).ReadFromXml(xmlReader);
                
            // This advances past the node where the child's reader stopped. The next kind check
            // then sees the following sibling or the closing CONDITION tag.
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVERT-CONDITION")
          {
                
            Condition = CreateConditionAsInvertCondition();
            ((IXmlFormat)Condition).ReadFromXml(xmlReader);
                
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIMITIVE-ATTRIBUTE-CONDITION")
          {
                
            Condition = CreateConditionAsPrimitiveAttributeCondition();
            ((IXmlFormat)Condition).ReadFromXml(xmlReader);
                
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-CONDITION")
          {
                
            Condition = CreateConditionAsReferenceCondition();
            ((IXmlFormat)Condition).ReadFromXml(xmlReader);
                
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXTUAL-CONDITION")
          {
                
            Condition = CreateConditionAsTextualCondition();
            ((IXmlFormat)Condition).ReadFromXml(xmlReader);
                
            xmlReader.Read();
          }

          if ((xmlReader.NodeType != XmlNodeType.EndElement ||
            xmlReader.LocalName !=  "CONDITION"))
          {
            // If control gets here, an unexpected XML node was read inside a known Element.
            // XmlFormatUtilities.HandleUnexpectedXmlNode decides what to do with it (e.g. skip reading, raise an exception ...)
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONDITION");
          }
          // move over the EndElement of CONDITION
        }
        // This read moves past the closing CONDITION tag. It also covers an empty <CONDITION/>,
        // which has no closing tag, so that case leaves Condition unchanged.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-TAILORINGS")
      {

        if (!xmlReader.IsEmptyElement)
        {
          // move over ATTRIBUTE-TAILORINGS
          xmlReader.Read();
          // The loop exits only on the closing ATTRIBUTE-TAILORINGS tag. Every other node goes
          // through the unexpected-node handler.
          while (true)
          {
                
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGGREGATION-TAILORING")
            {
              ((IXmlFormat)AttributeTailorings.AddNewAggregationTailoring(null)).ReadFromXml(xmlReader);
                  
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIMITIVE-ATTRIBUTE-TAILORING")
            {
              ((IXmlFormat)AttributeTailorings.AddNewPrimitiveAttributeTailoring(null)).ReadFromXml(xmlReader);
                  
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-TAILORING")
            {
              ((IXmlFormat)AttributeTailorings.AddNewReferenceTailoring(null)).ReadFromXml(xmlReader);
                  
              xmlReader.Read();
            }
            else
            {
                  
              if (xmlReader.NodeType == XmlNodeType.EndElement &&
                (xmlReader.LocalName == "ATTRIBUTE-TAILORINGS"))
              {
                // move over the EndElement of ATTRIBUTE-TAILORINGS
                break;
              }
              // If control gets here, an unexpected XML node was read inside a known Element.
              // XmlFormatUtilities.HandleUnexpectedXmlNode decides what to do with it (e.g. skip reading, raise an exception ...)
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ATTRIBUTE-TAILORINGS");
            }
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTRAINT-TAILORINGS")
      {

        if (!xmlReader.IsEmptyElement)
        {
          // move over CONSTRAINT-TAILORINGS
          xmlReader.Read();
          while (true)
          {
                
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTRAINT-TAILORING")
            {
              ((IXmlFormat) ConstraintTailorings.AddNew(null)).ReadFromXml(xmlReader);

                  
              xmlReader.Read();
            }
            else
            {
                  
              if (xmlReader.NodeType == XmlNodeType.EndElement &&
                (xmlReader.LocalName == "CONSTRAINT-TAILORINGS"))
              {
                // move over the EndElement of CONSTRAINT-TAILORINGS
                break;
              }
              // If control gets here, an unexpected XML node was read inside a known Element.
              // XmlFormatUtilities.HandleUnexpectedXmlNode decides what to do with it (e.g. skip reading, raise an exception ...)
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTRAINT-TAILORINGS");
            }
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG-TAILORINGS")
      {

        if (!xmlReader.IsEmptyElement)
        {
          // move over SDG-TAILORINGS
          xmlReader.Read();
          while (true)
          {
                
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG-TAILORING")
            {
              ((IXmlFormat) SdgTailorings.AddNew(null)).ReadFromXml(xmlReader);

                  
              xmlReader.Read();
            }
            else
            {
                  
              if (xmlReader.NodeType == XmlNodeType.EndElement &&
                (xmlReader.LocalName == "SDG-TAILORINGS"))
              {
                // move over the EndElement of SDG-TAILORINGS
                break;
              }
              // If control gets here, an unexpected XML node was read inside a known Element.
              // XmlFormatUtilities.HandleUnexpectedXmlNode decides what to do with it (e.g. skip reading, raise an exception ...)
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDG-TAILORINGS");
            }
          }
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
