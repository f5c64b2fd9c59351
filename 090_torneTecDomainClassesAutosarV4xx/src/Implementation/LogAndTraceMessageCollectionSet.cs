/*
 * Holds an AUTOSAR element that owns a lazily created collection of DLT messages and an optional
 * variation point. It builds on the identity data kept by AutosarIdentifiableObject: short name
 * fragments, long name, Desc, admin data, introduction and annotations. The indexer, visitor,
 * delete and XML methods all walk these members in one fixed order: base data first, then
 * VariationPoint, then DltMessages. Property access by name and the static TypeDescriptor let
 * generic code read and write VariationPoint and DltMessages without knowing this type.
 * ReadElementsFromXml expects child elements in the same order that WriteElementsAsXml emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;

  /// <summary>
  /// Collection of DltMessages
  /// </summary>
  public class LogAndTraceMessageCollectionSet : AutosarIdentifiableObject, ILogAndTraceMessageCollectionSet
  {
    /// <summary>
    /// Optional; assigned through the VariationPoint property so that the new object gets this
    /// element as its ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Stays null until DltMessages is first read; code in this class always goes through the
    /// property, never the field, so it never sees null here.
    /// </summary>
    private IDltMessageCollection _dltMessages;

    #region Constructors

    public LogAndTraceMessageCollectionSet()
    {
    }

    public LogAndTraceMessageCollectionSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public LogAndTraceMessageCollectionSet(string shortName)
      : base(shortName)
    {
    }

    #endregion
    #region Properties

    #region VariationPoint

    /// <summary>
    /// This association indicates specifics of variation points for this element.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        // A null value only clears the reference; only a non-null value is reparented to this
        // element.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion
    #region DltMessages

    public IDltMessageCollection DltMessages
    {
      get
      {
        // Created on first access with this element as owner, so reading Count, indexing or
        // deleting also allocates the collection.
        if (_dltMessages == null)
        {
          _dltMessages = new V4xx.Implementation.DltMessageCollection(this);
        }

        return _dltMessages;
      }
    }

    #endregion
    #endregion
    #region Indexer

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // Lookup order is DltMessages, Desc, AdminData, Introduction, Annotations, VariationPoint,
        // and the first non-null match wins, so a DLT message hides any same-named object found
        // later in that order.
        result = this.DltMessages[shortName];
        if (result != null)
        {
          return result;
        }

        if (Desc != null)
        {
          // Optional members are searched only when present; the cast routes the call to that
          // member's own short-name indexer.
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        if (VariationPoint != null)
        {
          result = ((IAutosarObject)this.VariationPoint)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // No searched member knows the short name, so callers get null rather than an exception.
        return null;
        
      }
    }
    #endregion

    #region Operations

    /// <summary>
    /// Inserts a new VariationPoint object into the LogAndTraceMessageCollectionSet and returns
    /// it.
    /// </summary>
    /// <returns>The new VariationPoint object that has been created.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point; the factory result is reparented by the property
      // setter and then read back through the property.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    /// <summary>
    /// Visits this element, then descends into each non-empty member with a role string naming it,
    /// in the same order as the XML output.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the child checks so each check compares the child depth against
      // MaxLevel; with CurrentLevel 0 and MaxLevel 0, this element is visited, the level becomes
      // 1, and no child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections and null members are skipped, so no visit is made for them.
        if (ShortNameFragments.Count > 0)
        {
          ((AutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          ((AutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((AutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((AutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          ((AutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          ((AutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((AutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DltMessages.Count > 0)
        {
          ((AutosarObjectBase)this.DltMessages).AcceptVisitor(visitor, "DltMessages");
        }
      }


      // Restores the caller's level so sibling elements are checked against the same depth.
      visitor.CurrentLevel--;

    }

    #region Type Descriptor

    /// <summary>
    /// Built on the first read of TypeDescriptor and then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LogAndTraceMessageCollectionSet));
          _typeDescriptor.XsdName = "LOG-AND-TRACE-MESSAGE-COLLECTION-SET";
          _typeDescriptor.QualifiedName = "LogAndTraceMessageCollectionSet";
          _typeDescriptor.Description = @"Collection of DltMessages";
          _typeDescriptor.RecommendedPackage = "LogAndTraceMessageCollectionSets";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the two properties this class adds are registered here, and their descriptors are
          // taken from the interface helper descriptors rather than built anew.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceMessageCollectionSetHelper.TypeDescriptor.PropertyDescriptors["DltMessages"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Get/Set Property Values

    /// <summary>
    /// The base class answers first; only names it does not know fall through to the two properties
    /// defined here, and any other name returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "DltMessages":
          found = true;
          return DltMessages;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Returns true when the name was handled by the base or here; an unknown name returns false
    /// and changes nothing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        case "DltMessages":
          // Replaces the whole collection: existing messages are cleared first, then each message
          // from the supplied sequence is added in enumeration order.
          this.DltMessages.Clear();
          IEnumerable<IDltMessage> newValues = value as IEnumerable<IDltMessage>;
          using (IEnumerator<IDltMessage> enumerator = newValues.GetEnumerator())
          {
            while (enumerator.MoveNext())
            {
              IDltMessage dltMessage = enumerator.Current;
              this.DltMessages.Add(dltMessage);
            }
          }

          return true;
      }
      return false;
    }
    #endregion

    #region DeleteChild

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before being detached, a non-null object has its own children deleted through
      // DeleteChild(null) and is then flagged IsDeleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Each block either matches the object, removes it and returns, or, for a null argument,
      // clears that member and falls through, so null empties every member in turn, ending with
      // DltMessages.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // This last block returns unconditionally, so reaching the throw means a non-null object
      // matched no member.
      if (objectToBeDeleted == null || this.DltMessages.Contains(objectToBeDeleted as IDltMessage))
      {
        ((IAutosarObjectBase)this.DltMessages).DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region Import/Export

    #region WriteElementsAsXml

    /// <summary>
    /// Base content is written first, then the optional VARIATION-POINT and the DLT-MESSAGES
    /// wrapper, in the order ReadElementsFromXml expects them.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no DLT-MESSAGES element at all rather than an empty wrapper.
      if (this.DltMessages.Count > 0)
      {
        xmlWriter.WriteStartElement("DLT-MESSAGES", XmlFormatHelpers.ArNamespaceUrl);
        // The loop casts each entry to DltMessage, so every entry must be that concrete class or
        // the cast throws InvalidCastException.
        foreach (DltMessage aDltMessageValue in this.DltMessages)
        {
          xmlWriter.WriteStartElement("DLT-MESSAGE", XmlFormatHelpers.ArNamespaceUrl);
          aDltMessageValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

    }
    #endregion

    #region Read Elements

    /// <summary>
    /// Each optional element is consumed only if it is the current node after the base read, so an
    /// absent element is skipped without error.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DLT-MESSAGES"))
      {
        // An empty DLT-MESSAGES element has no end tag to wait for, so the loop is skipped and
        // only the final Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Runs until the closing DLT-MESSAGES tag; each DLT-MESSAGE is read into a new
          // collection entry, and any other node goes to HandleUnexpectedXmlNode.
          for (;;)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DLT-MESSAGE"))
            {
              ((IXmlFormat)DltMessages.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "DLT-MESSAGES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-MESSAGES");
            }
          }
        }

        // Steps past the DLT-MESSAGES end tag, or past the empty element, leaving the reader on
        // the next node.
        xmlReader.Read();
      }

    }
    #endregion
    #endregion
  }
}
