/*
 * Models a CAN frame in the AUTOSAR object tree. On top of the inherited identifiable members it
 * holds an optional variation point, a frame length kept as a string, and a PDU-to-frame mapping
 * collection that is created on first read. The short-name indexer, the visitor walk, DeleteChild
 * and the XML reader and writer all handle the inherited children and these three in fixed orders.
 * The XML reader expects VARIATION-POINT, FRAME-LENGTH and PDU-TO-FRAME-MAPPINGS in the same order
 * the writer emits them. A lazily built static type descriptor lists the three properties, which
 * the by-name GetPropertyValue and SetPropertyValue methods serve after the base class has had the
 * first try.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CanFrame : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ICanFrame

  {
    #region Fields
    // VariationPoint
    private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

    // FrameLength
    private string _frameLength;

    // PduToFrameMappings
    private torneTec.DomainClasses.Autosar.V4xx.IPduToFrameMappingCollection _pduToFrameMappings;
    #endregion

    #region Constructors

    /// <summary>
    /// Leaves parent and short name at whatever the base class's parameterless constructor sets.
    /// </summary>
    public CanFrame()
    {
      #region User code 'CanFrame()'

      #endregion
    }

    /// <summary>
    /// Hands the parent to the base constructor, so the frame is attached to the tree as soon as it
    /// is created.
    /// </summary>
    public CanFrame(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
      #region User code 'CanFrame(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)'

      #endregion
    }

    public CanFrame(string shortName)
      : base(shortName)
    {
      #region User code 'CanFrame(string shortName)'

      #endregion
    }

    #endregion

    #region Properties

    #region Specific Properties
    public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      // The new value is given this frame as its parent; the previous value's ParentElement is not
      // changed here, and assigning null only empties the slot.
      set
      {
        this._variationPoint = value;
        if (value != null)
          (value as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).ParentElement = this;

      }
    }

    public string FrameLength
    {
      get
      {
        System.String ret = this._frameLength;
        return ret;
      }
      // The value is stored whether or not it passes the check.
      set
      {
        // A value that fails the integer-facet check is only reported to the validator, with this
        // element's path and the property name "FrameLength"; it is still kept and will be written
        // to XML.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FrameLength", value, null));
        }
        this._frameLength = value;
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IPduToFrameMappingCollection PduToFrameMappings
    {
      get
      {
        // Created on first access with this frame as owner, so the getter never returns null; any
        // read of this property, including one from the indexer, the visitor or the XML writer,
        // creates an empty collection.
        if (this._pduToFrameMappings == null)
        {
          this._pduToFrameMappings = new torneTec.DomainClasses.Autosar.V4xx.Implementation.PduToFrameMappingCollection(this);
        }
        return this._pduToFrameMappings;
      }
    }


    /// <summary>
    /// Returns the first match in this order: mappings, Desc, AdminData, Introduction, Annotations,
    /// VariationPoint; if a mapping and an annotation share a short name, the mapping wins. Only
    /// those children are searched, and null is returned when none matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // PduToFrameMappings [*]
        IAutosarReferrableObject foundObject = this.PduToFrameMappings[shortName];
        if (foundObject != null)
          return foundObject;

        // Delegate the call to the aggregations if a non 1 integer Max cardinality.
        if (this.Desc != null)
        {
          foundObject = this.Desc[shortName];
          if (foundObject != null)
            return foundObject;
        }
        if (this.AdminData != null)
        {
          foundObject = this.AdminData[shortName];
          if (foundObject != null)
            return foundObject;
        }
        if (this.Introduction != null)
        {
          foundObject = this.Introduction[shortName];
          if (foundObject != null)
            return foundObject;
        }
        // Annotations [*]
        foundObject = this.Annotations[shortName];
        if (foundObject != null)
          return foundObject;
        if (this.VariationPoint != null)
        {
          foundObject = this.VariationPoint[shortName];
          if (foundObject != null)
            return foundObject;
        }
        return null;

      }
    }
    #endregion

    #region Create Methods

    /// <summary>
    /// Assigns through the VariationPoint setter so the new object is parented to this frame; any
    /// existing variation point is replaced.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #endregion

    #region private, and protected methods
      
    /// <summary>
    /// Deleted elements are skipped together with their whole subtree. Otherwise the element itself
    /// is visited first, then CurrentLevel is raised once so that all children sit one level
    /// deeper.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted == true)
        return;
      visitor.Visit(this, role);
      // Each child is visited only while CurrentLevel <= MaxLevel. For example, with CurrentLevel
      // starting at 0 and MaxLevel 0, the level becomes 1 here and no child is visited.
      visitor.CurrentLevel++;
      // ShortNameFragments [*]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections and null single-valued children are not handed to the visitor at all,
        // so it never sees an empty role.
        if (this.ShortNameFragments.Count > 0)
        {
          (this.ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      // LongName [0..1]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          (this.LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
        }
      }
      // Desc [0..1]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          (this.Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
        }
      }
      // AdminData [0..1]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          (this.AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
        }
      }
      // Introduction [0..1]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          (this.Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
        }
      }
      // Annotations [*]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
        }
      }
      // VariationPoint [0..1]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // PduToFrameMappings [*]
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.PduToFrameMappings.Count > 0)
        {
          (this.PduToFrameMappings as IAutosarObjectBase).AcceptVisitor(visitor, "PduToFrameMappings");
        }
      }

      // Restores the level so the caller's next sibling is visited at the same depth as this
      // frame.
      visitor.CurrentLevel--;
    }

    #region IAutosarObject Members

    /// <summary>
    /// Cache for the descriptor; it stays null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and reused afterwards. It links the base descriptor, the
        // realized interface descriptors and the three property descriptors of this class.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.CanFrame));
          _typeDescriptor.XsdName = "CAN-FRAME";
          _typeDescriptor.QualifiedName = "CanFrame";
          _typeDescriptor.Description = "CAN specific Frame element. This element shall also be used for TTCan.";
          _typeDescriptor.RecommendedPackage = "Frames";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken by key from the interface helper descriptors, so
          // these names must match the keys those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so an inherited property with the same name always shadows
    /// these. Names match exactly and are case-sensitive; an unknown name sets found to false and
    /// returns null.
    /// </summary>
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
        return ret;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "FrameLength")
      {
        found = true;
        return FrameLength;
      }
      if (propertyName == "PduToFrameMappings")
      {
        found = true;
        // Reading this property through here also creates the collection if it did not exist.
        return PduToFrameMappings;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The base class gets the first try. A value of the wrong type turns into null through the
    /// "as" casts, which clears VariationPoint or stores a null FrameLength.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
        return true;
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
        return true;
      }
      if (propertyName == "FrameLength")
      {
        this.FrameLength = value as System.String;
        return true;
      }
      if (propertyName == "PduToFrameMappings")
      {
        // Clearing before adding makes this a full replacement of the collection's contents rather
        // than a merge.
        this.PduToFrameMappings.Clear();
        foreach (torneTec.DomainClasses.Autosar.V4xx.IPduToFrameMapping subValue in value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IPduToFrameMapping>)
        {
          this.PduToFrameMappings.Add(subValue);
        }
        return true;
      }
      return false;
    }

    #endregion
    #region DeleteChild method

    /// <summary>
    /// Works in two modes. With a child, that child's own subtree is cleared first, the child is
    /// marked deleted, and the first slot that holds it is emptied before the method returns. With
    /// null, no branch returns early, so every child slot is cleared in turn until the final
    /// mappings branch.
    /// </summary>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear all of its own children before it is flagged as
        // deleted here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Attribute objectToBeDeleted == null signalized to delete the element.

      // ShortNameFragments [*]
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment)))
      {
        (this.ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // LongName [0..1]
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      // Desc [0..1]
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      // AdminData [0..1]
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      // Introduction [0..1]
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // Annotations [*]
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation)))
      {
        (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // VariationPoint [0..1]
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // PduToFrameMappings [*]
      if ((objectToBeDeleted == null) || (this.PduToFrameMappings.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IPduToFrameMapping)))
      {
        (this.PduToFrameMappings as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        // In the null mode this return is what stops the cascade before it reaches the throw
        // below.
        return;
      }
      // Reached only when a non-null object is found in none of the slots.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region WriteAsXml/ReadFromXml methods
    /// <summary>
    /// The base class writes the inherited elements first. The three elements follow in the order
    /// that ReadElementsFromXml expects them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Checks the field directly, so writing never creates anything; an absent length produces no
      // FRAME-LENGTH element.
      if (this._frameLength != null)
      {
        xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.FrameLength);
        xmlWriter.WriteEndElement();
      }
      // Empty collections are left out entirely rather than written as an empty wrapper element.
      if (this.PduToFrameMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Each mapping is wrapped in its own PDU-TO-FRAME-MAPPING element inside the plural
        // wrapper.
        foreach (torneTec.DomainClasses.Autosar.V4xx.Implementation.PduToFrameMapping current in this.PduToFrameMappings)
        {
          xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          (current).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Picks up where the base reader stopped. Each optional element is recognised only at its
    /// expected position; one that appears out of order is not consumed by these three checks.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment sets the same
        // object again.
        this.VariationPoint = this.CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        // Moves the reader off the node where the child's ReadFromXml stopped, so the next check
        // sees the following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-LENGTH"))
      {
        // For an empty <FRAME-LENGTH/> element, FrameLength keeps its current value, which is null
        // on a freshly created frame.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
          // Goes through the property setter, so a length read from XML is checked and reported in
          // the same way as one set in code.
          this.FrameLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing PDU-TO-FRAME-MAPPINGS tag; every PDU-TO-FRAME-MAPPING found
          // adds a new mapping to the collection and fills it from XML.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
            {
              (this.PduToFrameMappings.AddNew(null) as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
            {
              break;
            }
            else
            {
              // Other nodes inside the wrapper are passed to the unexpected-node handler; the loop
              // relies on that call advancing the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
            }
          }
        }
        // Consumes the closing tag, or the self-closing wrapper when there are no mappings.
        xmlReader.Read();
      }
    }

    #endregion



    #endregion
  }
}
