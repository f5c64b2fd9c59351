using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Groups partial-network and VLAN references under one referrable handle; both reference lists
  /// are created on first access, and each is serialized as a wrapper element only when it holds at
  /// least one entry.
  /// </summary>
  public class NmNetworkHandle : AutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, INmNetworkHandle
  {
    /// <summary>
    /// Global variable for holding PartialNetworkRefs.
    /// </summary>
    private IPncMappingIdentObjectRefCollection _partialNetworkRefs = null;

    /// <summary>
    /// Global variable for holding VlanRefs.
    /// </summary>
    private IEthernetCommunicationConnectorObjectRefCollection _vlanRefs = null;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public NmNetworkHandle()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent of this element.</param>
    public NmNetworkHandle(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Corresponds to the property ShortName. This is the identifier of the element and must be unique inside its package.</param>
    public NmNetworkHandle(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    ///  A partialNetwork included in the group of partialNetworks and/or VLANs that can be controlled collectively.  Multiplicity:      0..*
    /// </summary>
    public IPncMappingIdentObjectRefCollection PartialNetworkRefs
    {
      get
      {
        // The collection is created on first read, so the getter never returns null; the new
        // collection takes this handle as its parent.
        if (_partialNetworkRefs == null)
        {
          _partialNetworkRefs = new PncMappingIdentObjectRefCollection(this);
        }
        return _partialNetworkRefs;
      }
    }

    /// <summary>
    ///  A VLAN included in the group of partialNetworks and/or VLANs that can be controlled collectively.  Multiplicity:      0..*
    /// </summary>
    public IEthernetCommunicationConnectorObjectRefCollection VlanRefs
    {
      get
      {
        // Created on first read like PartialNetworkRefs, so callers never see null and never need
        // to create the list themselves.
        if (_vlanRefs == null)
        {
          _vlanRefs = new EthernetCommunicationConnectorObjectRefCollection(this);
        }
        return _vlanRefs;
      }
    }

    /// <summary>
    /// The visitor design pattern for a subtree.
    /// </summary>
    /// <param name="visitor">The visitor to apply.</param>
    /// <param name="role">An optional "role" used when visiting the children.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted handle and its whole subtree are skipped; the visitor is not called for it at
      // all.
      if (this.IsDeleted) return;

      visitor.Visit(this, role);

      // The level is raised before the children are visited and lowered afterwards, so a visitor
      // with MaxLevel 0 sees only this handle. Each early exit between these two steps must keep
      // them balanced.
      visitor.CurrentLevel++;

      // Empty lists are not visited, so the visitor never gets an empty collection under a role
      // name.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      // Reading PartialNetworkRefs here creates the collection if it is still null; the Count
      // check then skips the empty list.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PartialNetworkRefs.Count > 0))
      {
        PartialNetworkRefs.AcceptVisitor(visitor, "PartialNetworkRefs");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VlanRefs.Count > 0))
      {
        VlanRefs.AcceptVisitor(visitor, "VlanRefs");
      }
      // Restores the level raised above, so sibling elements are visited at the same depth as this
      // one.
      visitor.CurrentLevel--;
    }



    #region Type descriptor

    /// <summary>
    /// Backing field for TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Meta-model type descriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once, on first access, and shared by all instances. The
        // interface and property descriptors it reads must already be available at that point.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(NmNetworkHandle));
          _typeDescriptor.XsdName = "NM-NETWORK-HANDLE";
          _typeDescriptor.QualifiedName = "NmNetworkHandle";
          _typeDescriptor.Description = "Group of partialNetworks and/or VLANs that can be controlled collectively.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper by name, so the keys
          // "PartialNetworkRefs" and "VlanRefs" must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor.PropertyDescriptors["PartialNetworkRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor.PropertyDescriptors["VlanRefs"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor of the current type.
    /// </summary>
    /// <returns>Meta-model type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    #region Property access

    /// <summary>
    /// Gets property value of the given property.
    /// </summary>
    /// <param name="propertyName">Name of the property to get.</param>
    /// <param name="found">Was the property found (i.e. is an appropriate getter implemented)?</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited names such as ShortName resolve there before
      // this type's own properties are checked.
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found) return ret;

      if (propertyName == "PartialNetworkRefs")
      {
        found = true;
        return this.PartialNetworkRefs;
      }
      else if (propertyName == "VlanRefs")
      {
        found = true;
        return this.VlanRefs;
      }

      // Reports that the name is unknown on this type and on its bases.
      found = false;
      return null;
    }

    /// <summary>
    /// Tries to set the given property value.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>true: Property found, value set.<br />false: Property not found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are handled by the base class first; this type's own names are only
      // tried when the base does not know the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "PartialNetworkRefs")
      {
        // The whole list is replaced: existing entries are cleared first, then every element of
        // the given sequence is added in order.
        this.PartialNetworkRefs.Clear();
        foreach (object o in value as IEnumerable<IPncMappingIdentObjectRef>)
        {
          this.PartialNetworkRefs.Add(o as IPncMappingIdentObjectRef);
        }
        return true;
      }

      if (propertyName == "VlanRefs")
      {
        this.VlanRefs.Clear();
        foreach (object o in value as IEnumerable<IEthernetCommunicationConnectorObjectRef>)
        {
          this.VlanRefs.Add(o as IEthernetCommunicationConnectorObjectRef);
        }
        return true;
      }

      return false;
    }

    #endregion



    #region Child Handling

    /// <summary>
    /// Deletes a child element which is not of the built-in types.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own children, through a null argument, and is then marked
        // deleted, so visitors skip it from now on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || PartialNetworkRefs.Contains(objectToBeDeleted as IPncMappingIdentObjectRef))
      {
        PartialNetworkRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VlanRefs.Contains(objectToBeDeleted as IEthernetCommunicationConnectorObjectRef))
      {
        VlanRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // A null argument is passed on to ShortNameFragments. Any other object must be one of the
      // short-name fragments, otherwise an exception is thrown.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion



    #region XML Format

    /// <summary>
    /// Writes the elements of the object to XML.
    /// </summary>
    /// <param name="xmlWriter">The xml writer to write with.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first, so the two reference lists follow them
      // in the order the schema expects.
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes no wrapper element, so after a round trip an empty list and a list
      // that was never created look the same.
      if (PartialNetworkRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("PARTIAL-NETWORK-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IPncMappingIdentObjectRef elem in PartialNetworkRefs)
        {
          // Each reference gets its own PARTIAL-NETWORK-REF element inside the plural wrapper, and
          // the reference writes its attributes and content into it.
          xmlWriter.WriteStartElement("PARTIAL-NETWORK-REF", XmlFormatHelpers.ArNamespaceUrl);
          elem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (VlanRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("VLAN-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEthernetCommunicationConnectorObjectRef elem in VlanRefs)
        {
          xmlWriter.WriteStartElement("VLAN-REF", XmlFormatHelpers.ArNamespaceUrl);
          elem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of the object from XML.
    /// </summary>
    /// <param name="xmlReader">The xml reader to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements first and leaves the reader on the next
      // sibling element, so the two wrappers must appear in the same order as they are written.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTIAL-NETWORK-REFS")
      {
        // A self-closing wrapper has no children, so only the final Read below is needed to move
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag to its first child.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTIAL-NETWORK-REF")
            {
              (PartialNetworkRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARTIAL-NETWORK-REFS")
            {
              break;
            }
            // Any other node is passed to the shared handler, which is expected to move the reader
            // forward so the loop does not stall on the same node.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTIAL-NETWORK-REFS");
          }
        }
        // Moves past the wrapper's end tag, or past the self-closing element, so the VLAN-REFS
        // check sees the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-REFS")
      {
        // Handled the same way as PARTIAL-NETWORK-REFS: an empty element has no children to read.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-REF")
            {
              (VlanRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VLAN-REFS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VLAN-REFS");
          }
        }
        // Leaves the reader on the node after VLAN-REFS, ready for whatever the caller reads next.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
