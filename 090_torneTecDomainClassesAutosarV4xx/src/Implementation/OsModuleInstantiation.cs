using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of <see cref="torneTec.DomainClasses.Autosar.V4xx.IOsModuleInstantiation"/>.
  /// </summary>
  /// <version>V4.52.0</version>
  public class OsModuleInstantiation : AutosarIdentifiableObject, IOsModuleInstantiation
  {
    #region Attributes

    /// <summary>
    /// Each optional value is paired with a Has flag, because an enum or double cannot be null to
    /// mark "not set".
    /// </summary>
    private OsArtiAdapterLaunchBehaviorEnum _osArtiAdapterLaunchBehavior;
    private Boolean _hasOsArtiAdapterLaunchBehavior;
    private IResourceGroupCollection _resourceGroups;
    private Double _supportedTimerGranularity;
    private Boolean _hasSupportedTimerGranularity;
    /// <summary>
    /// Built once on first access and shared by all instances; there is no locking, so concurrent
    /// first calls may each build one.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Methods

    #region Public

    #region Standard Methods...

    ///<summary>
    /// Constructor <see cref="OsModuleInstantiation"/>.
    ///</summary>
    public OsModuleInstantiation()
    {
    }

    ///<summary>
    /// Constructor <see cref="OsModuleInstantiation"/> with parent.
    ///</summary>
    ///<param name="parent">The parental object.</param>
    public OsModuleInstantiation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    ///<summary>
    /// Constructor <see cref="OsModuleInstantiation"/> with shortname.
    ///</summary>
    ///<param name="shortName">The short name.</param>
    public OsModuleInstantiation(String shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IOsModuleInstantiation Members

    ///<summary>
    /// Selects the behavior how the OSEK_Adapter for the Adaptive Application shall be launched. Required, if the OS MODULE INSTANTIATION is defined for ECUs and SoCs which are of PLATFORM-MACHINE-CATEGORY = ADAPTIVE. Present, if the OS-MODULE-INSTANTIATION is defined for ECUs and SoCs of PLATFORM-MACHINE-CATEGORY = CLASSIC
    ///</summary>
    public OsArtiAdapterLaunchBehaviorEnum OsArtiAdapterLaunchBehavior
    {
      get
      {
        // An unset value throws rather than returning the default, so a zero granularity or the
        // first enum member is never mistaken for a real value.
        if (!HasOsArtiAdapterLaunchBehavior)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'OsModuleInstantiation.OsArtiAdapterLaunchBehavior' failed. A value must be assigned first.");
        }
        return _osArtiAdapterLaunchBehavior;
      }
      set
      {
        this._osArtiAdapterLaunchBehavior = value;
        // Assigning any value, including the default, marks the property as set.
        HasOsArtiAdapterLaunchBehavior = true;
      }
    }

    ///<summary>
    /// <see cref="IOsModuleInstantiation.OsArtiAdapterLaunchBehavior"/>
    ///</summary>
    public Boolean HasOsArtiAdapterLaunchBehavior
    {
      get
      {
        return _hasOsArtiAdapterLaunchBehavior;
      }
      set
      {
        // Clearing the flag leaves the old value in the field, but the getter ignores it until a
        // new value is assigned.
        _hasOsArtiAdapterLaunchBehavior = value;
      }
    }

    ///<summary>
    /// This aggregation represents the actual resource groups an OS application is using.
    ///</summary>
    public IResourceGroupCollection ResourceGroups
    {
      get
      {
        // Created lazily with this object as parent, so reading the property never returns null.
        if (_resourceGroups == null)
        {
          _resourceGroups = new ResourceGroupCollection(this);
        }
        return _resourceGroups;
      }
    }

    ///<summary>
    /// If specified this attribute provides the supported timer granularity of the system in seconds. (It could be that not all timers of the system have this granularity). The kind of how to determine the supported timer granularity is specified in CDD.
    ///</summary>
    public Double SupportedTimerGranularity
    {
      get
      {
        if (!HasSupportedTimerGranularity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'OsModuleInstantiation.SupportedTimerGranularity' failed. A value must be assigned first.");
        }
        return _supportedTimerGranularity;
      }
      set
      {
        this._supportedTimerGranularity = value;
        // A granularity of 0.0 still counts as set and is written to XML.
        HasSupportedTimerGranularity = true;
      }
    }

    ///<summary>
    /// <see cref="IOsModuleInstantiation.SupportedTimerGranularity"/>
    ///</summary>
    public Boolean HasSupportedTimerGranularity
    {
      get
      {
        return _hasSupportedTimerGranularity;
      }
      set
      {
        _hasSupportedTimerGranularity = value;
      }
    }

    #endregion

    #region IAutosarReferrableObject Members

    ///<summary>
    /// <see cref="IAutosarReferrableObject.this"/>
    ///</summary>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        // Children are searched in a fixed order and the first match wins, so a resource group
        // shadows a same-named object in the description, admin data, introduction or annotations.
        IAutosarReferrableObject obj = null;
        obj = ResourceGroups[shortName];
        if (obj != null)
          return obj;
        if (Desc != null)
        {
          obj = ((IAutosarObject)Desc)[shortName];
          if (obj != null)
            return obj;
        }
        if (AdminData != null)
        {
          obj = ((IAutosarObject)AdminData)[shortName];
          if (obj != null)
            return obj;
        }
        if (Introduction != null)
        {
          obj = ((IAutosarObject)Introduction)[shortName];
          if (obj != null)
            return obj;
        }
        obj = this.Annotations[shortName];
        if (obj != null)
          return obj;
        // Returns null rather than throwing when no child has the short name.
        return null;
      }
    }

    #endregion

    #region IAutosarObject Members

    ///<summary>
    /// Accepts visitors of type <see cref="IVisitor"/> for the visitor pattern.
    ///</summary>
    ///<param name="visitor">The visitor.</param>
    ///<param name="role">Optional role string to describe the child's role in this container.</param>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted object and its whole subtree are hidden from visitors.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before the children are visited so that MaxLevel limits depth; it must
      // be lowered again at the end to keep sibling visits balanced.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      // Checking Count first also stops this visit from needing anything beyond the lazily created
      // empty collection.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ResourceGroups.Count > 0))
      {
        ((IAutosarObjectBase)ResourceGroups).AcceptVisitor(visitor, "ResourceGroups");
      }
      // Restores the level raised above, so the caller sees the same depth it passed in.
      --visitor.CurrentLevel;
    }

    ///<summary>
    /// Provides type information about this class.
    ///</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(OsModuleInstantiation));
          _typeDescriptor.XsdName = "OS-MODULE-INSTANTIATION";
          _typeDescriptor.QualifiedName = "OsModuleInstantiation";
          _typeDescriptor.Description = "This meta-class defines the attributes for the OS configuration on a specific machine.";
          // The base descriptor supplies inherited properties; only the three properties declared
          // here are added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property names are looked up by string and must match the names handled in
          // GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["OsArtiAdapterLaunchBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["ResourceGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["SupportedTimerGranularity"]);
        }
        return _typeDescriptor;
      }
    }

    ///<summary>
    /// Retrieves type information about this instance.
    ///</summary>
    ///<returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return OsModuleInstantiation.TypeDescriptor;
    }

    #endregion

    #region IPropertyAccess Members

    ///<summary>
    /// Retrieves the value of the specified property from this instance.
    ///</summary>
    ///<param name="propertyName">Name of the property.</param>
    ///<param name="found">if set to <c>true</c> [found].</param>
    ///<returns>value of property if found</returns>
    public override object GetPropertyValue(String propertyName, ref Boolean found)
    {
      // Base properties take priority; a subclass name that matches a base property is never
      // reached here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == "OsArtiAdapterLaunchBehavior")
      {
        found = true;
        // An unset optional property is reported as found with a null value, not as missing.
        if (HasOsArtiAdapterLaunchBehavior)
          return OsArtiAdapterLaunchBehavior;
        else
          return null;
      }
      if (propertyName == "ResourceGroups")
      {
        found = true;
        return ResourceGroups;
      }
      if (propertyName == "SupportedTimerGranularity")
      {
        found = true;
        if (HasSupportedTimerGranularity)
          return SupportedTimerGranularity;
        else
          return null;
      }
      // found is cleared explicitly so a caller's earlier true value cannot leak through.
      found = false;
      return null;
    }

    ///<summary>
    /// Assigns the specified value to the specified property of this instance.
    ///</summary>
    ///<param name="propertyName">Name of the property.</param>
    ///<param name="value">The new property value.</param>
    ///<returns><c>true</c> if the value could be assigned to the property, <c>false</c> otherwise.</returns>
    public override Boolean SetPropertyValue(String propertyName, object value)
    {
      // As with reading, base properties are tried first.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "OsArtiAdapterLaunchBehavior")
      {
        // A null value unsets the property instead of assigning a default.
        if (value == null)
        {
          HasOsArtiAdapterLaunchBehavior = false;
          return true;
        }
        // The cast throws InvalidCastException for a value of any other type.
        OsArtiAdapterLaunchBehavior = (OsArtiAdapterLaunchBehaviorEnum)value;
        return true;
      }
      // The collection is replaced in full: cleared first, then refilled in the given order.
      if (propertyName == "ResourceGroups")
      {
        ((ICollection<IResourceGroup>)ResourceGroups).Clear();
        // A value that is not a sequence of resource groups, or is null, makes the loop throw
        // after the collection has already been cleared.
        foreach (var element in value as IEnumerable<IResourceGroup>)
        {
          ((ICollection<IResourceGroup>)ResourceGroups).Add(element);
        }
        return true;
      }
      if (propertyName == "SupportedTimerGranularity")
      {
        if (value == null)
        {
          HasSupportedTimerGranularity = false;
          return true;
        }
        // Only a boxed Double unboxes here; a boxed float or int throws.
        SupportedTimerGranularity = (Double)value;
        return true;
      }
      return false;
    }

    ///<summary>
    /// Deletes the child of the specified instance. If parameter null is specified all children of this instance shall be deleted.
    ///</summary>
    ///<param name="objectToBeDeleted">The object to be deleted, or null if all children shall be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are removed and it is flagged deleted before it is detached from
      // this object.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || ResourceGroups.Contains(objectToBeDeleted as IResourceGroup))
      {
        ((IAutosarObjectBase)ResourceGroups).DeleteChild(objectToBeDeleted);
      }
      else
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    ///<summary>
    /// Writes all properties of this instance to the AUTOSAR specific XML format, using the specified XmlWriter.
    ///</summary>
    ///<param name="xmlWriter">The XmlWriter to use.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first; the element order must match the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (HasOsArtiAdapterLaunchBehavior)
      {
        xmlWriter.WriteStartElement("OS-ARTI-ADAPTER-LAUNCH-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum names become hyphens in XML; reading reverses this, e.g. "A_B" is
        // written as "A-B".
        xmlWriter.WriteString(this.OsArtiAdapterLaunchBehavior.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element, so reading it back yields an empty
      // collection too.
      if (ResourceGroups.Count > 0)
      {
        xmlWriter.WriteStartElement("RESOURCE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ResourceGroup element in this.ResourceGroups)
        {
          xmlWriter.WriteStartElement("RESOURCE-GROUP", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HasSupportedTimerGranularity)
      {
        xmlWriter.WriteStartElement("SUPPORTED-TIMER-GRANULARITY", XmlFormatHelpers.ArNamespaceUrl);
        // Formatted through a shared helper rather than ToString so the output does not depend on
        // the current culture.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.SupportedTimerGranularity));
        xmlWriter.WriteEndElement();
      }
    }

    ///<summary>
    /// Reads all properties of this instance from the specified XmlReader.
    ///</summary>
    ///<param name="xmlReader">The XmlReader to use.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The reader is moved forward only past elements that match, so each optional element may be
      // absent but must appear in this order.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OS-ARTI-ADAPTER-LAUNCH-BEHAVIOR"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the content is a text node before it is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "OS-ARTI-ADAPTER-LAUNCH-BEHAVIOR");
          OsArtiAdapterLaunchBehaviorEnum valueOsArtiAdapterLaunchBehavior;
          // An unknown name is left to TryParseEnum and the property stays unset instead of the
          // read failing.
          if (XmlFormatUtilities.TryParseEnum<OsArtiAdapterLaunchBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOsArtiAdapterLaunchBehavior, this, "OsArtiAdapterLaunchBehavior"))
          {
            this.OsArtiAdapterLaunchBehavior = valueOsArtiAdapterLaunchBehavior;
          }
        }
        // Skips past the end tag, or past the empty element itself.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCE-GROUPS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each child is created through AddNew so it gets this collection as parent before its
            // content is read.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCE-GROUP"))
            {
              ((IXmlFormat)this.ResourceGroups.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Anything other than a resource group or the closing tag goes to the
              // unexpected-node handler, which must move the reader forward or this loop never
              // ends.
              if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RESOURCE-GROUPS")) break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCE-GROUPS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORTED-TIMER-GRANULARITY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORTED-TIMER-GRANULARITY");
          // ReadContentAsDouble uses XML number rules, not the current culture, and throws on text
          // that is not a number.
          this.SupportedTimerGranularity = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }

    #endregion

    #endregion

    #endregion
  }
}
