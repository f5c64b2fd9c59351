/*
 * Models a deployment element that owns an ordered collection of job mappings and fits it into the
 * shared AUTOSAR object framework. The collection is created on first access. Together with
 * inherited parts such as Desc, AdminData, Introduction and Annotations, it is reached through
 * short-name lookup, visitor traversal, get and set by property name, child deletion, and XML
 * reading and writing. The property and XML methods defer to the base class first, so in XML the
 * inherited elements come before SEC-OC-JOB-MAPPINGS. A static type descriptor, built once and
 * cached, lists the realized interfaces and the single own property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Its only own state is the mappings collection; names, descriptions, admin data and annotations
  /// come from the base class.
  /// </summary>
  public class SecOcDeployment : AutosarIdentifiableObject, ISecOcDeployment, ISecureCommunicationDeployment, IMachine_SecureCommunicationDeployment
  {
    #region ISecOcDeployment Members
    /// <summary>
    /// Created on first read with this deployment as the collection's parent, so callers never see
    /// null. The collection's Add and Insert then set each mapping's parent to the collection, not
    /// to the deployment.
    /// </summary>
    public ISecOcJobMappingCollection SecOcJobMappings
    {
      get
      {
        if (_secOcJobMappings == null)
        {
          _secOcJobMappings = new SecOcJobMappingCollection(this);
        }
        return _secOcJobMappings;
      }
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Searches in a fixed order: mappings, Desc, AdminData, Introduction, Annotations. It returns
    /// the first hit, so a mapping hides any same-named object further down, and it returns null
    /// when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;

        // Reading SecOcJobMappings here creates the empty collection if it does not exist yet. The
        // collection indexer scans linearly and returns the first mapping with an equal short
        // name.
        obj = this.SecOcJobMappings[shortName];
        if (obj != null)
        {
          return obj;
        }

        if (this.Desc != null)
        {
          obj = this.Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        obj = this.Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }

        return null;
      }
    }
    #endregion

    #region IAutosarObjectBase Members
    /// <summary>
    /// Accepts an <see cref="IVisitor"/> visiting all child objects.
    /// </summary>
    /// <param name="visitor">The <see cref="IVisitor"/> to accept. </param>
    /// <param name="role">The (optional) role of this element according to the visiting parent element. </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        // The element is deleted and will be ignored during visiting.
        return;
      }

      visitor.Visit(this, role);

      // The level is raised before the children and lowered at the end, so each child check
      // compares the child's depth with MaxLevel. For example, with CurrentLevel 0 on entry and
      // MaxLevel 0, the check is 1 <= 0, so only this object is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        ((AutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((AutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((AutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((AutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((AutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        ((AutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }
      // An empty collection is skipped, so the visitor sees the role "SecOcJobMappings" only when
      // at least one mapping exists.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecOcJobMappings.Count > 0)
      {
        ((AutosarObjectBase)this.SecOcJobMappings).AcceptVisitor(visitor, "SecOcJobMappings");
      }
      // Restores the caller's level; without it, siblings visited after this object would be
      // measured one level too deep.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Public Members
    /// <summary>
    /// Cache for TypeDescriptor; null until the first access builds it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Builds the descriptor once on first access and returns the same object afterwards.
    /// BaseTypeDescriptor chains to the base class descriptor. The one own property descriptor is
    /// taken from the interface helper's descriptor by name.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecOcDeployment));

          _typeDescriptor.XsdName = "SEC-OC-DEPLOYMENT";
          _typeDescriptor.QualifiedName = "SecOcDeployment";
          _typeDescriptor.Description = "The meta-class represents the ability to define a deployment of the SecOc communication protocol configuration settings to crypto module entities.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISecOcDeploymentHelper.TypeDescriptor.PropertyDescriptors["SecOcJobMappings"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the static descriptor, so every SecOcDeployment returns the same object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region NET Property based IAutosarModelObject implementation

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <remarks>Derived classes must handle their own properties.</remarks>
    /// <param name="propertyName">Name of the property that shall be retrieved.</param>
    /// <param name="found"><c>true</c> if successful, otherwise <c>false</c>.</param>
    /// <returns>The property's value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are tried first, so a base property with the same name would win. found is
      // reset to false when neither level knows the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      // Returns the collection object itself, creating it if needed, not a copy.
      if (propertyName == "SecOcJobMappings")
      {
        found = true;
        return this.SecOcJobMappings;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <remarks>Derived classes must handle their own properties.</remarks>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to set.</param>
    /// <returns><c>true</c> if property was successfully set, otherwise <c>false</c> (base classes may try to set the property).</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base setters get the first chance. Only names they reject reach the mapping branch, and
      // false tells the caller that no level handled the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "SecOcJobMappings")
      {
        // Clearing first turns this into a replace: passing two mappings leaves exactly those two,
        // in enumeration order, whatever the collection held before.
        SecOcJobMappings.Clear();
        IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ISecOcJobMapping> arElements = (value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISecOcJobMapping>).GetEnumerator();
        while (arElements.MoveNext())
        {
          torneTec.DomainClasses.Autosar.V4xx.ISecOcJobMapping secOcJobMapping = arElements.Current;
          // Adding through the collection sets each mapping's parent to the collection.
          SecOcJobMappings.Add(secOcJobMapping);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Unparents a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">If <c>null</c> the last child is deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The removed object first clears its own children via DeleteChild(null) and is flagged as
      // deleted before it is unlinked here.
      if (objectToBeDeleted != null)
      {
        // clear all containment references
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // search within each property for the object to delete
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a non-null target, each branch returns after its match, so only the first slot
        // holding the object is cleared. For null, every branch runs and all children are removed,
        // every mapping included.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SecOcJobMappings.Contains(objectToBeDeleted as ISecOcJobMapping))
      {
        ((IAutosarObjectBase)this.SecOcJobMappings).DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only for a non-null object held in none of the slots; a null argument never
        // throws because every check short-circuits on it.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    /// <summary>
    /// Writes the element as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first; ReadElementsFromXml consumes them in the same order
      // before looking for the mappings.
      base.WriteElementsAsXml(xmlWriter);

      // An empty collection writes no wrapper element, and reading XML without the wrapper leaves
      // the collection empty.
      if (this.SecOcJobMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("SEC-OC-JOB-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

        // Items are cast to the concrete SecOcJobMapping, so the collection must hold only that
        // class here. Each item fills its own SEC-OC-JOB-MAPPING element.
        foreach (SecOcJobMapping item in this.SecOcJobMappings)
        {
          xmlWriter.WriteStartElement("SEC-OC-JOB-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads the element from its XML representation.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // After the base read, the reader is expected to sit on the next child element. The wrapper
      // is optional; when it is absent, nothing is consumed.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-JOB-MAPPINGS")
      {
        // A self-closing wrapper has no children and no separate end tag, so only the final Read
        // is needed for it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each mapping element yields a new, already parented mapping through AddNew, which
            // then reads its own content; the following Read steps past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-JOB-MAPPING")
            {
              ((IXmlFormat)this.SecOcJobMappings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEC-OC-JOB-MAPPINGS")
            {
              // The loop ends on the wrapper's end tag, and the Read after the block moves past
              // that tag.
              break;
            }
            else
            {
              // The loop does not advance the reader on this path, so progress depends on the
              // handler moving the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEC-OC-JOB-MAPPINGS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
    #region Variables
    /// <summary>
    /// Backing field for SecOcJobMappings; stays null until the getter first runs.
    /// </summary>
    ISecOcJobMappingCollection _secOcJobMappings;
    #endregion
    #region Construction & Destruction
    /// <summary>
    /// The standard constructor.
    /// </summary>
    public SecOcDeployment()
      : base()
    {
    }
    /// <summary>
    /// This constructor initializes the Parent.
    /// </summary>
    public SecOcDeployment(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Hands the short name to the base constructor; the mapping collection is still created
    /// lazily.
    /// </summary>
    public SecOcDeployment(string shortName)
      : base(shortName)
    {
    }
    #endregion
  }
}
