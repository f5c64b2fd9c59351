using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///This element defines a health channel representing the status of a PhmSupervision.
  ///</summary>
  public class HealthChannelSupervision : AutosarIdentifiableObject, IHealthChannelSupervision, global::torneTec.DomainClasses.Autosar.V4xx.IPlatformHealthManagementContribution_HealthChannel
  {

    private global::torneTec.DomainClasses.Autosar.V4xx.IRecoveryNotificationObjectRefCollection _recoveryNotificationRefs;
    private global::torneTec.DomainClasses.Autosar.V4xx.IGlobalSupervisionObjectRef _supervisionRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelSupervision"/> class.
    /// </summary>
    public HealthChannelSupervision()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelSupervision"/> class.
    /// </summary>
    /// <param name="parent">Parent of this object instance.</param>
    public HealthChannelSupervision(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelSupervision"/> class.
    /// </summary>
    /// <param name="shortName">The unique name of the object.</param>
    public HealthChannelSupervision(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Collection of references to reference collection of RecoveryNotificationRef represented by RecoveryNotificationRefs
    /// </summary>
    public IRecoveryNotificationObjectRefCollection RecoveryNotificationRefs
    {
      get
      {
        // The collection is created on first access, so this getter never returns null and callers
        // need no null check.
        if (_recoveryNotificationRefs == null)
          _recoveryNotificationRefs = new RecoveryNotificationObjectRefCollection(this);

        return _recoveryNotificationRefs;
      }
    }

    /// <summary>
    /// Reference to distinguished object SupervisionRef represented by Supervision
    /// </summary>
    public IGlobalSupervisionObjectRef SupervisionRef
    {
      get
      {
        // The same lazy creation applies here: a reference object always exists, but its target
        // path may still be empty.
        if (_supervisionRef == null)
          _supervisionRef = new GlobalSupervisionObjectRef(this);

        return _supervisionRef;
      }
    }

    /// <summary>
    /// Provides access to the referred element with the given short name name. Each object can be referrable by both short name path or global unique identifier.
    /// Accessed element need not be an direct child. This property is merely a short name based navigation feature.
    /// Short names derived from IShortNameFragment feature also may be recognized - but as limited artificial features, neither foreseen in AUTOSAR, nor representing
    /// a suggestion for any kind of modeling. The namepaces differ from the ones defined in base class AutosarObject.<br/>
    /// Known issue: Since sometimes an artificial shortname is used which fits the xsd name, there are problems handling AUTOSAR files where any child is using the
    /// artificial short name. In a world with hard references it will be solved with the next long lasting breaking change release - i.e. currently this is the accepted solution.
    /// </summary>
    /// <param name="shortName">Short name of the referred element in the given namespace</param>
    /// <returns>The first referred object with the given short name otherwise null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject found;

        // Lookup order is Desc, AdminData, Introduction, then Annotations, and the first match
        // wins. The recovery notification and supervision references are not searched.
        if (this.Desc != null)
        {
          found = (this.Desc as IAutosarObject)[shortName];
          if (found != null)
            return found;
        }

        if (this.AdminData != null)
        {
          found = (this.AdminData as IAutosarObject)[shortName];
          if (found != null)
            return found;
        }

        if (this.Introduction != null)
        {
          found = (this.Introduction as IAutosarObject)[shortName];
          if (found != null)
            return found;
        }

        // Annotations is read without a null check, unlike the three properties above.
        found = this.Annotations[shortName];
        if (found != null)
          return found;

        return null;
      }
    }

    ///<summary>
    /// Accepts a torneTec.DomainClasses.Autosar.Foundation.IVisitor which visits the whole Autosar object tree.
    /// Please the visitor's property 'CurrentLevel' to build navigation trees without having the risk of runnning into infinite hierarchies.
    ///</summary>
    ///<param name="visitor">IVisitor</param>
    ///<param name="role">Name of the role that is played by the visited object.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      // A deleted object is skipped together with its whole subtree, so nothing below it reaches
      // the visitor.
      if ( this.IsDeleted )
        return;

      visitor.Visit( this, role );
      // The level goes up before the children and back down at the end, so the two steps must stay
      // paired. With MaxLevel 1, this object is visited, its direct children are visited at level
      // 1, and their children at level 2 are cut off.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        (this.ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
        (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
        (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
        (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
        (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");

      // Reading Count creates the lazy collection, so a visit can leave an empty collection
      // behind.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RecoveryNotificationRefs.Count > 0))
        (this.RecoveryNotificationRefs as IAutosarObjectBase).AcceptVisitor(visitor, "RecoveryNotificationRefs");

      // SupervisionRef is created on first access and is never null here, so this branch always
      // visits it while the level allows.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SupervisionRef != null))
        (SupervisionRef as IAutosarObjectBase).AcceptVisitor(visitor, "SupervisionRef");

      visitor.CurrentLevel--;
    }


    /// <summary>
    /// The descriptor is built once on first access, without locking. Concurrent first calls may
    /// each build one, and the last one assigned is kept.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    ///<summary>
    ///Type descriptor of this type.
    ///</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor( typeof(HealthChannelSupervision) );
          _typeDescriptor.XsdName = "HEALTH-CHANNEL-SUPERVISION";
          _typeDescriptor.QualifiedName = "HealthChannelSupervision";
          _typeDescriptor.Description = "This element defines a health channel representing the status of a PhmSupervision.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHealthChannelSupervisionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHealthChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // These property descriptors are the instances owned by the helper descriptors, so this
          // type shares them rather than holding copies.
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHealthChannelHelper.TypeDescriptor.PropertyDescriptors["RecoveryNotificationRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHealthChannelSupervisionHelper.TypeDescriptor.PropertyDescriptors["SupervisionRef"]);
        }
        return _typeDescriptor;
      }
    }

    ///<summary>
    /// Performs a lookup and returns the ITypeDescriptor of this type.
    ///</summary>
    ///<returns>ITypeDescriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return HealthChannelSupervision.TypeDescriptor;
    }

    ///<summary>
    ///Retrieves the value of the property with the specified name.
    ///</summary>
    ///<param name="propertyName">The name of the property.</param>
    ///<param name="found">TRUE if a property with the specified property name was found, otherwise FALSE</param>
    ///<returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;

      // The base class is asked first, so a name it knows always resolves there and never reaches
      // the switch below.
      returnValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
        return returnValue;

      switch (propertyName)
      {
        case "RecoveryNotificationRefs":
          found = true;
          return this.RecoveryNotificationRefs;
        case "SupervisionRef":
          found = true;
          return this.SupervisionRef;
      }

      // found is reset because an unknown name must report false even if the caller passed true.
      found = false;
      return null;
    }

    ///<summary>
    ///Sets the value of the property with the specified name. The given value type must match the property type exactly.
    ///</summary>
    ///<param name="propertyName">The name of the property.</param>
    ///<param name="value">The value to set.</param>
    ///<returns>TRUE if the property value was successfully set, otherwise FALSE.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "RecoveryNotificationRefs":
          // This replaces the whole content: it clears the collection, then adds the new items in
          // enumeration order. A null or non-matching value makes the foreach throw after the
          // collection has already been cleared.
          this.RecoveryNotificationRefs.Clear();
          foreach (IRecoveryNotificationObjectRef innerElem in (value as IEnumerable<IRecoveryNotificationObjectRef>))
            this.RecoveryNotificationRefs.Add(innerElem);
          return true;
        case "SupervisionRef":
          // The reference object itself cannot be replaced; change its target through the object
          // returned by SupervisionRef instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'HealthChannelSupervision.SupervisionRef' is readonly.");
      }
      return false;
    }

    ///<summary>
    ///Deletes an element that is a child or grand child of this node.
    ///</summary>
    ///<param name="objectToBeDeleted">The object to be removed.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own subtree (null means all of its children) and is marked
      // deleted, before it is detached here.
      if (objectToBeDeleted != null)
      {
        (objectToBeDeleted as IAutosarObjectBase).DeleteChild( null );
        (objectToBeDeleted as IAutosarObjectBase).IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        (this.ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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

      if ((objectToBeDeleted == null) || (this.RecoveryNotificationRefs.Contains(objectToBeDeleted as IRecoveryNotificationObjectRef)))
      {
        (this.RecoveryNotificationRefs as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached when the object is neither a fragment, one of the single-valued children
      // nor an annotation.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes the inner elements to XML.
    /// </summary>
    /// <param name="xmlWriter">Current <see cref="XmlWriter"/> instance.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // An empty collection writes no RECOVERY-NOTIFICATION-REFS wrapper at all, not even an empty
      // one.
      if (this.RecoveryNotificationRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IRecoveryNotificationObjectRef item in this.RecoveryNotificationRefs)
        {
          xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          (item as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // The reference always exists, so the real condition is a non-empty target path; an unset
      // reference is omitted.
      if (((this.SupervisionRef != null)) && (!string.IsNullOrEmpty((this.SupervisionRef as IAutosarObjectRef).TargetPath)))
      {
        xmlWriter.WriteStartElement("SUPERVISION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.SupervisionRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes the inner elements from xml format.
    /// </summary>
    /// <param name="xmlReader">Current <see cref="XmlReader"/> instance.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its own elements first and leaves the reader on the next sibling. The
      // checks below must follow the schema order, because each element is tested only once.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECOVERY-NOTIFICATION-REFS"))
      {
        // A self-closing wrapper has no content and no end tag, so only the final Read is needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          for (; ; )
          {
            // Each item reads its own element, and the following Read moves past that element's
            // end.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECOVERY-NOTIFICATION-REF"))
            {
              (this.RecoveryNotificationRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RECOVERY-NOTIFICATION-REFS"))
            {
              break;
            }
            else
            {
              // Any other node is handed to the shared handler instead of ending the loop; the
              // loop stops only at the wrapper's end tag.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECOVERY-NOTIFICATION-REFS");
            }
          }
        }
        // This moves past the wrapper's end tag, or past the self-closing element, onto the next
        // sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPERVISION-REF"))
      {
        (this.SupervisionRef as IXmlFormat).ReadFromXml(xmlReader);
        // This moves past SUPERVISION-REF so the reader ends on whatever follows.
        xmlReader.Read();
      }
    }
  }
}
