/*
 * Holds the settings of one MAC security local KaY element: two MAC address strings, a key server
 * priority kept as text, an optional Role enum, one object reference and a collection of
 * participant references. The string setters run facet checks and report failures to the shared
 * validator, but they store the value either way. GetPropertyValue and SetPropertyValue give
 * access by property name after the base class has had first claim. WriteElementsAsXml and
 * ReadElementsFromXml use one fixed element order, in which each element is optional.
 * AcceptVisitor walks both reference properties.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Each property is handled by name in reflection, by tag in XML and in visitor traversal, so a
  /// new property must be added to all of these consistently.
  /// </summary>
  public class MacSecLocalKayProps : AutosarObject, IMacSecLocalKayProps
  {
    // Property
    public string DestinationMacAddress
    {
      get { return _destinationMacAddress; }
      set
      {
        // A failed MAC address check only submits a pattern message. The error path is the
        // ElementPath of the nearest referrable ancestor plus "/.../". With no ancestor, the null
        // path concatenates as empty, so the path is just "/.../".
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DestinationMacAddress", value));
        }
        // The value is stored even when it failed the check, so invalid text stays in the model
        // and is written back out unchanged.
        _destinationMacAddress = value;
      }
    }
    private string _destinationMacAddress;

    // Property
    public IMacSecGlobalKayPropsObjectRef GlobalKayPropsRef
    {
      get 
      {
        // Created on first access, so this getter never returns null. Later null checks on it
        // therefore always pass, and XML output decides by TargetPath instead.
        if (_globalKayPropsRef == null)
        {
          _globalKayPropsRef = new MacSecGlobalKayPropsObjectRef(this);
        }
        return _globalKayPropsRef;
      }
    }
    private IMacSecGlobalKayPropsObjectRef _globalKayPropsRef;

    // Property
    public string KeyServerPriority
    {
      get { return _keyServerPriority; }
      set
      {
        // The priority stays a string and is only checked against positive-integer facets. For
        // example, "5" is stored as text, and so is a failing value such as "-1".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "KeyServerPriority", value));
        }
        _keyServerPriority = value;
      }
    }
    private string _keyServerPriority;

    // Property
    public IMacSecKayParticipantObjectRefCollection MkaParticipantRefs
    {
      get 
      {
        // Also created lazily. Every Count check in visiting and writing creates the empty
        // collection if it does not exist yet.
        if (_mkaParticipantRefs == null)
        {
          _mkaParticipantRefs = new MacSecKayParticipantObjectRefCollection(this);
        }
        return _mkaParticipantRefs;
      }
    }
    private IMacSecKayParticipantObjectRefCollection _mkaParticipantRefs;

    // Property
    public MacSecRoleEnum Role
    {
      get 
      {
        // Role is optional and tracked by HasRole. Reading it before any assignment throws rather
        // than returning the enum's default value.
        if (!HasRole)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecLocalKayProps.Role' failed. A value must be assigned first.");
        }
        return _role; 
      }
      set 
      { 
        _role = value;
        HasRole = true;
      }
    }
    private MacSecRoleEnum _role;
    /// <summary>
    /// Setting HasRole to false does not reset _role, and setting it to true directly exposes
    /// whatever _role holds, which is the enum's zero value if Role was never assigned.
    /// </summary>
    public bool HasRole
    {
      get { return _hasRole; }
      set { _hasRole = value; }
    }
    private bool _hasRole;

    // Property
    public string SourceMacAddress
    {
      get { return _sourceMacAddress; }
      set
      {
        if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceMacAddress", value));
        }
        _sourceMacAddress = value;
      }
    }
    private string _sourceMacAddress;

    /// <summary>
    /// Constructor
    /// </summary>
    public MacSecLocalKayProps()
    {
    }

    /// <summary>
    /// Parent: parent element
    /// </summary>
    public MacSecLocalKayProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Deleted objects are skipped together with all their children. For the rest, the object
    /// itself is visited first, then the level goes up for the children and comes back down
    /// afterwards, so sibling objects see the original level. With MaxLevel 0 and CurrentLevel 0,
    /// the level becomes 1 &gt; 0, so no references are visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(GlobalKayPropsRef != null)
        {
          GlobalKayPropsRef.AcceptVisitor(visitor, "GlobalKayPropsRef");
        }
        // An empty participant collection is not handed to the visitor at all.
        if(MkaParticipantRefs.Count > 0)
        {
          MkaParticipantRefs.AcceptVisitor(visitor, "MkaParticipantRefs");
        }
      }
      visitor.CurrentLevel--;
    }

    #region interface IReflection

    /// <summary>
    /// One descriptor is cached statically and shared by every instance, built on the first
    /// TypeDescriptor access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Declared with new, so it hides AutosarObject.TypeDescriptor. GetTypeDescriptor makes calls
    /// made through a base reference still get this class's descriptor.
    /// </summary>
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor =  new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MacSecLocalKayProps));
          _typeDescriptor.XsdName = "MAC-SEC-LOCAL-KAY-PROPS";
          _typeDescriptor.QualifiedName = "MacSecLocalKayProps";
          _typeDescriptor.Description = "Configuration of the MAC Security Key Agreement Entity (KaY). [LifeCycleStatus = CANDIDATE!!!]";
          // Linking to the base descriptor makes inherited properties reachable through the
          // descriptor chain, while only this class's six properties are added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are taken by name from the interface helper's descriptor, in
          // the same alphabetical order the XML elements use.
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["GlobalKayPropsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["KeyServerPriority"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["MkaParticipantRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["Role"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor.PropertyDescriptors["SourceMacAddress"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>
    /// The base class is asked first, and its result wins when it sets found. Unknown names set
    /// found to false and return null, so callers can tell a missing property apart from a null
    /// value.
    /// </summary>
    override public object GetPropertyValue(string propertyName, ref bool found)
    {
      // base class properties
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        // one of the propperties found
        return baseValue;
      }
      if (propertyName == "DestinationMacAddress")
      {
        found = true;
        return DestinationMacAddress;
      }
      if (propertyName == "GlobalKayPropsRef")
      {
        found = true;
        return GlobalKayPropsRef;
      }
      if (propertyName == "KeyServerPriority")
      {
        found = true;
        return KeyServerPriority;
      }
      if (propertyName == "MkaParticipantRefs")
      {
        found = true;
        return MkaParticipantRefs;
      }
      if (propertyName == "Role")
      {
        found = true;
        // Returns null for an unset Role instead of letting the getter throw.
        if (HasRole)
        {
          return Role;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "SourceMacAddress")
      {
        found = true;
        return SourceMacAddress;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// Returns true when this class or its base handled the name, and false for unknown names.
    /// String properties use "as string", so a non-string value arrives as null and still passes
    /// through the setter's facet check.
    /// </summary>
    override public bool SetPropertyValue(string propertyName, object value)
    {
      // base class properties
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "DestinationMacAddress")
      {
        this.DestinationMacAddress = value as string;
        return true;
      }
      if (propertyName == "GlobalKayPropsRef")
      {
        // The reference object itself cannot be replaced by name; only its contents can change.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'MacSecLocalKayProps.GlobalKayPropsRef' is readonly.");
      }
      if (propertyName == "KeyServerPriority")
      {
        this.KeyServerPriority = value as string;
        return true;
      }
      if (propertyName == "MkaParticipantRefs")
      {
        // The collection is cleared before enumeration starts. If value is not an IEnumerable of
        // participant references, "as" yields null and GetEnumerator throws after the existing
        // items are already gone.
        MkaParticipantRefs.Clear();
        IEnumerator<IMacSecKayParticipantObjectRef> enumerator = (value as IEnumerable<IMacSecKayParticipantObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var collectionItem = enumerator.Current;
          MkaParticipantRefs.Add(collectionItem);
        }
        return true;
      }
      if (propertyName == "Role")
      {
        // Null means "unset" for Role: HasRole is cleared and the stored enum is left as it is.
        // Any other value is unboxed to MacSecRoleEnum, and a value of another type throws
        // InvalidCastException.
        if (value == null)
        {
          this.HasRole = false;
          return true;
        }
        this.Role = (MacSecRoleEnum)value;
        return true;
      }
      if (propertyName == "SourceMacAddress")
      {
        this.SourceMacAddress = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region interface IXmlFormat

    /// <summary>
    /// Base elements come first, then this class's elements in the same fixed order the reader
    /// expects. An empty string is still written as an empty element, because only null skips
    /// output.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if(_destinationMacAddress != null)
      {
        xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DestinationMacAddress);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when it has a non-empty TargetPath. Since the getter always
      // creates the object, an untouched reference produces no element.
      if((GlobalKayPropsRef != null) && !string.IsNullOrEmpty(GlobalKayPropsRef.TargetPath))
      {
        xmlWriter.WriteStartElement("GLOBAL-KAY-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
        GlobalKayPropsRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(_keyServerPriority != null)
      {
        xmlWriter.WriteStartElement("KEY-SERVER-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.KeyServerPriority);
        xmlWriter.WriteEndElement();
      }
      // The wrapper element appears only when there is at least one participant reference, and
      // each item is written as its own MKA-PARTICIPANT-REF child.
      if(MkaParticipantRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("MKA-PARTICIPANT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IMacSecKayParticipantObjectRef> enumerator = MkaParticipantRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          xmlWriter.WriteStartElement("MKA-PARTICIPANT-REF", XmlFormatHelpers.ArNamespaceUrl);
          (enumerator.Current as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if(HasRole == true)
      {
        xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
        // The enum name is written with underscores replaced by hyphens. For example, a member
        // named A_B would be written as "A-B", and the reader reverses this.
        xmlWriter.WriteString(this.Role.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if(_sourceMacAddress != null)
      {
        xmlWriter.WriteStartElement("SOURCE-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SourceMacAddress);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on the first element after those consumed by the base class. Each element
    /// is optional but is recognised only in this fixed order. An element that appears out of order
    /// is not consumed here and is left for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // check element start tag for property 'DestinationMacAddress'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "DESTINATION-MAC-ADDRESS" ))
      {
        // An empty element is skipped by the single Read below, leaving the property unchanged.
        // Otherwise ReadContentAsString leaves the reader on the end tag, and that same Read moves
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          // move insight the element
          xmlReader.Read();

          // Checks that the current node is text content before it is read as the property value.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS");

          // read content
          this.DestinationMacAddress = xmlReader.ReadContentAsString();
        }
        // continue with next element
        xmlReader.Read();
      }
      // check element start tag for property 'GlobalKayPropsRef'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "GLOBAL-KAY-PROPS-REF" ))
      {
        // interface property

        (GlobalKayPropsRef as IXmlFormat).ReadFromXml(xmlReader);

        // continue with next element
        xmlReader.Read();
      }
      // check element start tag for property 'KeyServerPriority'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "KEY-SERVER-PRIORITY" ))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // move insight the element
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SERVER-PRIORITY");

          // read content
          this.KeyServerPriority = xmlReader.ReadContentAsString();
        }
        // continue with next element
        xmlReader.Read();
      }
      // check element start tag for property 'MkaParticipantRefs'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "MKA-PARTICIPANT-REFS" ))
      {
        // reference collection property
        if (!xmlReader.IsEmptyElement)
        {
          // move insight the element
          xmlReader.Read();
          // New items are appended to whatever the collection already holds. The loop ends only on
          // the matching end tag, and any other node is passed to HandleUnexpectedXmlNode.
          while (true)
          {
            if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "MKA-PARTICIPANT-REF" ))
            {
              (MkaParticipantRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              // continue with next element
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MKA-PARTICIPANT-REFS"))
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MKA-PARTICIPANT-REFS");
          }
        }
        // continue with next element
        xmlReader.Read();
      }
      // check element start tag for property 'Role'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ROLE" ))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // move insight the element
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROLE");

          // read content
          MacSecRoleEnum enumResult;
          // Hyphens are turned back into underscores before parsing. If parsing fails, Role is not
          // assigned and HasRole keeps its previous state.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "Role"))
          {
            this.Role = enumResult;
          }
        }
        // continue with next element
        xmlReader.Read();
      }
      // check element start tag for property 'SourceMacAddress'
      if (( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "SOURCE-MAC-ADDRESS" ))
      {
        // Same read pattern as the destination address. The value goes through the setter, so an
        // invalid address read from XML is reported but still stored.
        if (!xmlReader.IsEmptyElement)
        {
          // move insight the element
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-MAC-ADDRESS");

          // read content
          this.SourceMacAddress = xmlReader.ReadContentAsString();
        }
        // continue with next element
        xmlReader.Read();
      }
    }
    #endregion
  }
}
