/*
 * Models an application endpoint that carries an optional priority string and one transport
 * configuration, either TCP or UDP, and maps it to and from XML in the AR namespace. A single
 * field holds the transport configuration. TcpTp and UdpTp are typed views over that field, so
 * setting either one, or calling a Create method, replaces what was there and reparents the new
 * value. Generic access goes through a lazily built type descriptor and through name-based
 * GetPropertyValue and SetPropertyValue, which let the base class answer first. Reading and
 * writing keep a fixed order: base elements, then PRIORITY, then TP-CONFIGURATION wrapping a
 * TCP-TP or UDP-TP child.
 */
#region Using Directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using System;
using System.Linq;
using System.Xml;

#endregion


// ReSharper disable CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
// ReSharper restore CheckNamespace
{
  /// <summary>
  /// An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. UDP or TCP Port).
  /// </summary>
  public class ApApplicationEndpoint: AutosarIdentifiableObject, IApApplicationEndpoint
  {
    #region Constructors

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpoint and sets all properties to their initial values.
    ///</summary>
    public ApApplicationEndpoint()
    {
    }

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpoint, sets all properties to their initial values and assigns a parent object.
    ///</summary>
    public ApApplicationEndpoint(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpoint, sets all properties to their initial values and assigns a short name.
    ///</summary>
    public ApApplicationEndpoint(string shortName)
        : base(shortName)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Kept as text, so whatever string is assigned or read from XML is stored and written back as
    /// it is, even when it fails the positive-integer check.
    /// </summary>
    private string _priority;
    /// <summary>
    /// Specifies the priority of a given port. Higher values indicate a higher priority, so that a UDP TX-PDU with a priority of 6 has a higher priority than a UDP TX-PDU with a priority of 5.
    /// </summary>
    public string Priority
    {
      get { return _priority; }
      set
      {
        // The check reports but does not reject: a failing value is sent to the validator as a
        // pattern-constraint message, and the next step stores it anyway.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Priority", value, null));
        }
        _priority = value;
      }
    }

    /// <summary>
    /// One backing slot shared by TpConfiguration, TcpTp and UdpTp, so only one transport kind can
    /// be held at a time.
    /// </summary>
    private IApApplicationEndpoint_TpConfiguration _tpConfiguration;
    /// <summary>
    /// Contains the transport layer configuration of the given port.
    /// </summary>
    public IApApplicationEndpoint_TpConfiguration TpConfiguration
    {
      get { return _tpConfiguration; }
      set
      {
        _tpConfiguration = value;
        // Null is accepted and just empties the slot; a non-null value is adopted by pointing its
        // ParentElement at this endpoint.
        if (value != null) { value.ParentElement = this; }
      }
    }
    /// <summary>
    /// Contains the TCP transport layer configuration of the given port.
    /// </summary>
    public ITcpTp TcpTp
    {
      // Returns null when the slot is empty or holds a UDP configuration, so a non-null TcpTp is
      // how a caller tells that TCP is present.
      get { return TpConfiguration as ITcpTp; }
      // Writes the shared slot, so assigning a TCP configuration discards a UDP one, and assigning
      // null clears the slot whatever it held.
      set { TpConfiguration = value; }
    }
    /// <summary>
    /// Contains the UDP transport layer configuration of the given port.
    /// </summary>
    public IUdpTp UdpTp
    {
      // Mirror of TcpTp: null unless the shared slot holds an IUdpTp.
      get { return TpConfiguration as IUdpTp; }
      set { TpConfiguration = value; }
    }

    /// <inheritdoc cref="IAutosarObjectBase" />
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches children in a fixed order (Desc, AdminData, Introduction, then Annotations) and
        // returns the first non-null hit, so a name found in Desc hides the same name under
        // Annotations.
        IAutosarReferrableObject retVal;
        if (base.Desc != null)
        {
          retVal = base.Desc[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        if (base.AdminData != null)
        {
          retVal = base.AdminData[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        if (base.Introduction != null)
        {
          retVal = base.Introduction[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        // Annotations is used without a null check here, in AcceptVisitor and in DeleteChild, so
        // these members expect the collection to exist on every instance.
        retVal = base.Annotations[shortName];
        if (retVal != null)
        {
          return retVal;
        }
        return null;
      }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Create and assign TCP transport layer configuration as child of the instance. The previous TpConfiguration gets lost.
    /// </summary>
    public ITcpTp CreateTpConfigurationAsTcpTp()
    {
      // The factory creates the object, and the TpConfiguration setter parents it; the previous
      // configuration is dropped without going through DeleteChild.
      var retVal = V4xxMain.Factory.CreateTcpTp();
      TpConfiguration = retVal;
      return retVal;
    }

    /// <summary>
    /// Create and assign UDP transport layer configuration as child of the instance. The previous TpConfiguration gets lost.
    /// </summary>
    public IUdpTp CreateTpConfigurationAsUdpTp()
    {
      var retVal = V4xxMain.Factory.CreateUdpTp();
      TpConfiguration = retVal;
      return retVal;
    }

    #endregion

    #region Visitor-Members

    /// <inheritdoc cref="IAutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped completely, children included.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // Depth is counted per nesting level. Starting at CurrentLevel 0 with MaxLevel 0, the
      // endpoint itself is visited, the level becomes 1, and no child passes the 1 <= 0 test.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments).Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations).Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
      // TpConfiguration is visited last under the role "TpConfiguration", whether it holds TCP or
      // UDP.
      if (visitor.CurrentLevel <= visitor.MaxLevel && TpConfiguration != null) { ((IAutosarObjectBase)TpConfiguration).AcceptVisitor(visitor, "TpConfiguration"); }
      // Undoes the increment above, so the sibling visits that follow are measured from the same
      // level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Object Management

    /// <summary>
    /// Shared by all instances; built on first access to TypeDescriptor and reused afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <inheritdoc cref="IAutosarObject" />
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApApplicationEndpoint));
          _typeDescriptor.XsdName = "AP-APPLICATION-ENDPOINT";
          _typeDescriptor.QualifiedName = "ApApplicationEndpoint";
          _typeDescriptor.Description = "An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. UDP or TCP Port).";
          // Links to the base descriptor, so inherited properties come from
          // AutosarIdentifiableObject's descriptor and only the two properties of this level are
          // added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApApplicationEndpointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Descriptors are looked up by name in the interface helper's descriptor, so these names
          // must match the property names used in the switch statements below.
          _typeDescriptor.PropertyDescriptors.Add(IApApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
          _typeDescriptor.PropertyDescriptors.Add(IApApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["TpConfiguration"]);
        }
        return _typeDescriptor;
      }
    }
    /// <inheritdoc cref="IAutosarObject" />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc cref="IAutosarObject" />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first; only names it does not know reach the switch. An unknown
      // name returns null with found false, so callers must test found to tell a null value from a
      // missing property.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "Priority":
          found = true;
          return Priority;
        case "TpConfiguration":
          found = true;
          return TpConfiguration;
      }
      found = false;
      return null;
    }
    /// <inheritdoc cref="IAutosarObject" />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Same order as the getter: the base class gets first chance, and false means no level knew
      // the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Priority":
          // The "as" casts turn a value of the wrong type into null and still return true. For
          // example, passing the integer 5 for "Priority" assigns null rather than failing.
          Priority = value as string; return true;
        case "TpConfiguration":
          // A configuration passed this way is reparented by the setter, just as a direct
          // assignment is.
          TpConfiguration = value as IApApplicationEndpoint_TpConfiguration; return true;
      }
      return false;
    }

    /// <inheritdoc cref="IAutosarObject" />
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted first (the null argument means all of them), and it
      // is marked IsDeleted so that visitors skip it even while other references remain.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || (ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || (Annotations).Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This branch returns in both modes, so a null argument never reaches the throw below.
      if (objectToBeDeleted == null || TpConfiguration == objectToBeDeleted)
      {
        TpConfiguration = null;
        return;
      }

      // By this point a non-null argument that is not a direct child has already been emptied and
      // marked deleted by the steps at the top.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML

    /// <inheritdoc cref="IXmlFormat.WriteElementsAsXml" />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The element order written here must match what ReadElementsFromXml expects, because the
      // reader checks each optional element only once, in sequence.
      if (_priority != null)
      {
        xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Priority);
        xmlWriter.WriteEndElement();
      }
      if (TpConfiguration != null)
      {
        xmlWriter.WriteStartElement("TP-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
        // The wrapper element is chosen by concrete class, so TCP-TP or UDP-TP is written only for
        // a TcpTp or UdpTp instance.
        if (TpConfiguration is TcpTp)
        {
          xmlWriter.WriteStartElement("TCP-TP", XmlFormatHelpers.ArNamespaceUrl);
          TpConfiguration.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (TpConfiguration is UdpTp)
        {
          xmlWriter.WriteStartElement("UDP-TP", XmlFormatHelpers.ArNamespaceUrl);
          TpConfiguration.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc cref="IXmlFormat.ReadElementsFromXml" />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // After the base elements the reader sits on the next sibling. PRIORITY is consumed only if
      // it comes here, before TP-CONFIGURATION.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          // Moves from the start tag onto the content, which CheckTextNode inspects before it is
          // read as a string.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
          Priority = xmlReader.ReadContentAsString();
        }
        // Leaves the reader on whatever follows PRIORITY. For an empty element this skips the
        // self-closing tag; otherwise ReadContentAsString stopped on the end tag, and this moves
        // past it.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONFIGURATION")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-TP")
          {
            // The Create call already assigns TpConfiguration, so this assignment stores the same
            // object again; ReadFromXml then fills it, and the following Read steps past its
            // closing tag.
            TpConfiguration = CreateTpConfigurationAsTcpTp();
            TpConfiguration.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-TP")
          {
            // If TCP-TP and UDP-TP both appear, this UDP configuration replaces the TCP one read
            // just before.
            TpConfiguration = CreateTpConfigurationAsUdpTp();
            TpConfiguration.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing TP-CONFIGURATION at this point is passed to
          // HandleUnexpectedXmlNode.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CONFIGURATION")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONFIGURATION");
          }
        }
        // Consumes the closing tag, or the self-closing empty element, so the caller continues
        // with the next sibling.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
