/*
 * Holds three string settings of a DoIP routing-activation confirmation need on top of the
 * inherited identifiable-object members, and hooks them into the framework's generic lookup,
 * visiting, reflection and XML machinery. The two data-length setters report a pattern-constraint
 * failure to the shared validator but still store the value, so bad input is flagged rather than
 * refused. Visiting and child deletion walk the inherited children in one fixed order: short-name
 * fragments, long name, description, admin data, introduction, annotations. Property access and
 * XML reading and writing always let the base class act first, then handle the three own
 * properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DoIpRoutingActivationConfirmationNeeds : AutosarIdentifiableObject, IDoIpRoutingActivationConfirmationNeeds
  {
    public DoIpRoutingActivationConfirmationNeeds()
    {
    }

    public DoIpRoutingActivationConfirmationNeeds(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DoIpRoutingActivationConfirmationNeeds(string shortName)
      : base(shortName)
    {
    }

    public string DataLengthRequest
    {
      get
      {
        return _dataLengthRequest;
      }
     
      set
      {
        // The value is checked against the positive-integer facets; a failure is sent to the
        // global validator instead of throwing, and the assignment below still runs, so a later
        // read returns the rejected text.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "DataLengthRequest", value,null));
        }
        _dataLengthRequest = value;
      }
    }

    public string DataLengthResponse
    {
      get
      {
        return _dataLengthResponse;
      }
     
      set
      {
        // Same check and same keep-anyway behaviour as DataLengthRequest, reported under its own
        // property name.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "DataLengthResponse", value,null));
        }
        _dataLengthResponse = value;
      }
    }

    public string RoutingActivationType
    {
      get
      {
        return _routingActivationType;
      }
     
      // No validation here: any string, including null, is stored as given.
      set
      {
        _routingActivationType = value;
      }
    }

    /// <summary>
    /// Resolves a short name by asking Desc, AdminData and Introduction in turn, each only when
    /// non-null, then Annotations; the first non-null hit wins, so a name found in Desc hides the
    /// same name in Annotations. Short-name fragments and the long name are not searched, and null
    /// is returned when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        {
          var result = (Desc != null ? ((IAutosarObject)Desc)[shortName] : default);
          if(result != null)
            return result;
        }
        
        {
          var result = (AdminData != null ? ((IAutosarObject)AdminData)[shortName] : default);
          if(result != null)
            return result;
        }
        
        {
          var result = (Introduction != null ? ((IAutosarObject)Introduction)[shortName] : default);
          if(result != null)
            return result;
        }
        
        {
          // Annotations is indexed with no null check, so this lookup relies on the collection
          // existing.
          var result = Annotations[shortName];
          if(result != null)
            return result;
        }
        return null;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted node is skipped together with its whole subtree.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      
      // The level is raised once before the children and lowered once at the end, so each child is
      // visited at this node's level plus one. Example: MaxLevel 2, node entered at level 1 gives
      // 2 and the children are visited; entered at level 2 gives 3 and every child is skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Runs even when no child was visited, keeping the counter balanced for the next sibling.
      visitor.CurrentLevel--;
    }


    /// <summary>
    /// Built on first read and cached in the static field; later reads return that same instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DoIpRoutingActivationConfirmationNeeds));

          _typeDescriptor.XsdName = "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS";
          _typeDescriptor.QualifiedName = "DoIpRoutingActivationConfirmationNeeds";
          _typeDescriptor.Description = "DoIpRoutingActivationConfirmationNeeds indicates that the software-component that owns this ServiceNeeds will have a confirmation required for a DoIP routing activation service (0x0005) according to ISO 13400-2:2012.";
          // Linking the base descriptor is what exposes the inherited properties; only the three
          // own properties are added below, taken from the interface helper's descriptor by name.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(
            IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLengthRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLengthResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor.PropertyDescriptors["RoutingActivationType"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DoIpRoutingActivationConfirmationNeeds.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first; only when it reports not found are the three own names
      // tried, and any other name ends with found false and a null result.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "DataLengthRequest":
          found = true;
          return DataLengthRequest;
        case "DataLengthResponse":
          found = true;
          return DataLengthResponse;
        case "RoutingActivationType":
          found = true;
          return RoutingActivationType;
        default:
          found = false;
          break;
      }
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A name the base accepts is handled there and never reaches the own properties.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "DataLengthRequest":
          // The as-cast turns a non-string value into null, and the property setter, with its
          // positive-integer check, still runs.
          DataLengthRequest = value as string;
          return true;
        case "DataLengthResponse":
          DataLengthResponse = value as string;
          return true;
        case "RoutingActivationType":
          RoutingActivationType = value as string;
          return true;
            default : return false;
      }
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A specific child first has its own children cleared through DeleteChild(null) and is
      // marked deleted, before being detached from whichever slot holds it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if(objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      
      if(objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      
      if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      
      if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      
      if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object found in no slot, which by now has already been marked
      // deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, then the three own elements in fixed order; each is omitted when
      // its field is null, while an empty string still yields an empty element.
      base.WriteElementsAsXml(xmlWriter);
      if (_dataLengthRequest != null)
      {
        xmlWriter.WriteStartElement("DATA-LENGTH-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DataLengthRequest);
        xmlWriter.WriteEndElement();
      }
      if (_dataLengthResponse != null)
      {
        xmlWriter.WriteStartElement("DATA-LENGTH-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DataLengthResponse);
        xmlWriter.WriteEndElement();
      }
      if (_routingActivationType != null)
      {
        xmlWriter.WriteStartElement("ROUTING-ACTIVATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RoutingActivationType);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Reads in the order written: each block acts only if the reader sits on its element, so an
      // absent element is skipped and the next block tests the same node.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH-REQUEST")
      {
        // An empty element leaves the property unchanged. With content, the first Read steps onto
        // the text, ReadContentAsString consumes it and stops at the end tag, and the trailing
        // Read steps past that tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH-REQUEST");
          // Assigning through the property sends the text through the positive-integer check.
          this.DataLengthRequest = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); 
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH-RESPONSE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH-RESPONSE");
          this.DataLengthResponse = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); 
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-ACTIVATION-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROUTING-ACTIVATION-TYPE");
          this.RoutingActivationType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); 
      }
    }

    /// <summary>
    /// Null in any of these fields means not set and suppresses the matching XML element.
    /// </summary>
    private string _dataLengthRequest;
    private string _dataLengthResponse;
    private string _routingActivationType;
    
    private static ITypeDescriptor _typeDescriptor;
  }
}
