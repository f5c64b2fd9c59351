/*
 * Models a relationship between two module entries. It has two reference children, from and to,
 * each created on first read with this object as parent, and an optional relationship type backed
 * by a has-value flag. Visiting walks into both references one level deeper, limited by the
 * visitor's MaxLevel. Name-based access treats the references as read-only and maps null to an
 * unset type. XML is written as FROM-REF, TO-REF and then BSW-ENTRY-RELATIONSHIP-TYPE, and reading
 * checks for the elements in that same order.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of BswEntryRelationship
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("BswEntryRelationship", Namespace = "http://autosar.org/schema/r4.0", IsNullable = false)]
  [Serializable()]
  public class BswEntryRelationship : AutosarObject, IBswEntryRelationship
  {
    #region Aggregations ... Members and methods

    private IBswModuleEntryObjectRef _fromRef;

    /// <summary ><para>This is the BswModuleEntry of the relationship.</para></summary>
    public  IBswModuleEntryObjectRef FromRef
    {
      get
      {
        // Created lazily with this object as parent, so FromRef never returns null and later null
        // checks on it always pass.
        if (_fromRef == null)
        {
          _fromRef = new BswModuleEntryObjectRef(this);
        }
        return _fromRef;
      }
    }


    private IBswModuleEntryObjectRef _toRef;

    /// <summary ><para>This is the BswModuleEntry to which this entry has a relationship.</para></summary>
    public  IBswModuleEntryObjectRef ToRef
    {
      get
      {
        // Created the same way as FromRef, so ToRef also never returns null.
        if (_toRef == null)
        {
          _toRef = new BswModuleEntryObjectRef(this);
        }
        return _toRef;
      }
    }

    #endregion

    #region Properties for IdentifiableBase

    /// <summary>
    /// The stored value and the flag together tell an unset type apart from one set to the enum's
    /// default value.
    /// </summary>
    private BswEntryRelationshipEnum _bswEntryRelationshipType;
    private Boolean _hasBswEntryRelationshipType;

    public BswEntryRelationshipEnum BswEntryRelationshipType
    {
      get
      {
        // Reading before any assignment throws, so callers should check
        // HasBswEntryRelationshipType first.
        if (!HasBswEntryRelationshipType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswEntryRelationship.BswEntryRelationshipType' failed. A value must be assigned first.");
        }
        return _bswEntryRelationshipType;
      }
      set
      {
        _bswEntryRelationshipType = value;
        // Any assignment marks the type as set, including assignment of the enum's default value.
        HasBswEntryRelationshipType = true;
      }
    }

    public Boolean HasBswEntryRelationshipType
    {
      get { return _hasBswEntryRelationshipType; }
      // Setting the flag to false hides the value without clearing it; setting it to true exposes
      // whatever is stored, which is the enum default if nothing was ever assigned.
      set { _hasBswEntryRelationshipType = value; }
    }

    #endregion

    #region Construction

    /// <overloads>Constructors</overloads>
    public BswEntryRelationship()
    {
    }

    /// <summary>
    /// With parent element for aggregated elements
    /// </summary>
    /// <param name="parent">Parent element</param>
    public BswEntryRelationship(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IProcessable Members

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The depth is raised before the children are checked; for example, with MaxLevel 0
      // CurrentLevel becomes 1 and both references are skipped.
      visitor.CurrentLevel++;
      // Because the getter creates the reference when it is absent, visiting creates both child
      // references.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && FromRef != null)
      {
        FromRef.AcceptVisitor(visitor, "FromRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ToRef != null)
      {
        ToRef.AcceptVisitor(visitor, "ToRef");
      }
      // Restores the depth so the siblings of this node are visited at the same level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject Members

    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswEntryRelationship));
          _typeDescriptor.XsdName = "BSW-ENTRY-RELATIONSHIP";
          _typeDescriptor.QualifiedName = "BswEntryRelationship";
          _typeDescriptor.Description = "Describes a relationship between two BswModuleEntrys and the type of relationship.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEntryRelationshipHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // All three property descriptors are taken from the interface helper's descriptor by
          // name.
          _typeDescriptor.PropertyDescriptors.Add(IBswEntryRelationshipHelper.TypeDescriptor.PropertyDescriptors["FromRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswEntryRelationshipHelper.TypeDescriptor.PropertyDescriptors["ToRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswEntryRelationshipHelper.TypeDescriptor.PropertyDescriptors["BswEntryRelationshipType"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Properties

    public override object GetPropertyValue(string propertyName, ref Boolean found)
    {
      // Try to get the value else where
      Object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "FromRef")
      {
        found = true;
        return this.FromRef;
      }
      if (propertyName == "ToRef")
      {
        found = true;
        return this.ToRef;
      }
      // The name is always reported as found, but an unset type returns null, so callers can tell
      // a known but unset property from an unknown one.
      if (propertyName == "BswEntryRelationshipType")
      {
        found = true;
        if (HasBswEntryRelationshipType)
        {
          return this.BswEntryRelationshipType;
        }
        return null;
      }
      found = false;
      return null;
    }

    public override Boolean SetPropertyValue(string propertyName, Object value)
    {
      // Try to set the value else where
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "FromRef")
      {
        // Throws instead of returning false; the target of the reference has to be changed through
        // the reference object itself.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswEntryRelationship.FromRef' is readonly.");
      }
      if (propertyName == "ToRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswEntryRelationship.ToRef' is readonly.");
      }
      if (propertyName == "BswEntryRelationshipType")
      {
        // Null clears the has-value flag without touching the stored enum value.
        if (value == null)
        {
          HasBswEntryRelationshipType = false;
          return true;
        }
        // A value that is not the enum makes this cast throw.
        BswEntryRelationshipType = (BswEntryRelationshipEnum)value;
        return true;
      }
      return false;
    }

    #endregion

    #region Methods

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // References with an empty TargetPath are left out of the output; the null test cannot fail
      // because the getter creates the reference.
      if ((FromRef != null) && (!String.IsNullOrEmpty(FromRef.TargetPath)))
      {
        // Element FROM-REF
        xmlWriter.WriteStartElement("FROM-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)FromRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((ToRef != null) && (!String.IsNullOrEmpty(ToRef.TargetPath)))
      {
        // Element TO-REF
        xmlWriter.WriteStartElement("TO-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ToRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The type is written only when set, with underscores replaced by hyphens, just as Dest is
      // written in the reference class.
      if (this.HasBswEntryRelationshipType)
      {
        // Element BSW-ENTRY-RELATIONSHIP-TYPE
        xmlWriter.WriteStartElement("BSW-ENTRY-RELATIONSHIP-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.BswEntryRelationshipType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // The base class reads its elements first, and each if below then handles one child element
      // only when the reader is on it, so the children must appear in this order.
      base.ReadElementsFromXml(xmlReader);
      // Element FROM-REF
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FROM-REF"))
      {
        ((IXmlFormat)FromRef).ReadFromXml(xmlReader);
        // Moves the reader on so the next check sees the node that follows the FROM-REF element.
        xmlReader.Read();
      }
      // Element TO-REF
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TO-REF"))
      {
        ((IXmlFormat)ToRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Element BSW-ENTRY-RELATIONSHIP-TYPE
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BSW-ENTRY-RELATIONSHIP-TYPE"))
      {
        // An empty type element is consumed but leaves the type unset.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BSW-ENTRY-RELATIONSHIP-TYPE");
          BswEntryRelationshipEnum parsedValue;
          // If parsing fails, the type keeps its earlier state, set or unset.
          if (XmlFormatUtilities.TryParseEnum<BswEntryRelationshipEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "BswEntryRelationshipType"))
          {
            this.BswEntryRelationshipType = parsedValue;
          }
        }
        // Moves past the end of the element, or past the empty element itself, so the reader is
        // left on the next sibling.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
