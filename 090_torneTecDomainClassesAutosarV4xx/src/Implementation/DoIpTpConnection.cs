/*
 * Models a DoIP transport connection as a node in an AUTOSAR object tree. It holds an optional
 * ident child and three reference objects: source address, target address and the routed PDU
 * triggering. The references are created on first read with this connection as their parent, so
 * their getters never return null, and SetPropertyValue rejects them. Name lookup, visitor
 * traversal, generic property access and XML writing and reading all go through the same four
 * properties. XML elements are written and read in the fixed order IDENT, source, target, TP-SDU.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Xml;

  /// <summary>
  /// A connection identifies the sender and the receiver of this particular communication. The DoIp module routes a tpSdu through this connection.
  /// </summary>
  public class DoIpTpConnection : AutosarObject, IDoIpTpConnection, IXmlFormat
  {
    /// <summary>
    /// Initializes a new instance of the <c>DoIpTpConnection</c> class.
    /// </summary>
    public DoIpTpConnection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <c>DoIpTpConnection</c> class with its parent.
    /// </summary>
    /// <param name="parent">
    /// Parent of this object.
    /// </param>
    public DoIpTpConnection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the value of property <c>Ident</c> of object DoIpTpConnection.
    /// </summary>
    public ITpConnectionIdent Ident
    {
      get
      {
        return this._ident;
      }

      set
      {
        this._ident = value;
        if (value != null)
        {
          // Links a non-null ident back to this connection so the ident belongs to this node in
          // the tree; assigning null only drops the field.
          value.ParentElement = this;
        }
      }
    }

    #region IDoIpTpConnection members

    /// <inheritsdoc cref="IDoIpTpConnection.DoIpSourceAddressRef"/>
    public IDoIpLogicAddressObjectRef DoIpSourceAddressRef
    {
      get
      {
        // Created on first access with this connection as parent; later reads return the same
        // instance, so callers never see null.
        if (this._doIpSourceAddressRef == null)
        {
          this._doIpSourceAddressRef = new DoIpLogicAddressObjectRef(this);
        }

        return this._doIpSourceAddressRef;
      }
    }

    /// <inheritsdoc cref="IDoIpTpConnection.DoIpTargetAddressRef"/>
    public IDoIpLogicAddressObjectRef DoIpTargetAddressRef
    {
      get
      {
        // Same on-demand creation as the source reference, giving a separate object with the same
        // parent.
        if (this._doIpTargetAddressRef == null)
        {
          this._doIpTargetAddressRef = new DoIpLogicAddressObjectRef(this);
        }

        return this._doIpTargetAddressRef;
      }
    }

    /// <inheritsdoc cref="IDoIpTpConnection.TpSduRef"/>
    public IPduTriggeringObjectRef TpSduRef
    {
      get
      {
        // Created on demand like the address references, with this connection as parent.
        if (this._tpSduRef == null)
        {
          this._tpSduRef = new PduTriggeringObjectRef(this);
        }

        return this._tpSduRef;
      }
    }

    #endregion

    #region IAutosarObjectResolver members

    /// <inheritsdoc/>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The ident is the only name this connection can resolve; any other name, or a missing
        // ident, yields null so a surrounding collection can try its next item.
        if (this.Ident != null && this.Ident.ShortName == shortName)
        {
          return this.Ident;
        }

        return null;
      }
    }

    #endregion

    #region IDoIpTpConnection factory methods

    /// <inheritsdoc cref="IDoIpTpConnection.CreateIdent"/>
    public ITpConnectionIdent CreateIdent()
    {
      // The factory is given a null parent and the Ident setter then sets this connection as
      // parent; any earlier ident is replaced.
      this.Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
      return this.Ident;
    }

    #endregion

    #region AcceptVisitor

    /// <inheritsdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted connection is skipped entirely, with no Visit call for itself or its children.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Children sit one level deeper and are visited only while the raised level is within
      // MaxLevel; e.g. CurrentLevel 0 and MaxLevel 0 give level 1, so no child is visited. The
      // level is lowered again at the end so siblings see the same depth.
      ++visitor.CurrentLevel;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Ident != null))
      {
        this.Ident.AcceptVisitor(visitor, "Ident");
      }

      // The reference getters create their objects on demand, so this null check always passes and
      // visiting creates all three references.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DoIpSourceAddressRef != null))
      {
        this.DoIpSourceAddressRef.AcceptVisitor(visitor, "DoIpSourceAddressRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DoIpTargetAddressRef != null))
      {
        this.DoIpTargetAddressRef.AcceptVisitor(visitor, "DoIpTargetAddressRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpSduRef != null))
      {
        this.TpSduRef.AcceptVisitor(visitor, "TpSduRef");
      }

      --visitor.CurrentLevel;
    }

    #endregion

    #region IAutosarObjectBase members

    /// <summary>
    /// The type descriptor for the type DoIpTpConnection.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field. The property descriptors are
        // copied from the interface helper descriptors in the same order the XML uses.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DoIpTpConnection));
          _typeDescriptor.XsdName = "DO-IP-TP-CONNECTION";
          _typeDescriptor.QualifiedName = "DoIpTpConnection";
          _typeDescriptor.Description = "A connection identifies the sender and the receiver of this particular communication. The DoIp module routes a tpSdu through this connection.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpTpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpTpConnectionHelper.TypeDescriptor.PropertyDescriptors["DoIpSourceAddressRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpTpConnectionHelper.TypeDescriptor.PropertyDescriptors["DoIpTargetAddressRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDoIpTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpSduRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <inheritsdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DoIpTpConnection.TypeDescriptor;
    }

    /// <inheritsdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance; only names it does not know fall through to the four
      // properties here, and unknown names leave found false.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "Ident":
        found = true;
        return this.Ident;
        case "DoIpSourceAddressRef":
        found = true;
        return this.DoIpSourceAddressRef;
        case "DoIpTargetAddressRef":
        found = true;
        return this.DoIpTargetAddressRef;
        case "TpSduRef":
        found = true;
        return this.TpSduRef;

        default:
        found = false;
        return null;
      }
    }

    /// <inheritsdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Ident":
        // A value that is not an ITpConnectionIdent becomes null through the as cast, which clears
        // the ident instead of failing.
        this.Ident = value as ITpConnectionIdent;
        return true;

        // The reference properties have no setters, so their targets can only be changed on the
        // reference objects themselves, and naming them here throws.
        case "DoIpSourceAddressRef":
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DoIpTpConnection.DoIpSourceAddressRef' is readonly.");

        case "DoIpTargetAddressRef":
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DoIpTpConnection.DoIpTargetAddressRef' is readonly.");

        case "TpSduRef":
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DoIpTpConnection.TpSduRef' is readonly.");

        default:
        return false;
      }
    }

    /// <inheritsdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Deletion is recursive: the child is first told to delete its own children by calling
      // DeleteChild(null) on it, and then marked deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument, as passed during recursive deletion from a parent, just drops the ident;
      // the ident is the only child that can be named for deletion here.
      if ((objectToBeDeleted == null) || (this.Ident == objectToBeDeleted))
      {
        this.Ident = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <inheritsdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, and the children follow in the same order that
      // ReadElementsFromXml checks for them; the ident is written whenever it is present.
      base.WriteElementsAsXml(xmlWriter);

      if (this.Ident != null)
      {
        xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Ident).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A reference is written only when its target path is non-empty, so references created on
      // demand but never set produce no element.
      if ((this.DoIpSourceAddressRef != null) && !string.IsNullOrEmpty(this.DoIpSourceAddressRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DO-IP-SOURCE-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.DoIpSourceAddressRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.DoIpTargetAddressRef != null) && !string.IsNullOrEmpty(this.DoIpTargetAddressRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DO-IP-TARGET-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.DoIpTargetAddressRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.TpSduRef != null) && !string.IsNullOrEmpty(this.TpSduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.TpSduRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritsdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each element name is checked once, in written order, so an element that appears out of
      // this order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
      {
        // CreateIdent already assigns Ident, so this assignment stores the same object again.
        this.Ident = this.CreateIdent();
        ((IXmlFormat)this.Ident).ReadFromXml(xmlReader);
        // Moves the reader on so the next check sees the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-SOURCE-ADDRESS-REF")
      {
        ((IXmlFormat)this.DoIpSourceAddressRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REF")
      {
        ((IXmlFormat)this.DoIpTargetAddressRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REF")
      {
        ((IXmlFormat)this.TpSduRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Fields
    /// <summary>
    /// Null until assigned or created; it is the only child that can be resolved by name or
    /// deleted.
    /// </summary>
    private ITpConnectionIdent _ident;

    /// <summary>
    /// Stays null until DoIpSourceAddressRef is first read.
    /// </summary>
    private IDoIpLogicAddressObjectRef _doIpSourceAddressRef;

    private IDoIpLogicAddressObjectRef _doIpTargetAddressRef;

    /// <summary>
    /// Stays null until TpSduRef is first read.
    /// </summary>
    private IPduTriggeringObjectRef _tpSduRef;
    #endregion
    #region Type descriptor
    /// <summary>
    /// Shared by all instances and filled once by the TypeDescriptor getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
  }
}
