/*
 * Models an identifiable scheduler entry holding an optional scheduler kind and a list of
 * references to predecessor structural elements. The kind is kept as a value field plus a separate
 * HasPortScheduler flag, so unset is distinct from every enum value; the reference list is created
 * lazily with this object as parent. Identity children inherited from AutosarIdentifiableObject,
 * such as Desc, AdminData, Introduction and Annotations, are handled alongside the own properties
 * in visiting and deletion, while XML reading and writing add PORT-SCHEDULER and then
 * PREDECESSOR-REFS after the base elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CouplingPortScheduler : AutosarIdentifiableObject, ICouplingPortScheduler
  {
    #region Attributes

    /// <summary>
    /// Holds the last assigned kind; it counts only while _hasPortScheduler is true, and clearing
    /// the flag does not reset it.
    /// </summary>
    private EthernetCouplingPortSchedulerEnum _portScheduler;
    private bool _hasPortScheduler;
    private ICouplingPortStructuralElementObjectRefCollection _predecessorRefs;

    #endregion

    #region Constructors

    public CouplingPortScheduler():base(){}

    public CouplingPortScheduler(IAutosarObjectBase parent) : base(parent){}

    public CouplingPortScheduler(string shortName):base(shortName){}

    #endregion

    #region IXxx Members

    #region ICouplingPortScheduler Members
            
    #region PortScheduler

    public EthernetCouplingPortSchedulerEnum PortScheduler 
    {
      get
      {
        // Reading before any assignment, or after HasPortScheduler has been set false, throws
        // instead of returning the enum's default.
        if (!HasPortScheduler)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPortScheduler.PortScheduler' failed. A value must be assigned first.");
        }
        return _portScheduler;
      }
      set
      {
        _portScheduler = value;
        // Any assignment marks the property as set, including the enum's default value.
        HasPortScheduler = true;
      }
    }

    #endregion

    #region HasPortScheduler

    /// <summary>
    /// Setting this false is how the property is unset; setting it true without an assignment
    /// exposes whatever _portScheduler last held, initially the enum default.
    /// </summary>
    public bool HasPortScheduler 
    {
      get
      {
        return _hasPortScheduler;
      }
      set
      {
        _hasPortScheduler = value;
      }
    }

    #endregion

    #region PredecessorRefs

    public ICouplingPortStructuralElementObjectRefCollection PredecessorRefs 
    {
      get
      {
        // Created with this object as parent on first read, so the property never returns null and
        // later reads return the same collection.
        if(_predecessorRefs == null)
        {
          _predecessorRefs = new CouplingPortStructuralElementObjectRefCollection(this);
        }
        return _predecessorRefs;
      }
    }

    #endregion

    #endregion

    #endregion

    #region AutosarObject overloads

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches Desc, AdminData, Introduction and then Annotations, returning the first
        // non-null hit; null children are skipped and predecessor references are not searched.
        IAutosarReferrableObject referrableObject;
        if (this.Desc != null)
        {
          referrableObject = this.Desc[shortName];
          if (referrableObject != null) return referrableObject;
        }
        if (this.AdminData != null)
        {
          referrableObject = this.AdminData[shortName];
          if (referrableObject != null) return referrableObject;
        }
        if (this.Introduction != null)
        {
          referrableObject = this.Introduction[shortName];
          if (referrableObject != null) return referrableObject;
        }
        referrableObject = this.Annotations[shortName];
        if(referrableObject != null) return referrableObject;
        return null;
      }
    }

    #endregion

    #region IAutosarObjectBase Overloads

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Each child is visited only while the raised depth stays within MaxLevel, and collections
      // only when non-empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.ShortNameFragments.Count > 0)))
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.LongName != null)))
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.Desc != null)))
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.AdminData != null)))
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.Introduction != null)))
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.Annotations.Count > 0)))
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      // Counting PredecessorRefs creates the collection if it does not exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.PredecessorRefs.Count > 0)))
        this.PredecessorRefs.AcceptVisitor(visitor, "PredecessorRefs");

      visitor.CurrentLevel--;
    }

    #endregion

    #region ITypeDescriptor Members

    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Marked new to hide the base class's static descriptor; it is built once, cached, and chained
    /// to AutosarIdentifiableObject's descriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortScheduler));
          _typeDescriptor.XsdName = "COUPLING-PORT-SCHEDULER";
          _typeDescriptor.QualifiedName = "CouplingPortScheduler";
          _typeDescriptor.Description = "Defines a scheduler for the CouplingPort egress structure.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor.PropertyDescriptors["PortScheduler"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor.PropertyDescriptors["PredecessorRefs"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertySupport Overloads

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Delegate call to base class.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if (propertyName == "PortScheduler")
      {
        found = true;
        // An unset scheduler reads as null by name instead of throwing like the typed getter.
        if (HasPortScheduler) return PortScheduler;
        return null;
      }
      else if (propertyName == "PredecessorRefs")
      {
        found = true;
        return PredecessorRefs;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Delegate call to base class.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "PortScheduler")
      {
        // Null unsets the property through the flag and leaves the stored value in place; any
        // other value goes through the setter and marks it set.
        if (value == null) HasPortScheduler = false;
        else PortScheduler = (EthernetCouplingPortSchedulerEnum)value;
        return true;
      }
      else if (propertyName == "PredecessorRefs")
      {
        // Replaces the whole list: existing references are cleared, then each item of the given
        // sequence is added in order, so an empty sequence leaves the list empty.
        this.PredecessorRefs.Clear();
        foreach (ICouplingPortStructuralElementObjectRef collectionItem in (value as System.Collections.Generic.IEnumerable<ICouplingPortStructuralElementObjectRef>))
          this.PredecessorRefs.Add(collectionItem);
        return true;
      }
      else return false;
    }


    #endregion

    #region IChild Overloads

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child clears its own children and is flagged deleted before its owner is searched.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // For a non-null argument the branches are tried in order and the first owner found removes
      // it and returns; an object held by none of them reaches the exception.
      if (objectToBeDeleted == null || (this.PredecessorRefs.Contains(objectToBeDeleted as ICouplingPortStructuralElementObjectRef)))
      {
        this.PredecessorRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (HasPortScheduler)
      {
        xmlWriter.WriteStartElement("PORT-SCHEDULER", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names are written with underscores turned into hyphens, so a member named A_B
        // appears as A-B; reading reverses the replacement.
        xmlWriter.WriteString(PortScheduler.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no PREDECESSOR-REFS element at all, and each reference gets its own
      // PREDECESSOR-REF wrapper.
      if (PredecessorRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("PREDECESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICouplingPortStructuralElementObjectRef P in PredecessorRefs)
        {
          xmlWriter.WriteStartElement("PREDECESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          (P as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is read only if the reader is on it now, so elements must follow the
      // base elements in the order they are written.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-SCHEDULER")
      {
        // An empty element has no text and leaves the property unset; the Read below then just
        // steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PORT-SCHEDULER");
          EthernetCouplingPortSchedulerEnum value;
          // Hyphens are turned back into underscores before parsing; if TryParseEnum fails, the
          // property is not assigned.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "PortScheduler"))
            PortScheduler = value;
        }
        // After ReadContentAsString the reader sits on the end tag, so this Read moves past the
        // whole element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDECESSOR-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing PREDECESSOR-REFS tag; each PREDECESSOR-REF appends a new
          // reference through AddNew, and any other node goes to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDECESSOR-REF")
            {
              (this.PredecessorRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && xmlReader.LocalName == "PREDECESSOR-REFS")
              break;
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PREDECESSOR-REFS");
          }
        }
        // Steps past the closing tag, or past the element itself when it was empty.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
