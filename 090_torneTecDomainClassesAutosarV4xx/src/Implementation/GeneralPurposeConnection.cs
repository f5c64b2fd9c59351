using System;
using ctac = System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Xml = System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class allows to describe the relationship between several
  /// PduTriggerings that are defined on the same PhysicalChannel, e.g. to create a link
  /// between Rx and Tx Pdu that are used for request/response.
  /// </summary>
  public class GeneralPurposeConnection : AutosarIdentifiableObject, IGeneralPurposeConnection
  {
    /// <summary>
    /// Description of variability.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Reference to all PduTriggerings that are related by means of this
    /// GeneralPurposeConnection.
    /// 
    /// So far the PduTriggerings of the the ComplexDevicePhysicalChannel and
    /// GeneralPurposeIPDU cannot be referenced. The referencing of encapsulated
    /// GeneralPurposeIPDUs is modeled by means of the
    /// floorLevel.generalPurposeIPduTriggering role in the AbsoluteISignalIPduLocations.
    /// </summary>
    private IPduTriggeringObjectRefCollection _pduTriggeringRefs;

    private static ITypeDescriptor _typeDescriptor;

    public GeneralPurposeConnection()
      : base()
    {
    }

    public GeneralPurposeConnection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public GeneralPurposeConnection(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// The IVariationPoint property.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The setter takes ownership by reparenting a non-null value. The previous value keeps its
        // old parent link.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// The IPduTriggeringObjectRef collection.
    /// </summary>
    public IPduTriggeringObjectRefCollection PduTriggeringRefs
    {
      get
      {
        // Created lazily on first access, as with the other collections, so the getter never
        // returns null.
        if (_pduTriggeringRefs == null)
        {
          _pduTriggeringRefs = new PduTriggeringObjectRefCollection(this);
        }
        return _pduTriggeringRefs;
      }
    }

    /// <summary>
    /// Returns the AUTOSAR object that has the given short name, or <c>null</c> if
    /// no such object exists.
    /// </summary>
    /// <param name="shortName">The short name of the requested object.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // Searched in the order Desc, AdminData, Introduction, Annotations, then VariationPoint.
        // PduTriggeringRefs is not searched.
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

    /// <summary>
    /// Creates a new IVariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing VariationPoint is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    /// <summary>
    /// Applies the visitor behavior for the visited object to the passed visitor.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Check whether the visitor should continue.
      visitor.CurrentLevel++;
      // The depth is limited the same way as in GeneralParameter: children are visited only while
      // CurrentLevel is at most MaxLevel.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Visit the object contained in the collection ShortNameFragments if the
        // collection isn't empty.
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }

        // Visit the object contained in the containment LongName if it exists.
        if (LongName != null)
        {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }

        // Visit the object contained in the containment Desc if it exists.
        if (Desc != null)
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }

        // Visit the object contained in the containment AdminData if it exists.
        if (AdminData != null)
        {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }

        // Visit the object contained in the containment Introduction if it exists.
        if (Introduction != null)
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }

        // Visit the object contained in the collection Annotations if the
        // collection isn't empty.
        if (Annotations.Count > 0)
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }

        // Visit the object contained in the containment VariationPoint if it exists.
        if (VariationPoint != null)
        {
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }

        // Visit the object contained in the collection PduTriggeringRefs if the
        // collection isn't empty.
        if (PduTriggeringRefs.Count > 0)
        {
          ((IAutosarObjectBase)PduTriggeringRefs).AcceptVisitor(visitor, "PduTriggeringRefs");
        }
      }
      // Must balance the increment above on every path.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// A descriptor storing information about this class type and its properties.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazily built and cached without locking, so concurrent first access may build the
        // descriptor more than once.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GeneralPurposeConnection));
          _typeDescriptor.XsdName = "GENERAL-PURPOSE-CONNECTION";
          _typeDescriptor.QualifiedName = "GeneralPurposeConnection";
          _typeDescriptor.Description = "This meta-class allows to describe the relationship between several PduTriggerings that are defined on the same PhysicalChannel, e.g. to create a link between Rx and Tx Pdu that are used for request/response.";
          // Only this type names a recommended package because it is a packageable element.
          _typeDescriptor.RecommendedPackage = "GeneralPurposeConnections";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralPurposeConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralPurposeConnectionHelper.TypeDescriptor.PropertyDescriptors["PduTriggeringRefs"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// The descriptor storing information about this class type and its properties.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result;

      // Base properties are resolved first; unknown names report found = false.
      result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
      case "VariationPoint":
        found = true;
        return VariationPoint;
      case "PduTriggeringRefs":
        found = true;
        return PduTriggeringRefs;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
      case "VariationPoint":
        // A value that is not an IVariationPoint becomes null, which clears the property.
        VariationPoint = (value as IVariationPoint);
        return true;
      case "PduTriggeringRefs":
        PduTriggeringRefs.Clear();
        foreach (IPduTriggeringObjectRef item in (value as ctac.IEnumerable<IPduTriggeringObjectRef>))
        {
          PduTriggeringRefs.Add(item);
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the passed child object recursively.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object that should be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted);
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
        ((IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || PduTriggeringRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
      {
        ((IAutosarObjectBase)(PduTriggeringRefs)).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // The object is already flagged deleted when this is thrown.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes all the elements of this AUTOSAR element in XML format.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to write to.</param>
    public override void WriteElementsAsXml(Xml.XmlWriter xmlWriter)
    {
      // Write base class elements.
      base.WriteElementsAsXml(xmlWriter);

      // Write child elements.
      if (VariationPoint != null)
      {
        // The VARIATION-POINT element is written before the references; the reader expects them in
        // this order.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (PduTriggeringRefs.Count > 0)
      {
        // References are wrapped in a PDU-TRIGGERING-REFS list element, unlike PRM-CHAR entries,
        // which are written without a wrapper.
        xmlWriter.WriteStartElement("PDU-TRIGGERING-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var child in PduTriggeringRefs)
        {
          xmlWriter.WriteStartElement("PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)child).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all the child elements of this AUTOSAR element from XML format.
    /// </summary>
    /// <param name="xmlReader">The XmlReader to read from.</param>
    public override void ReadElementsFromXml(Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Optional elements are read strictly in schema order, so a VARIATION-POINT that comes after
      // the references is not picked up here.
      if (xmlReader.NodeType == Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REFS")
      {
        // An empty <PDU-TRIGGERING-REFS/> has no end tag, so the inner loop is skipped and only
        // the final Read runs.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the matching end tag. Any other node is passed to the
          // unexpected-node handler, which must advance the reader or the loop never ends.
          while (true)
          {
            if (xmlReader.NodeType == Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF")
            {
              IXmlFormat newObject;

              newObject = (IXmlFormat)(PduTriggeringRefs.AddNew());
              newObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TRIGGERING-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERING-REFS");
          };
        }
        // Steps past the end tag or the empty element so that the caller sees the next sibling.
        xmlReader.Read();
      }
    }
  }
} // End of DomainClasses.Implementation namespace
