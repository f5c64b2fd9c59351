/*
 * Models a standalone documentation element that holds an optional variation point, a collection
 * of documentation contexts and an optional predefined chapter, on top of the identifiable members
 * it inherits. Short-name lookup, visiting, deletion and XML input and output all go through the
 * inherited parts and these three parts in one fixed order. The XML writer emits VARIATION-POINT,
 * CONTEXTS and DOCUMENTATION-CONTENT after the base elements, and the reader expects them in that
 * same order. The single-child setters make this object the parent of the value they receive. Type
 * metadata is built once and kept in a static field that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// A standalone documentation entity whose own children are a variation point, a context
  /// collection and a predefined chapter.
  /// </summary>
  public class Documentation : AutosarIdentifiableObject, IDocumentation, IUploadableDesignElement
  {
#pragma warning disable 1591, 1587
    /// <summary>
    /// Backing field for VariationPoint; it is written only through the property setter, so a
    /// non-null value has this object as its parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Null until Contexts is first read, which then creates it.
    /// </summary>
    private IDocumentationContextCollection _contexts;
    private IPredefinedChapter _documentationContent;

    /// <summary>
    /// Cache filled by the first read of TypeDescriptor; all instances share it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
#pragma warning restore 1591, 1587



    /**
     * Initializes a new instance of the {@link Documentation} class.
     **/
    public Documentation()
    {
    }



    /**
     * Initializes a new instance of the {@link Documentation} class.
     **/
    public Documentation(IAutosarObjectBase parent)
        : base(parent)
    {
    }



    /**
     * Initializes a new instance of the {@link Documentation} class.
     **/
    public Documentation(string shortName)
        : base(shortName)
    {
    }



    /// <summary>This reference allows the attribution of the owning data element to a specific variation context. </summary>
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      set
      {
        // Assigning null only drops the reference; ParentElement of the previous child is not
        // changed here.
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }



    /// <summary>The Context element contains all documentation context that controls the document appearance.</summary>
    public IDocumentationContextCollection Contexts
    {
      get
      {
        // Lazy creation means Contexts never returns null. The collection is built with this
        // object as its owner, so callers can add items to it at once.
        if (_contexts == null)
        {
          _contexts = new DocumentationContextCollection(this);
        }

        return _contexts;
      }
    }


    /// <summary>Specific documentation content. This is reflected by a chapter according to the NDOC model. The layout of the chapter is calculated at render time. </summary>
    public IPredefinedChapter DocumentationContent {
      get { return _documentationContent; }
      set
      {
        _documentationContent = value;
        if (value != null)
          value.ParentElement = this;
      }
    }



    /// <summary>Allows the direct access to any object that is contained transitively as well. This is according to the aggregations of the element. An object is contained transitively when it is aggregated directly or it is in an aggregations tree.</summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // Contexts needs no null check because its getter creates the collection. The order of the
        // searches decides the winner when two parts hold the same short name, because the first
        // non-null match is returned.
        result = Contexts[shortName];
        if (result != null)
          return result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
            return result;
        }

        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }

        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }

        // Annotations is indexed without a null check, the same way as Contexts.
        result = Annotations[shortName];
        if (result != null)
          return result;

        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
            return result;
        }

        if (DocumentationContent != null)
        {
          result = DocumentationContent[shortName];
          if (result != null)
            return result;
        }

        // Returned when no part holds an object with that short name.
        return null;
      }

    }


    /// <summary>Creates the variation point.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point, and the setter makes this object its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>Creates the documentation content.</summary>
    public IPredefinedChapter CreateDocumentationContent()
    {
      // Replaces any existing chapter; as with CreateVariationPoint, the setter attaches the new
      // chapter to this object.
      DocumentationContent = V4xxMain.Factory.CreatePredefinedChapter();
      return DocumentationContent;
    }






    /// <summary>Accepts the visitor.</summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not passed to the visitor, and none of its children are visited
      // either.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level is raised once for all children, and each child is visited only while
      // CurrentLevel stays at or below MaxLevel. For example, entering at level 0 with MaxLevel 0
      // raises the level to 1, so this object is visited but none of its children are.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments).Count > 0)
      {
        (ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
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

      if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations).Count > 0)
      {
        (Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && (Contexts).Count > 0)
      {
        (Contexts).AcceptVisitor(visitor, "Contexts");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DocumentationContent != null)
      {
        DocumentationContent.AcceptVisitor(visitor, "DocumentationContent");
      }

      // Restores the level so that the siblings of this object are compared against MaxLevel at
      // the same depth.
      visitor.CurrentLevel--;
    }




    #region Type description

    /// <summary>Defines type of capability.</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built on the first read only; later reads return the cached instance.
          _typeDescriptor = new TypeDescriptor(typeof(Documentation));
          _typeDescriptor.XsdName = "DOCUMENTATION";
          _typeDescriptor.QualifiedName = "Documentation";
          _typeDescriptor.Description = "This meta-class represents the ability to handle a so called standalone documentation. Standalone means, that such a documentation is not embedded in another ARElement or identifiable object. The standalone documentation is an entity of its own which denotes its context by reference to other objects and instances.";
          _typeDescriptor.RecommendedPackage = "Documentations";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists every interface this type realizes, including those it inherits through other
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the three properties declared on this class are added, and each is taken from the
          // descriptor of the interface that defines it.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentationHelper.TypeDescriptor.PropertyDescriptors["Contexts"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentationHelper.TypeDescriptor.PropertyDescriptors["DocumentationContent"]);
        }
        return _typeDescriptor;
      }
    }




    /** <inheritdoc /> **/
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }



    /** <inheritdoc /> **/
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name known to the base never reaches the checks
      // below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Contexts")
      {
        found = true;
        return Contexts;
      }
      if (propertyName == "DocumentationContent")
      {
        found = true;
        return DocumentationContent;
      }
      // An unknown name reports found as false with a null result.
      found = false;
      return null;
    }


    /** <inheritdoc /> **/
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to handle the name; this class handles only its own
      // three properties.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null through the as cast and clears the property.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Contexts")
      {
        // Replaces the whole collection rather than merging. If the value is not an IEnumerable of
        // IDocumentationContext, the as cast yields null and GetEnumerator throws
        // NullReferenceException after the Clear has already run.
        Contexts.Clear();
        IEnumerator<IDocumentationContext> enumerator = (value as IEnumerable<IDocumentationContext>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IDocumentationContext item = enumerator.Current;
          Contexts.Add(item);
        }
        return true;
      }
      if (propertyName == "DocumentationContent")
      {
        this.DocumentationContent = value as IPredefinedChapter;
        return true;
      }
      return false;
    }
    #endregion



    /** <inheritdoc /> **/
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes all of its own children through a null argument and is marked
      // deleted. Only after that is it detached from this object below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        (ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Clears the reference through the setter. The equality test above uses reference
        // comparison of the interface values.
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
        (Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Contexts.Contains(objectToBeDeleted as IDocumentationContext))
      {
        (Contexts).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || DocumentationContent == objectToBeDeleted)
      {
        DocumentationContent = null;
        // Both the null case, after every branch above has run, and a match with the chapter end
        // here.
        return;
      }

      // Reached only when a non-null object matches none of the children.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }




    /** <inheritdoc /> **/
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements go first so that the output order matches the order ReadElementsFromXml
      // checks for.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // An empty collection leaves out the CONTEXTS element entirely, so reading it back gives an
      // empty collection again.
      if (Contexts.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDocumentationContext> documentationContextsEnum = ((IEnumerable<IDocumentationContext>)Contexts).GetEnumerator();
        while (documentationContextsEnum.MoveNext())
        {
          // The cast to the concrete DocumentationContext throws InvalidCastException for any
          // other implementation of the interface.
          DocumentationContext item = ((DocumentationContext)(documentationContextsEnum.Current));
          xmlWriter.WriteStartElement("DOCUMENTATION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (DocumentationContent != null)
      {
        xmlWriter.WriteStartElement("DOCUMENTATION-CONTENT", XmlFormatHelpers.ArNamespaceUrl);
        DocumentationContent.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /** <inheritdoc /> **/
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below tests the current node, so an absent element is skipped. The elements
      // must still appear in this order, because no block looks back at an earlier one.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances past the node where the child's ReadFromXml stops, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXTS")
      {
        // An empty CONTEXTS element has no end tag, so the loop is skipped. The Read after it then
        // moves past either the empty element or the closing tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOCUMENTATION-CONTEXT")
            {
              // AddNew(null) creates a context, adds it to the collection and returns it, and the
              // new context then reads its own content.
              Contexts.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXTS")
            {
              break;
            }
            else
            {
              // Any other node is passed to the handler, and the loop moves forward only if that
              // handler advances the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXTS");
            }
          }
        }
        // Moves off the CONTEXTS end tag, or off the empty element, so the reader is on the next
        // sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOCUMENTATION-CONTENT")
      {
        // The new chapter is attached before it reads its content, so it already has this object
        // as its parent while reading.
        DocumentationContent = CreateDocumentationContent();
        DocumentationContent.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
