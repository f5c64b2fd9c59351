/*
 * Models the SECURITY-EVENT-CONTEXT-DATA-DEFINITION element: an identifiable object that adds
 * three optional members to what AutosarIdentifiableObject provides. These are a variation point,
 * a lazily created collection of context data elements and a version string. Each generic
 * operation first runs the base class and then handles these three members in one fixed order:
 * variation point, context data elements, version. XML writing and reading share that order, so
 * the element sequence written is the one the reader expects. Short-name lookup, visitor traversal
 * and DeleteChild also cover the inherited members such as description, admin data, introduction
 * and annotations.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///The purpose of this meta-class is to specify context data for framework entities subject to security event monitoring.
  ///
  ///[xml name=SECURITY-EVENT-CONTEXT-DATA-DEFINITION][recommendedPackage=SecurityEventContextDataDefinitions][lifeCycle=CANDIDATE!!!]
  ///
  /// </summary>
  /// <remarks>
  ///Tags: atp.Status=candidate
  ///      atp.recommendedPackage=SecurityEventContextDataDefinitions
  /// </remarks>
  public class SecurityEventContextDataDefinition : AutosarIdentifiableObject, ISecurityEventContextDataDefinition, IHasVariationPoint
  {
    #region Data
    /// <summary>
    /// Stays null until ContextDataElements is first read; code in this class goes through that
    /// property, which creates the collection, rather than using this field directly.
    /// </summary>
    private ISecurityEventContextDataElementCollection _contextDataElements = null;
    /// <summary>
    /// Holds the raw version text; it may be null, and it may hold a value that failed the
    /// positive-integer check, because the setter stores such values anyway.
    /// </summary>
    private string _version = null;
    #endregion

    #region Constructors

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextDataDefinition"/>.
    /// </summary>
    public SecurityEventContextDataDefinition()
    {
    }

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextDataDefinition"/>.
    /// </summary>
    /// <param name="parent">
    /// The parent element of this object.
    /// </param>
    public SecurityEventContextDataDefinition(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextDataDefinition"/>.
    /// </summary>
    /// <param name="shortName">
    /// The short name of this instance.
    /// </param>
    public SecurityEventContextDataDefinition(string shortName)
      : base(shortName)
    {
    }


    #endregion

    #region Implementation of IHasVariationPoint

    /// <summary>
    /// Null until a variation point is assigned, created through CreateVariationPoint or read from
    /// XML.
    /// </summary>
    private IVariationPoint _variationPoint = null;

    /// <inheritdoc/>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning a non-null point sets its ParentElement to this object; assigning null only
      // clears the field.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
         value.ParentElement = this;
        }
      }
    }
    #endregion
    #region SecurityEventContextDataDefinition
    public ISecurityEventContextDataElementCollection ContextDataElements
    {
      get
      {
        // The collection is created with this object as its parent the first time it is read, so
        // the getter never returns null. Even the Count checks in AcceptVisitor and
        // WriteElementsAsXml create an empty collection.
        if (_contextDataElements == null)
        {
          _contextDataElements = new SecurityEventContextDataElementCollection(this);
        }
        return _contextDataElements;
      }
    }


    public string Version
    {
      get
      {
        return _version;
      }
      set
      {
        // A value that fails the positive-integer facet check is reported to the validator as a
        // pattern-constraint failure, but it is still stored below, so reading Version returns it
        // unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value, null));
        }
        _version = value;
      }
    }
    #endregion

    #region Implementation of IAutosarObject

    /// <inheritdoc/>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order and the first hit wins: context data elements,
        // description, admin data, introduction, annotations, then the variation point. A short
        // name found among the context data elements therefore hides the same name further down
        // the list; null is returned when nothing matches.
        IAutosarReferrableObject result = null;
        result = ContextDataElements[shortName];
        if (result != null)
        {
          return result;
        }
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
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

    #endregion

    #region Create methods
    /// <inheritdoc/>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    #endregion

    #region Implementation of abstract base class members

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor,string role = null)
    {
      // A deleted object is skipped entirely, so none of its children are visited.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // Children are visited one level deeper than this object: with MaxLevel 0 only this object
      // is seen, and with MaxLevel 1 each present child is seen as well.
      visitor.CurrentLevel++;

      // Empty collections and null members are skipped. The visitor meets the present ones in this
      // order: ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations,
      // VariationPoint, ContextDataElements.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
    
      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }


      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
    
      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
    
      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          (ContextDataElements.Count > 0))
      {
        ContextDataElements.AcceptVisitor(visitor, "ContextDataElements");
      }

      // Restores the level so that the caller's next sibling is visited at the right depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the meta-information about this instance.
    /// </summary>
    /// <value>
    /// Meta-information about this instance.
    /// </value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first access and then shared by every instance through the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextDataDefinition));
          _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-DATA-DEFINITION";
          _typeDescriptor.QualifiedName = "SecurityEventContextDataDefinition";
          _typeDescriptor.Description = "This meta-class represents the possibility to add context data to the referencing SecurityEventDefinition. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "SecurityEventContextDataDefinitions"; 
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; //  Base type

          // Lifecycle Info
          _typeDescriptor.LifeCycleStatus = "candidate"; // Lifecycle info

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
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
          // Only the three properties this class adds are listed here; the base type's descriptor
          // is linked through BaseTypeDescriptor above.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); // from: IHasVariationPoint
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor.PropertyDescriptors["ContextDataElements"]); // from: ISecurityEventContextDataDefinition
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor.PropertyDescriptors["Version"]); // from: ISecurityEventContextDataDefinition
        }
        return _typeDescriptor;
      }
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion IAutosarObject implementations

    #region Additional methods for properties

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Try in base class 'AutosarIdentifiableObject'.
      object value = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties are resolved first, so they take precedence over a same-named
      // property here.
      if (found)
      {
        return value;
      }

      // Try in self.
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "ContextDataElements":
          found = true;
          // Returns the lazily created collection, so this property never yields null.
          return ContextDataElements;
        case "Version":
          found = true;
          return Version;
        default:
          // An unknown name reports found as false and returns null.
          found = false;
          return null;
      }
    }


    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; the three own properties are tried only when it
      // declines.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          // A value that is not an IVariationPoint becomes null and so clears the point.
          VariationPoint = value as IVariationPoint;
          return true;
        case "ContextDataElements":
          // Replaces the contents: existing elements are removed first, then each element of the
          // supplied sequence is added in its original order.
          ContextDataElements.Clear();
          foreach (ISecurityEventContextDataElement item in (value as IEnumerable<ISecurityEventContextDataElement>))
          {
            ContextDataElements.Add(item);
          }
          return true;
        case "Version":
          // A non-string value becomes null; the assignment still runs through the setter's
          // validation.
          Version = value as string;
          return true;
        default:
          return false;
      }
    }

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before it is unlinked, the child is told to delete all its own children (null means all)
        // and is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) ||
          (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // For a specific child, the first member that matches handles it and the method returns,
        // so later members are not checked.
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) ||
          (ContextDataElements.Contains(objectToBeDeleted as ISecurityEventContextDataElement)))
      {
        // A null argument empties the element collection here as well. A specific object reaches
        // this point only when no earlier member matched it.
        ContextDataElements.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // A non-null object that belongs to none of the members ends here with an
        // ArgumentOutOfRangeException.
        throw new
          ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write attributes.
      base.WriteElementsAsXml(xmlWriter);

      // Write child elements.

      // VariationPoint
      if (VariationPoint != null)
      {
        // Written after the base-class output, in the same order that ReadElementsFromXml expects.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // ContextDataElements
      if (ContextDataElements.Count > 0)
      {
        // The wrapper element is left out when the collection is empty, so an empty collection and
        // one never touched produce the same output.
        xmlWriter.WriteStartElement("CONTEXT-DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISecurityEventContextDataElement item in ContextDataElements)
        {
          // Each item must be the concrete SecurityEventContextDataElement class; any other
          // implementation of the interface makes this cast throw InvalidCastException.
          SecurityEventContextDataElement referrableItem = (SecurityEventContextDataElement)item;
          xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
          referrableItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // Version.
      if (_version != null)
      {
        // The check above uses the backing field, so a null version writes no VERSION element at
        // all.
        xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Version);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read attributes.
      base.ReadElementsFromXml(xmlReader);

      // read child elements.

      // VariationPoint
      if ((xmlReader.NodeType == XmlNodeType.Element) &&
          (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // Each optional child is checked once, in sequence, so the elements must appear as
        // VARIATION-POINT, then CONTEXT-DATA-ELEMENTS, then VERSION. An element out of this order
        // is not picked up by these checks.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // ContextDataElements
      if ((xmlReader.NodeType == XmlNodeType.Element) &&
          (xmlReader.LocalName == "CONTEXT-DATA-ELEMENTS"))
      {
        // A self-closing CONTEXT-DATA-ELEMENTS has no children to read, so only the final Read
        // below consumes it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // Element could have attributes
          for (; ; )
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
              (xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-ELEMENT"))
            {
              // AddNew(null) appends a new element to the collection before its content is read.
              // The element then reads itself, and the Read that follows moves past its end tag.
              ISecurityEventContextDataElement childElement = ContextDataElements.AddNew(null);
              childElement.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-DATA-ELEMENTS"))
            {
              // The loop ends on the matching end tag; the Read below then steps past it.
              break;
            }
            else
            {
              // Any other node is passed to the helper together with this object and the name of
              // the wrapper being read.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATA-ELEMENTS");
            }
          }
        }
        xmlReader.Read();  // Read over end tag
      }

      // Version
      if ((xmlReader.NodeType == XmlNodeType.Element) &&
          (xmlReader.LocalName == "VERSION"))
      {
        // An empty VERSION element leaves Version unchanged, which is null unless it was set
        // earlier.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // Element could have attributes
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
          // Goes through the Version setter, so text read from XML gets the same positive-integer
          // validation as a value assigned in code.
          Version =  xmlReader.ReadContentAsString();
        }
        xmlReader.Read();  // Read over end tag
      }
    }

  }
}
