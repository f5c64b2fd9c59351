/*
 * Root of rapid-prototyping support data, holding three child collections: execution contexts,
 * components and service points. Each collection is created on first access with this object as
 * parent. These three are what short-name lookup, visitor traversal, deletion and property access
 * by name operate on. XML output writes each non-empty collection inside its own wrapper element,
 * in a fixed order. Reading expects that same order: each wrapper is optional but checked only
 * once, in sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of IRptSupportData
  /// </summary>
  public class RptSupportData : AutosarObject, IRptSupportData
  {
    #region Fields

    /// <summary>
    /// Null until the matching property is first read; the property getter creates the collection
    /// with this object as parent.
    /// </summary>
    private IRptExecutionContextCollection _executionContexts;
    private IRptComponentCollection _rptComponents;
    private IRptServicePointCollection _rptServicePoints;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of the RptSupportData class.
    /// </summary>
    public RptSupportData() : base()
    {
    }

    /// <summary> 
    /// Creates a new instance of the RptSupportData class. 
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object to which this element belongs.</param>
    public RptSupportData(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region IRptSupportData properties

    /// <inheritdoc />
    public IRptExecutionContextCollection ExecutionContexts
    {
      get
      {
        // The getter never returns null, so even a Count check creates an empty collection.
        if (_executionContexts == null)
        {
          _executionContexts = new RptExecutionContextCollection(this);
        }

        return _executionContexts;
      }
    }

    /// <inheritdoc />
    public IRptComponentCollection RptComponents
    {
      get
      {
        if (_rptComponents == null)
        {
          _rptComponents = new RptComponentCollection(this);
        }

        return _rptComponents;
      }
    }

    /// <inheritdoc />
    public IRptServicePointCollection RptServicePoints
    {
      get
      {
        if (_rptServicePoints == null)
        {
          _rptServicePoints = new RptServicePointCollection(this);
        }

        return _rptServicePoints;
      }
    }

    #endregion

    #region IAutosarObjectBase properties

    /// <inheritdoc />
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches execution contexts, then components, then service points; if two collections
        // hold the same short name, the earlier collection's child is returned.
        IAutosarReferrableObject child = ExecutionContexts[shortName];
        if (child != null)
          return child;
        child = RptComponents[shortName];
        if (child != null)
          return child;
        child = RptServicePoints[shortName];
        if (child != null)
          return child;
        // No collection has a child with that short name.
        return null;
      }
    }

    #endregion

    #region IAutosarObjectBase methods

    /// <inheritdoc />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted node is skipped together with its whole subtree.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper and only while CurrentLevel <= MaxLevel. Example:
      // entering at level 0 with MaxLevel 0 raises the level to 1, so all three collections are
      // skipped and only this node is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are not visited, so the visitor never gets a call with their role
        // name.
        if (ExecutionContexts.Count > 0)
        {
          ExecutionContexts.AcceptVisitor(visitor, "ExecutionContexts");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RptComponents.Count > 0)
        {
          RptComponents.AcceptVisitor(visitor, "RptComponents");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RptServicePoints.Count > 0)
        {
          RptServicePoints.AcceptVisitor(visitor, "RptServicePoints");
        }
      }
      // Restores the level so siblings visited after this node start at the depth this node had.
      visitor.CurrentLevel--;
    }

    #endregion

    #region ITypeDescribable methods

    /// <inheritdoc/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built lazily once and shared by all instances through the static field.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RptSupportData));
          _typeDescriptor.XsdName = "RPT-SUPPORT-DATA";
          _typeDescriptor.QualifiedName = "RptSupportData";
          _typeDescriptor.Description = "Root element for rapid prototyping support data related to one Implementation artifact on an ECU, in particular the RTE. The rapid prototyping support data may reference to elements provided for McSupportData.";

          // Chaining to AutosarObject's descriptor exposes inherited properties through this
          // descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptSupportDataHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Add properties
          _typeDescriptor.PropertyDescriptors.Add(IRptSupportDataHelper.TypeDescriptor.PropertyDescriptors["ExecutionContexts"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptSupportDataHelper.TypeDescriptor.PropertyDescriptors["RptComponents"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptSupportDataHelper.TypeDescriptor.PropertyDescriptors["RptServicePoints"]);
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

    #region IPropertyProvider methods

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first and take precedence over the names below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      switch (propertyName)
      {
        case "ExecutionContexts":
          found = true;
          return ExecutionContexts;
        case "RptComponents":
          found = true;
          return RptComponents;
        case "RptServicePoints":
          found = true;
          return RptServicePoints;
      }
      found = false;
      return null;
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Only names the base does not handle reach the switch.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ExecutionContexts":
          // Assignment replaces the contents: the collection is cleared, then each element is
          // added in order. The value must be an IEnumerable of the element type; otherwise 'as'
          // yields null and the foreach throws.
          ExecutionContexts.Clear();
          foreach (IRptExecutionContext element in value as IEnumerable<IRptExecutionContext>)
          {
            ExecutionContexts.Add(element);
          }
          return true;
        case "RptComponents":
          RptComponents.Clear();
          foreach (IRptComponent element in value as IEnumerable<IRptComponent>)
          {
            RptComponents.Add(element);
          }
          return true;
        case "RptServicePoints":
          RptServicePoints.Clear();
          foreach (IRptServicePoint element in value as IEnumerable<IRptServicePoint>)
          {
            RptServicePoints.Add(element);
          }
          return true;
      }

      return false;
    }

    #endregion

    /// <inheritdoc />
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Asks the object to delete all of its own children (null meaning "all", as in this method),
      // then flags it as deleted before it is removed from its collection.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || ExecutionContexts.Contains(objectToBeDeleted as IRptExecutionContext))
      {
        // For a non-null child found here, the owning collection removes it and the method stops;
        // for null, execution continues to the next collection.
        ExecutionContexts.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || RptComponents.Contains(objectToBeDeleted as IRptComponent))
      {
        RptComponents.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || RptServicePoints.Contains(objectToBeDeleted as IRptServicePoint))
      {
        RptServicePoints.DeleteChild(objectToBeDeleted);
        // Returns for both cases: after a found child, or after the last collection has been
        // cleared for a null argument.
        return;
      }

      // Reached only for a non-null object that none of the three collections contains; by then it
      // has already had its children deleted and been flagged IsDeleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region IXmlFormat methods

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements go first, then the three wrappers in the order that ReadElementsFromXml
      // checks for them.
      base.WriteElementsAsXml(xmlWriter);

      // Write own elements
      if (ExecutionContexts.Count > 0)
      {
        xmlWriter.WriteStartElement("EXECUTION-CONTEXTS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each item to the concrete RptExecutionContext class, so an item of
        // another implementation type throws InvalidCastException.
        foreach (RptExecutionContext item in ExecutionContexts)
        {
          // Each item gets its own element, and the item writes its contents inside it.
          xmlWriter.WriteStartElement("RPT-EXECUTION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RptComponents.Count > 0)
      {
        xmlWriter.WriteStartElement("RPT-COMPONENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (RptComponent item in RptComponents)
        {
          xmlWriter.WriteStartElement("RPT-COMPONENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RptServicePoints.Count > 0)
      {
        xmlWriter.WriteStartElement("RPT-SERVICE-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (RptServicePoint item in RptServicePoints)
        {
          xmlWriter.WriteStartElement("RPT-SERVICE-POINT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base reads its elements, the reader should be on the next element. Each wrapper
      // below is optional, but a wrapper that appears before one checked earlier is not
      // recognised.
      base.ReadElementsFromXml(xmlReader);

      // Read own elements
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTION-CONTEXTS"))
      {
        // A self-closing <EXECUTION-CONTEXTS/> has no end tag, so the loop is skipped and only the
        // final Read moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag onto its first child node.
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-EXECUTION-CONTEXT"))
            {
              ((IXmlFormat)ExecutionContexts.AddNew()).ReadFromXml(xmlReader);
              // Moves the reader on so the next loop pass tests the following node.
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EXECUTION-CONTEXTS"))
            {
              break;
            }
            else
            {
              // Any other node goes to the utility along with the wrapper name. The loop only ends
              // at the closing tag, so this call must advance the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTION-CONTEXTS");
            }
          }
        }
        // Moves past the closing tag, or past the empty element, onto whatever follows the
        // wrapper.
        xmlReader.Read();
      }
      // Same pattern for components; it runs whether or not execution contexts were present.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-COMPONENTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-COMPONENT"))
            {
              ((IXmlFormat)RptComponents.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RPT-COMPONENTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-COMPONENTS");
            }
          }
        }
        xmlReader.Read();
      }
      // Same pattern for service points, the last wrapper this type reads.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-SERVICE-POINTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RPT-SERVICE-POINT"))
            {
              ((IXmlFormat)RptServicePoints.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RPT-SERVICE-POINTS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-SERVICE-POINTS");
            }
          }
        }
        // Leaves the reader after the service points wrapper for the caller to continue from.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
