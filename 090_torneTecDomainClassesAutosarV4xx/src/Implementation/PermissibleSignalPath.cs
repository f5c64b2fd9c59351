using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The PermissibleSignalPath describes the way a data element shall take in the topology. The path is described by ordered references to PhysicalChannels. If more than one PermissibleSignalPath is defined for the same signal/operation attributes, any of them can be chosen. Such a signal path can be a constraint for the communication matrix . This path describes that one data element should take path A (e.g. 1. CAN channel, 2. LIN channel) and not path B (1. CAN channel, FlexRay channel A). This has an effect on the frame generation and the frame path.
  /// </summary>
  public class PermissibleSignalPath : AutosarObject, IPermissibleSignalPath
  {
    #region Data

    private IDocumentationBlock _introduction;
    private IVariationPoint _variationPoint;
    private ISwcToSwcOperationArgumentsCollection _operations;
    private IPhysicalChannelObjectRefCollection _physicalChannelRefs;
    private ISwcToSwcSignalCollection _signals;

    private static ITypeDescriptor _typeDescriptor;

    #endregion Data

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PermissibleSignalPath"/> class.
    /// </summary>
    public PermissibleSignalPath()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PermissibleSignalPath"/> class.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR root</param>
    public PermissibleSignalPath(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets the introduction.
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }
      set
      {
        _introduction = value;

        // Setting the parent link keeps the child attached to this path. Assigning null clears the
        // field but leaves the old child's ParentElement unchanged.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the variation point.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the Operations.
    /// </summary>
    public ISwcToSwcOperationArgumentsCollection Operations
    {
      get
      {
        // The collection is created on first access with this object as its parent. Reading Count
        // in AcceptVisitor or WriteElementsAsXml therefore always allocates it.
        if (_operations == null)
        {
          _operations = new SwcToSwcOperationArgumentsCollection(this);
        }
        return _operations;
      }
    }

    /// <summary>
    /// Gets the physical channel references.
    /// </summary>
    public IPhysicalChannelObjectRefCollection PhysicalChannelRefs
    {
      get
      {
        if (_physicalChannelRefs == null)
        {
          _physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
        }
        return _physicalChannelRefs;
      }
    }

    /// <summary>
    /// Gets the Signals.
    /// </summary>
    public ISwcToSwcSignalCollection Signals
    {
      get
      {
        if (_signals == null)
        {
          _signals = new SwcToSwcSignalCollection(this);
        }
        return _signals;
      }
    }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // The lookup searches only Introduction and then VariationPoint. The first non-null match
        // wins, and null is returned when neither holds the name.
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Creates the introduction.
    /// </summary>
    /// <returns></returns>
    public IDocumentationBlock CreateIntroduction()
    {
      // The new block is assigned through the property so that its parent is set. Any existing
      // introduction is replaced.
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    /// <summary>
    /// Creates the variation point.
    /// </summary>
    /// <returns></returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts the visitor. Should be called in an overridden way:
    /// <code>
    /// public override void AcceptVisitor(IVisitor visitor, string role = null)
    /// {
    ///   if (IsDeleted)
    ///   {
    ///     return;
    ///   }
    ///
    ///   visitor.Visit(this, role);
    ///   visitor.CurrentLevel++;
    ///
    ///   // call AcceptVisitor for each child object on the next level
    ///
    ///   visitor.CurrentLevel--;
    /// }
    /// </code>
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">The role, this element fulfils in the context of the container element.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // The depth is checked again before each child. MaxLevel caps how far the walk descends
      // below the node where it started. For example, with MaxLevel 1 and the walk starting at
      // level 0, this object's children are visited at level 1, but their own children are not,
      // because the level there would be 2.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are not visited, in the same way empty collections are not written to
        // XML.
        if (Operations.Count > 0)
        {
          Operations.AcceptVisitor(visitor, "Operations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PhysicalChannelRefs.Count > 0)
        {
          PhysicalChannelRefs.AcceptVisitor(visitor, "PhysicalChannelRefs");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Signals.Count > 0)
        {
          Signals.AcceptVisitor(visitor, "Signals");
        }
      }

      // The level is restored so that sibling elements visited after this one start at the same
      // depth as this object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily and kept for the lifetime of the type. It lists the
        // realized interfaces, then the properties in the same order as the XML elements.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PermissibleSignalPath));
          _typeDescriptor.XsdName = @"PERMISSIBLE-SIGNAL-PATH";
          _typeDescriptor.QualifiedName = "PermissibleSignalPath";
          _typeDescriptor.Description = "The PermissibleSignalPath describes the way a data element shall take in the topology. The path is described by ordered references to PhysicalChannels. If more than one PermissibleSignalPath is defined for the same signal/operation attributes, any of them can be chosen. Such a signal path can be a constraint for the communication matrix . This path describes that one data element should take path A (e.g. 1. CAN channel, 2. LIN channel) and not path B (1. CAN channel, FlexRay channel A). This has an effect on the frame generation and the frame path.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPermissibleSignalPathHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);



          // The property descriptors are taken from the interface helpers, so the metadata is
          // shared with those interfaces rather than defined again here.
          _typeDescriptor.PropertyDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPermissibleSignalPathHelper.TypeDescriptor.PropertyDescriptors["Operations"]);
          _typeDescriptor.PropertyDescriptors.Add(IPermissibleSignalPathHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPermissibleSignalPathHelper.TypeDescriptor.PropertyDescriptors["Signals"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Was the property found.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      // Names are compared with exact, case-sensitive matches. Any other name falls through and
      // sets found to false.
      if (propertyName == "Introduction")
      {
        found = true;
        return Introduction;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Operations")
      {
        found = true;
        return Operations;
      }
      if (propertyName == "PhysicalChannelRefs")
      {
        found = true;
        return PhysicalChannelRefs;
      }
      if (propertyName == "Signals")
      {
        found = true;
        return Signals;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value.</param>
    /// <returns>true if property was found, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names known to the base class take precedence. A property name defined there is never
      // handled below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Operations")
      {
        Operations.Clear();
        // The value must be an enumerable of the item type. The collection is cleared and
        // refilled, so the given items replace any existing ones rather than being appended.
        foreach (ISwcToSwcOperationArguments item in (value as System.Collections.Generic.IEnumerable<ISwcToSwcOperationArguments>))
        {
          Operations.Add(item);
        }
        return true;
      }
      if (propertyName == "PhysicalChannelRefs")
      {
        PhysicalChannelRefs.Clear();
        foreach (IPhysicalChannelObjectRef item in (value as System.Collections.Generic.IEnumerable<IPhysicalChannelObjectRef>))
        {
          PhysicalChannelRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "Signals")
      {
        Signals.Clear();
        foreach (ISwcToSwcSignal item in (value as System.Collections.Generic.IEnumerable<ISwcToSwcSignal>))
        {
          Signals.Add(item);
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the child object. Should be called in an overridden way:
    /// <code>
    /// public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    /// {
    ///   if (objectToBeDeleted != null)
    ///   {
    ///     // If we have a reference, we are responsible for deleting it
    ///     objectToBeDeleted.DeleteChild(null);
    ///
    ///     objectToBeDeleted.IsDeleted = true;
    ///   }
    ///
    ///   if ((objectToBeDeleted == null) || (ChildOrNull == objectToBeDeleted))
    ///   {
    ///     ChildOrNull = null;
    ///     return;
    ///   }
    ///   // else search in the collections
    /// }
    /// </code>
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The object's own children are released before it is marked deleted, so the whole subtree
        // ends up flagged. A deleted object is skipped by AcceptVisitor.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Operations.Contains(objectToBeDeleted as ISwcToSwcOperationArguments)))
      {
        Operations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (PhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef)))
      {
        PhysicalChannelRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Signals.Contains(objectToBeDeleted as ISwcToSwcSignal)))
      {
        Signals.DeleteChild(objectToBeDeleted);
        return;
      }

      // This is reached only when the object is not held here as Introduction, VariationPoint, an
      // operation, a physical channel reference or a signal.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the element attributes as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first so that they precede this type's elements, matching
      // the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // INTRODUCTION
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // VARIATION-POINT
      }
      // Each collection is written only when it has items, so empty collections leave no wrapper
      // element.
      if (Operations.Count > 0)
      {
        xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
        // The items are cast to the concrete class, so an item of another
        // ISwcToSwcOperationArguments implementation would fail the cast here.
        foreach (SwcToSwcOperationArguments item in Operations)
        {
          {
            xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // SWC-TO-SWC-OPERATION-ARGUMENTS
          }
        }
        xmlWriter.WriteEndElement(); // OPERATIONS
      }

      if (PhysicalChannelRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
        // The channel references are written in collection order. That order is the order of the
        // path through the channels, so it must be kept.
        foreach (IPhysicalChannelObjectRef item in PhysicalChannelRefs)
        {
          {
            xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // PHYSICAL-CHANNEL-REF
          }
        }
        xmlWriter.WriteEndElement(); // PHYSICAL-CHANNEL-REFS
      }

      if (Signals.Count > 0)
      {
        xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (SwcToSwcSignal item in Signals)
        {
          {
            xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // SWC-TO-SWC-SIGNAL
          }
        }
        xmlWriter.WriteEndElement(); // SIGNALS
      }
    }

    /// <summary>
    /// Reads the element attributes as XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The reader is expected to sit on the first child element, and children are matched only in
      // the order INTRODUCTION, VARIATION-POINT, OPERATIONS, PHYSICAL-CHANNEL-REFS, SIGNALS, the
      // same order WriteElementsAsXml emits. An element out of this order is not picked up by
      // these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read(); // go to next node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read(); // go to next node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
      {
        // An empty element such as <OPERATIONS/> has no end tag, so the inner loop is skipped and
        // the single Read below moves past it. Entering the loop would wait for an EndElement that
        // never comes.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS")
            {
              // AddNew creates the item inside the collection before it is filled, so the new
              // entry is already owned by this path while its content is read.
              IXmlFormat item = (IXmlFormat)Operations.AddNew();
              item.ReadFromXml(xmlReader);
              xmlReader.Read(); // go to next node
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPERATIONS")
              {
                break;
              }
              // Any node other than an item or the closing tag goes to the shared handler. The
              // loop relies on that handler advancing the reader, otherwise it would revisit the
              // same node forever.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATIONS");
            }
          }
        }
        // This step is shared by both shapes. It moves past the closing tag of a filled element or
        // past the self-closed empty element.
        xmlReader.Read(); // go to next node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
            {
              IXmlFormat item = (IXmlFormat)PhysicalChannelRefs.AddNew();
              item.ReadFromXml(xmlReader);
              xmlReader.Read(); // go to next node
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNEL-REFS");
            }
          }
        }
        xmlReader.Read(); // go to next node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNALS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-SIGNAL")
            {
              IXmlFormat item = (IXmlFormat)Signals.AddNew();
              item.ReadFromXml(xmlReader);
              xmlReader.Read(); // go to next node
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNALS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNALS");
            }
          }
        }
        xmlReader.Read(); // go to next node
      }
    }

    #endregion Methods
  }
}
