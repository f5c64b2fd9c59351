/*
 * Models a LIN master element of an AUTOSAR model as an identifiable object that adds an optional
 * variation point and a lazily created collection of conditional variants to the inherited
 * members. Child lookup by short name, visitor traversal, deletion, name-based property access and
 * XML reading and writing all handle the same members in a fixed order: the inherited ones first,
 * then VariationPoint, then LinMasterVariants. Assigning a variation point or creating the
 * variants collection makes this object the child's parent. A static type descriptor, built on
 * first use, describes the class, its realized interfaces and its two own properties for generic
 * access by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class LinMaster
    : AutosarIdentifiableObject
    , ILinMaster
  {
    #region Constructors

    public LinMaster()
    {
    }

    public LinMaster(IAutosarObjectBase parent)
    : base (parent)
    {
    }

    public LinMaster(string shortName)
    : base (shortName)
    {
    }

    #endregion


    #region ILinMaster implementation

    /// <summary>
    /// Setting a non-null value also makes this object its parent element, so CreateVariationPoint,
    /// SetPropertyValue and XML reading all attach the new child through this setter; assigning
    /// null only drops the reference and leaves the old child's parent element as it was.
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
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    /// <summary>
    /// Never returns null: the collection is created on first read with this object as parent, so
    /// the indexer, AcceptVisitor, DeleteChild and the XML methods can use Count, Contains and
    /// AddNew without a null check, though even a plain read creates an empty collection.
    /// </summary>
    public ILinMasterConditionalCollection LinMasterVariants
    {
      get
      {
        if (_linMasterVariants == null)
        {
          _linMasterVariants = new LinMasterConditionalCollection((IAutosarObjectBase) this);
        }
        return _linMasterVariants;
      }
    }

    #endregion

    #region IAutosarObject implementation

    /// <summary>
    /// Searches the children in a fixed order and returns the first non-null match, so if two
    /// children resolve the same short name the one searched earlier wins; for example a hit in
    /// Desc hides one in LinMasterVariants. Returns null when nothing matches. Only the single
    /// optional members are null-checked; Annotations and LinMasterVariants are queried directly.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null) return result;
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null) return result;
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null) return result;
        }
        result = ((IAutosarObject)Annotations)[shortName];
        if (result != null) return result;
        if (VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null) return result;
        }
        result = ((IAutosarObject)LinMasterVariants)[shortName];
        if (result != null) return result;
        return null;
      }
    }

    #endregion

    #region Create methods for non-containment associated classes

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; assigning through the
    /// property setter makes this object its parent before it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    #endregion

    #region Accept method

    /// <summary>
    /// Visits this object before its children and raises CurrentLevel while they are visited,
    /// restoring it at the end so the caller continues at the same depth. MaxLevel bounds the
    /// depth: starting at CurrentLevel 0 with MaxLevel 0, this object is visited, the level becomes
    /// 1 and no child is visited. A deleted object is skipped together with its whole subtree, and
    /// null members or empty collections are not visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (AdminData != null))
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (Annotations.Count > 0))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (VariationPoint != null))
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
        (LinMasterVariants.Count > 0))
      {
        ((IAutosarObjectBase)LinMasterVariants).AcceptVisitor(visitor, "LinMasterVariants");
      }

      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptor

    /// <summary>
    /// Gets the type of this object as a type descriptor.
    /// </summary>
    /// <remarks>
    /// For more details see <see cref="ITypeDescriptor"/> and its members.
    /// </remarks>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built on first access and kept in a static field, so all instances share one descriptor
      // and later reads return the cached object without rebuilding it.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LinMaster));

          // Set of own properties - type specific
          // =====================================

          // Specific meta-data for this class
          _typeDescriptor.XsdName = "LIN-MASTER";
          _typeDescriptor.QualifiedName = "LinMaster";
          _typeDescriptor.Description = "Describing the properties of the refering ecu as a LIN master.";
          _typeDescriptor.LatestBindingTime = "postBuild";

          // Base type descriptor
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          // Meta-data for life cycle management
          _typeDescriptor.LifeCycleStatus = "valid";

          // Own properties
          // ==============

          // Realize interface ILinMaster and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinMasterHelper.TypeDescriptor);

          // Realize interface ILinCommunicationController and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerHelper.TypeDescriptor);

          // Realize interface ICommunicationController and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);

          // Realize interface IIdentifiable and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

          // Realize interface IMultilanguageReferrable and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

          // Realize interface IReferrable and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

          // Realize interface IAutosarReferrableObject and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

          // Realize interface IAutosarObject and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Realize interface IHasVariationPoint and add relevant values for entry in the property collection
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only the two properties this class adds are registered here; inherited ones are
          // reached through BaseTypeDescriptor. These names must match the ones handled in
          // GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

          _typeDescriptor.PropertyDescriptors.Add(
            ILinMasterHelper.TypeDescriptor.PropertyDescriptors["LinMasterVariants"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Helper method used by <see cref="IAutosarObject.GetTypeDescriptor"/>. Only implemented where needed.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
      => TypeDescriptor;

    /// <summary>
    /// Helper method used by <see cref="IAutosarObject.GetPropertyValue"/>. Only implemented where needed.
    /// </summary>
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base class first; found tells the caller whether
      // a null result is an unset property or an unknown name, and it is false with null returned
      // for any name not handled here.
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "LinMasterVariants")
      {
        found = true;
        return LinMasterVariants;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Helper method used by <see cref="IAutosarObject.SetPropertyValue"/>. Only implemented where needed.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take precedence; false means the name is unknown here as well.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and so clears the member.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "LinMasterVariants")
      {
        // The collection is emptied before copying, so the given elements replace the current
        // variants rather than being added to them.
        LinMasterVariants.Clear();
        foreach (ILinMasterConditional element in (value as IEnumerable<ILinMasterConditional>))
          LinMasterVariants.Add(element);
        return true;
      }
      return false;
    }

    #endregion

    #region IXmlFormat implementation

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own subtree is emptied and the child marked deleted before the membership
      // checks below, so this also happens when the object turns out not to be a child and the
      // exception at the end is thrown.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        // Mark the child as deleted, so that it is not visited any longer when an
        // AcceptVisitor() call is executed.
        objectToBeDeleted.IsDeleted = true;
      }

      // With a non-null argument the first member that holds it is cleared and the method returns;
      // with null no branch returns, so every member is cleared in turn.
      if ((objectToBeDeleted == null) ||
        (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        ((object)LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        ((object)Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        ((object)AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        ((object)Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) ||
        ((object)VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      // This last check also decides failure: a non-null object held by none of the members
      // reaches the else branch and an exception is thrown, while a null argument always ends here
      // without one.
      if ((objectToBeDeleted == null) ||
        (LinMasterVariants.Contains(objectToBeDeleted as ILinMasterConditional)))
      {
        ((IAutosarObjectBase)LinMasterVariants).DeleteChild(objectToBeDeleted);
      }

      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first; the two own elements follow in the order
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all; each variant is wrapped in its own
      // LIN-MASTER-CONDITIONAL element.
      if (LinMasterVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("LIN-MASTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (LinMasterConditional element in LinMasterVariants)
        {
          xmlWriter.WriteStartElement("LIN-MASTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the optional elements in the order they are written, each consumed only when the
    /// current node matches its name, so a missing element is skipped and an element out of order
    /// is left unread for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances one node after the child has read its content so the next check looks at the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "LIN-MASTER-VARIANTS")
      {
        // An empty wrapper has no children and no end tag, so only the final Read below is needed
        // to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "LIN-MASTER-CONDITIONAL")
            {
              // Each conditional gets a new entry in the collection before its content is read
              // into it.
              LinMasterVariants.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "LIN-MASTER-VARIANTS")
            {
              break;
            }
            else
            {
              // Any other node goes to the shared handler; the loop only ends at the wrapper's end
              // tag, so moving past such nodes is left to that handler.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-MASTER-VARIANTS");
            }
          }
        }
        // Steps past the end tag, or past the empty element, leaving the reader on whatever
        // follows.
        xmlReader.Read();
      }
    }

    #endregion

    #region Private fields
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Stays null until LinMasterVariants is first read.
    /// </summary>
    private ILinMasterConditionalCollection _linMasterVariants;

    /// <summary>
    /// Shared by all instances and filled only by the TypeDescriptor getter.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;
    #endregion
  }
}
