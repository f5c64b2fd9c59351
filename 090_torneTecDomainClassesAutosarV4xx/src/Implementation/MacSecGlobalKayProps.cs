/*
 * Models a MAC security key agreement properties element of the AUTOSAR tree. It holds two string
 * lists of bypass entries and an optional variation point, on top of the identifiable base with
 * its names, descriptions, admin data and annotations. The indexer lookup, the visitor, deletion
 * and XML writing all walk this child set in a fixed order. WriteElementsAsXml and
 * ReadElementsFromXml must emit and expect VARIATION-POINT, BYPASS-ETHER-TYPES and BYPASS-VLANS in
 * that order, because the reader tests for each element only once, in sequence. Access by name
 * goes through the static TypeDescriptor and the string-keyed GetPropertyValue and
 * SetPropertyValue, each of which defers to the base class first.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MacSecGlobalKayProps : AutosarIdentifiableObject, IMacSecGlobalKayProps
  {
    // Child objects
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Both lists are created on the first read of their property, so callers always get a list
    /// object and never see null.
    /// </summary>
    private IList<string> _bypassEtherTypes;
    private IList<string> _bypassVlans;
    /// <summary>
    /// Shared by all instances; the TypeDescriptor getter builds it once and reuses it afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public MacSecGlobalKayProps()
    {
    }

    public MacSecGlobalKayProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    public MacSecGlobalKayProps(string shortName) : base(shortName)
    {
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // A non-null variation point gets its ParentElement pointed back at this object, which keeps
      // parent links consistent. Assigning null only drops the field and leaves the old child's
      // ParentElement as it was.
      set { _variationPoint = value; if (value != null) value.ParentElement = this; }
    }

    public IList<string> BypassEtherTypes
    {
      get
      {
        if (_bypassEtherTypes == null)
        {
          _bypassEtherTypes = new List<string>();
        }
        return _bypassEtherTypes;
      }
    }

    public IList<string> BypassVlans
    {
      get
      {
        if (_bypassVlans == null)
        {
          _bypassVlans = new List<string>();
        }
        return _bypassVlans;
      }
    }

    /// <summary>
    /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order, returning the first non-null hit. Null means none of them
    /// knows the name. Because the search stops at the first hit, a name found under an earlier
    /// child hides the same name under a later one.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject res;
        if (Desc != null)
        {
          res = Desc[shortName];
          if (res != null) return res;
        }
        if (AdminData != null)
        {
          res = AdminData[shortName];
          if (res != null) return res;
        }
        if (Introduction != null)
        {
          res = Introduction[shortName];
          if (res != null) return res;
        }
        res = Annotations[shortName];
        if (res != null) return res;
        if (VariationPoint != null)
        {
          res = VariationPoint[shortName];
          if (res != null) return res;
        }

        return null;
      }
    }

    /// <summary>
    /// Builds the variation point through the V4xx factory and stores it via the VariationPoint
    /// setter, so its parent link is set before it is returned. Any previous variation point is
    /// replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Deleted objects are skipped along with their whole subtree. Otherwise this node is visited
    /// first, then the depth counter is raised. Each present child is visited only while
    /// CurrentLevel stays within MaxLevel. For example, with MaxLevel 0 the counter becomes 1, so
    /// only this node itself is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Balances the increment above. Without it, later siblings would be counted one level deeper
      // and the walk would be cut short.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Built lazily on first access and cached in the static field. It records the XML element
    /// name, the base type's descriptor and the interfaces this class realizes. Its property
    /// descriptors are taken by name from the helper descriptors of the interfaces that declare
    /// VariationPoint, BypassEtherTypes and BypassVlans.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (MacSecGlobalKayProps));
          _typeDescriptor.XsdName = "MAC-SEC-GLOBAL-KAY-PROPS";
          _typeDescriptor.QualifiedName = "MacSecGlobalKayProps";
          _typeDescriptor.Description =
            "Configuration of the MAC Security Key Agreement Entity properties that are shared by different KaY configurations. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "MacSecGlobalKayProps";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor.PropertyDescriptors["BypassEtherTypes"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor.PropertyDescriptors["BypassVlans"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return MacSecGlobalKayProps.TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first and wins if it sets found. Otherwise the three own property
    /// names are matched exactly and case-sensitively; any other name returns null with found
    /// cleared. The list properties return the live lists, so changes made through the result show
    /// up in this object.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      } // if (found)

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      } // if (propertyName == "VariationPoint")
      if (propertyName == "BypassEtherTypes")
      {
        found = true;
        return BypassEtherTypes;
      } // if (propertyName == "BypassEtherTypes")
      if (propertyName == "BypassVlans")
      {
        found = true;
        return BypassVlans;
      } // if (propertyName == "BypassVlans")

      found = false;
      return null;
    }

    /// <summary>
    /// Tries the base first. For VariationPoint, a value that is not an IVariationPoint is stored
    /// as null through the setter. For the two lists, the existing list object is cleared and
    /// refilled from the given sequence, which must be an IEnumerable&lt;string&gt;; references
    /// held elsewhere to that list therefore stay valid and see the new contents. Unknown names
    /// return false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      } // if (propertyName == "VariationPoint")
      if (propertyName == "BypassEtherTypes")
      {
        BypassEtherTypes.Clear();
        foreach (string val in (value as IEnumerable<string>))
        {
          BypassEtherTypes.Add(val);
        }
        return true;
      } // if (propertyName == "BypassEtherTypes")
      if (propertyName == "BypassVlans")
      {
        BypassVlans.Clear();
        foreach (string val in (value as IEnumerable<string>))
        {
          BypassVlans.Add(val);
        }
        return true;
      } // if (propertyName == "BypassVlans")

      return false;
    }

    /// <summary>
    /// Removes one child, or every child when the argument is null. A non-null child is first given
    /// DeleteChild(null) and marked deleted; then the first slot that matches it is cleared and the
    /// method returns. With null, every block runs in turn, emptying each slot and ending at
    /// VariationPoint. An argument that matches no slot throws ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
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
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the inherited elements first via the base, then the optional VARIATION-POINT. Each
    /// list is wrapped in a plural container with one singular element per entry; for example,
    /// BypassVlans holding "a" and "b" becomes BYPASS-VLANS with two BYPASS-VLAN children whose
    /// texts are a and b. An empty list writes nothing, not even an empty container.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      } // if (VariationPoint != null)

      if (BypassEtherTypes.Count > 0)
      {
        xmlWriter.WriteStartElement("BYPASS-ETHER-TYPES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var element in BypassEtherTypes)
        {
          xmlWriter.WriteStartElement("BYPASS-ETHER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(element);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (BypassVlans.Count > 0)
      {
        xmlWriter.WriteStartElement("BYPASS-VLANS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var element in BypassVlans)
        {
          xmlWriter.WriteStartElement("BYPASS-VLAN", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(element);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

    } // WriteElementsAsXml

    /// <summary>
    /// Reads in the same order that WriteElementsAsXml writes. Each block acts only if the reader
    /// currently sits on its element, so absent elements are skipped. Entries are appended to the
    /// existing lists rather than replacing them.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Steps past the variation point so the next check sees the following sibling.
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-ETHER-TYPES")
      {
        // An empty container, such as a self-closing BYPASS-ETHER-TYPES, skips the loop and adds
        // nothing.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-ETHER-TYPE")
            {
              // A self-closing entry element is still added, as an empty string. Otherwise the
              // reader moves inside the element and ReadContentAsString collects its text.
              string bypassEtherType = string.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                bypassEtherType = xmlReader.ReadContentAsString();
              }
              BypassEtherTypes.Add(bypassEtherType);
              // Moves past the entry to the next entry or to the container's end tag.
              xmlReader.Read();
            } // if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYPASS-ETHER-TYPE")
            else
            {
              // Only the container's end tag leaves the loop. Any other node goes to
              // HandleUnexpectedXmlNode, and the loop progresses only if that call moves the
              // reader forward.
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BYPASS-ETHER-TYPES")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BYPASS-ETHER-TYPES");
            } // else [if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYPASS-ETHER-TYPE")]
          } // while (true)
        } // if (!xmlReader.IsEmptyElement)

        // Consumes the container's end tag, or the self-closing container, leaving the reader on
        // the next sibling for the BYPASS-VLANS check.
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-ETHER-TYPES")

      // Same pattern as the ether-type list, applied to BYPASS-VLANS and its BYPASS-VLAN entries.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-VLANS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-VLAN")
            {
              string bypassVlan = string.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                bypassVlan = xmlReader.ReadContentAsString();
              }
              BypassVlans.Add(bypassVlan);
              xmlReader.Read();
            } // if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYPASS-VLAN")
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BYPASS-VLANS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BYPASS-VLANS");
            } // else [if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYPASS-VLAN")]
          } // while (true)
        } // if (!xmlReader.IsEmptyElement)

        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYPASS-VLANS")

    } // ReadElementsFromXml
  }
}
