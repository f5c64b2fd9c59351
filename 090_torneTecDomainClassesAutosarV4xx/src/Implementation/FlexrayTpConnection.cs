using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A connection identifies the sender and the receiver of this particular communication. The FlexRayTp module routes a Pdu through this connection. In a System Description the references to the PduPools are mandatory. In an ECU Extract these references can be optional: On unicast connections these references are always mandatory. On multicast the txPduPool is mandatory on the sender side. The rxPduPool is mandatory on the receiver side. On Gateway ECUs both references are mandatory.
  /// </summary>
	public class FlexrayTpConnection : AutosarObject, IFlexrayTpConnection
	{
		#region Public Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		public FlexrayTpConnection()
		{
		} 

		/// <summary>
		/// Constructor.
		/// </summary>
		public FlexrayTpConnection(IAutosarObjectBase parent)
		  : base(parent)
		{
		} 
		#endregion



		#region IFlexrayTpConnection Members

		#region Implementation of Ident
		/// <summary>
		/// Ident is the only child this class creates outright rather than on first read. It stays
		/// null until it is assigned or created.
		/// </summary>
		private ITpConnectionIdent _ident;
		
		/// <summary>
		/// The Ident is composed of ShortName, Category and IdentProperties which are references. The Property is not derived from ARElement but ARObject. Therefore it needs an own Identity having the attributes shortName, category and uuid.			Each of these using '*Type' suffix is unique in the described system.
		/// </summary>
		public ITpConnectionIdent Ident
		{
			get
			{
				return _ident;
			}
			set
			{
			  // A non-null ident is re-parented to this connection. Assigning null leaves the old
			  // ident's parent unchanged.
			  _ident = value;
			  if (value != null)
			  {
    			((IAutosarObjectBase)value).ParentElement = this;
			  }
			}
    }

		/// <summary>
		/// Creates a TpConnectionIdent object.
    /// </summary>
		public ITpConnectionIdent CreateIdent()
		{
      // The factory creates the ident with no parent, and the Ident setter then attaches it to
      // this instance. Any previous ident is replaced.
      Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
			return Ident;
    }
    #endregion

    #region Implementation of BandwidthLimitation
    private string _bandwidthLimitation;
		
		/// <summary>
		/// Indicates the Bandwidth of this connection.If the attribute is set to "true" the FlexRay shall use BandwidhtLimitation mechanism for this connection where necessary due to indirect routing paths in order to protect other connections through the same GW.
		/// Pattern: (true|false)
		/// </summary>
		public string BandwidthLimitation
		{
			get
			{
				return _bandwidthLimitation;
			}
			set
			{
        // The value must match (true|false). A failing value is reported to the validator but is
        // not rejected, and it is stored below either way. Null is still stored and means the
        // element is omitted on write.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The reported path is built from the nearest referrable ancestor. Without a
          // referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BandwidthLimitation", value, null));
        }
        _bandwidthLimitation = value;
      }
    }
    #endregion

    #region Implementation of DirectTpSdu
    private IIPduObjectRef _directTpSduRef;
		
		/// <summary>
    /// A direct SDU cannot be used always.
    /// </summary>
		public IIPduObjectRef DirectTpSduRef
		{
			get
			{
        // The reference is created on first read and owned by this connection. The getter
        // therefore never returns null, and there is no setter.
        if (_directTpSduRef == null)
        {
          _directTpSduRef = new IPduObjectRef(this);
        }
        return _directTpSduRef;
      }
    }

    #endregion

    #region Implementation of Multicast
    private ITpAddressObjectRef _multicastRef;
		
		/// <summary>
    /// The Multicast Reference identifies the Multicast Address which is used for this communication Connection.
    /// </summary>
		public ITpAddressObjectRef MulticastRef
		{
			get
			{
        if (_multicastRef == null)
        {
          _multicastRef = new TpAddressObjectRef(this);
        }
        return _multicastRef;
      }
    }

    #endregion

    #region Implementation of Receiver
    private IFlexrayTpNodeObjectRefCollection _receiverRefs;
		
		/// <summary>
    /// This reference identifies the supported ECUs that are able to receive PDUs over this connection.
    /// </summary>
		public IFlexrayTpNodeObjectRefCollection ReceiverRefs
		{
			get
			{
        if (_receiverRefs == null)
        {
          // The collection is created on first read with this connection as owner. Callers can
          // always enumerate it without a null check.
          _receiverRefs = new FlexrayTpNodeObjectRefCollection(this);
        }
        return _receiverRefs;
      }
    }

    #endregion

    #region Implementation of ReversedTpSdu
    private IIPduObjectRef _reversedTpSduRef;
		
		/// <summary>
    /// A reversed SDU cannot be used always.
    /// </summary>
		public IIPduObjectRef ReversedTpSduRef
		{
			get
			{
        if (_reversedTpSduRef == null)
        {
          _reversedTpSduRef = new IPduObjectRef(this);
        }
        return _reversedTpSduRef;
      }
    }

    #endregion

    #region Implementation of RxPduPool
    private IFlexrayTpPduPoolObjectRef _rxPduPoolRef;
		
		/// <summary>
    /// This attribute references the RxPduPool on the receiver side of this connection.
    /// </summary>
		public IFlexrayTpPduPoolObjectRef RxPduPoolRef
		{
			get
			{
        if (_rxPduPoolRef == null)
        {
          _rxPduPoolRef = new FlexrayTpPduPoolObjectRef(this);
        }
        return _rxPduPoolRef;
      }
    }

    #endregion

    #region Implementation of TpConnectionControl
    private IFlexrayTpConnectionControlObjectRef _tpConnectionControlRef;
		
		/// <summary>
    /// This reference identifies a dedicated controlling for this connection.
    /// </summary>
		public IFlexrayTpConnectionControlObjectRef TpConnectionControlRef
		{
			get
			{
        if (_tpConnectionControlRef == null)
        {
          _tpConnectionControlRef = new FlexrayTpConnectionControlObjectRef(this);
        }
        return _tpConnectionControlRef;
      }
    }

    #endregion

    #region Implementation of Transmitter
    private IFlexrayTpNodeObjectRef _transmitterRef;
		
		/// <summary>
    /// This reference identifies the sending ECU.
    /// </summary>
		public IFlexrayTpNodeObjectRef TransmitterRef
		{
			get
			{
        if (_transmitterRef == null)
        {
          _transmitterRef = new FlexrayTpNodeObjectRef(this);
        }
        return _transmitterRef;
      }
    }

    #endregion

    #region Implementation of TxPduPool
    private IFlexrayTpPduPoolObjectRef _txPduPoolRef;
		
		/// <summary>
    /// This attribute references the TxPduPool on the sender side of this connection.
    /// </summary>
		public IFlexrayTpPduPoolObjectRef TxPduPoolRef
		{
			get
			{
        if (_txPduPoolRef == null)
        {
          _txPduPoolRef = new FlexrayTpPduPoolObjectRef(this);
        }
        return _txPduPoolRef;
      }
    }

    #endregion


		#endregion

		#region IHasVariationPoint Members

		#region Implementation of VariationPoint
		private IVariationPoint _variationPoint;
		
		/// <summary>
		/// Specifies a  dedicated variation point object capable of holding additional variability information such as guards (VCCs).
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
			  // A non-null variation point is re-parented to this connection. Assigning null only
			  // drops the reference.
			  _variationPoint = value;
			  if (value != null)
			  {
    			((IAutosarObjectBase)value).ParentElement = this;
			  }
			}
    }

		/// <summary>
		/// Creates a VariationPoint object.
    /// </summary>
		public IVariationPoint CreateVariationPoint()
		{
		  // The new variation point replaces any existing one and is attached through the setter.
		  VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
    }
    #endregion


		#endregion

		#region Overridden methods of class AutosarObject

		#region Overridden properties

    /// <summary>
    /// Gives access to the instance of the IAutosarReferrableObject and its aggregated instances using a dedicated short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only Ident and whatever VariationPoint contains are searched by short name. The
        // references and the receiver collection are never searched.
        if (Ident != null && Ident.ShortName == shortName)
        {
          return Ident;
        }
        if (VariationPoint != null)
        {
          IAutosarReferrableObject foundObject = ((IAutosarObject)VariationPoint)[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        return null;
      }
    }
    #endregion

    /// <summary>
    /// Lets the given visitor visit this instance and its aggregated instances up to the visitor's maximum level.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted connection and all of its children are skipped entirely.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<FlexrayTpConnection>(this, role);
      visitor.CurrentLevel++;
      // The level is raised once before the children and lowered once after them, so siblings
      // share one depth. Each child is visited only while the level stays at or below MaxLevel.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null)
      {
        ((IAutosarObjectBase)Ident).AcceptVisitor(visitor, "Ident");
      }
      // Reading the reference properties here creates any reference that does not exist yet, so a
      // visit can add empty reference objects.
      if (visitor.CurrentLevel <= visitor.MaxLevel && DirectTpSduRef != null)
      {
        ((IAutosarObjectBase)DirectTpSduRef).AcceptVisitor(visitor, "DirectTpSduRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && MulticastRef != null)
      {
        ((IAutosarObjectBase)MulticastRef).AcceptVisitor(visitor, "MulticastRef");
      }
      // The collection is visited only when it holds entries. An empty collection is skipped.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ReceiverRefs.Count > 0)
      {
        ((IAutosarObjectBase)ReceiverRefs).AcceptVisitor(visitor, "ReceiverRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ReversedTpSduRef != null)
      {
        ((IAutosarObjectBase)ReversedTpSduRef).AcceptVisitor(visitor, "ReversedTpSduRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && RxPduPoolRef != null)
      {
        ((IAutosarObjectBase)RxPduPoolRef).AcceptVisitor(visitor, "RxPduPoolRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnectionControlRef != null)
      {
        ((IAutosarObjectBase)TpConnectionControlRef).AcceptVisitor(visitor, "TpConnectionControlRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && TransmitterRef != null)
      {
        ((IAutosarObjectBase)TransmitterRef).AcceptVisitor(visitor, "TransmitterRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && TxPduPoolRef != null)
      {
        ((IAutosarObjectBase)TxPduPoolRef).AcceptVisitor(visitor, "TxPduPoolRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Public static Properties
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Indicates the AUTOSAR XML schema related type descriptor of the class FlexrayTpConnection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and then cached for all instances. The order of
        // the property descriptors follows the schema sequence used for XML.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpConnection));
          _typeDescriptor.XsdName = "FLEXRAY-TP-CONNECTION";
          _typeDescriptor.QualifiedName = "FlexrayTpConnection";
          _typeDescriptor.Description = "A connection identifies the sender and the receiver of this particular communication. The FlexRayTp module routes a Pdu through this connection. In a System Description the references to the PduPools are mandatory. In an ECU Extract these references can be optional: On unicast connections these references are always mandatory. On multicast the txPduPool is mandatory on the sender side. The rxPduPool is mandatory on the receiver side. On Gateway ECUs both references are mandatory.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Ident comes from the general connection descriptor and VariationPoint from the
          // variation-point descriptor. All other properties come from the FlexRay connection
          // descriptor.
          _typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["BandwidthLimitation"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["DirectTpSduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["MulticastRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["ReceiverRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["ReversedTpSduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["RxPduPoolRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpConnectionControlRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransmitterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TxPduPoolRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Indicates the type descriptor of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the same shared static descriptor.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value of an autosar property indicated by its property name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // the names below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == @"Ident")
      {
        found = true;
        return Ident;
      }
      if (propertyName == @"BandwidthLimitation")
      {
        found = true;
        return BandwidthLimitation;
      }
      if (propertyName == @"DirectTpSduRef")
      {
        found = true;
        return DirectTpSduRef;
      }
      if (propertyName == @"MulticastRef")
      {
        found = true;
        return MulticastRef;
      }
      if (propertyName == @"ReceiverRefs")
      {
        found = true;
        return ReceiverRefs;
      }
      if (propertyName == @"ReversedTpSduRef")
      {
        found = true;
        return ReversedTpSduRef;
      }
      if (propertyName == @"RxPduPoolRef")
      {
        found = true;
        return RxPduPoolRef;
      }
      if (propertyName == @"TpConnectionControlRef")
      {
        found = true;
        return TpConnectionControlRef;
      }
      if (propertyName == @"TransmitterRef")
      {
        found = true;
        return TransmitterRef;
      }
      if (propertyName == @"TxPduPoolRef")
      {
        found = true;
        return TxPduPoolRef;
      }
      if (propertyName == @"VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      // An unknown name resets found to false and returns null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value of an autosar property indicated by its property name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles its own names first. A false return here means the name is unknown.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == @"Ident")
      {
        // A value of the wrong type becomes null through the as-cast and clears the property.
        Ident = value as ITpConnectionIdent;
        return true;
      }
      if (propertyName == @"BandwidthLimitation")
      {
        BandwidthLimitation = value as string;
        return true;
      }
      // Single reference properties have no setter. Their target is changed on the reference
      // object itself, so setting them by name throws.
      if (propertyName == @"DirectTpSduRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.DirectTpSduRef' is readonly.");
      }
      if (propertyName == @"MulticastRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.MulticastRef' is readonly.");
      }
      if (propertyName == @"ReceiverRefs")
      {
        // The collection is cleared first, so the given items replace the previous entries rather
        // than being appended.
        ReceiverRefs.Clear();
        IEnumerable<IFlexrayTpNodeObjectRef> flexrayTpNodeObjectRefColl = value as IEnumerable<IFlexrayTpNodeObjectRef>;
        foreach( IFlexrayTpNodeObjectRef item in flexrayTpNodeObjectRefColl)
        {
          ReceiverRefs.Add(item);
        }
        return true;
      }
      if (propertyName == @"ReversedTpSduRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.ReversedTpSduRef' is readonly.");
      }
      if (propertyName == @"RxPduPoolRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.RxPduPoolRef' is readonly.");
      }
      if (propertyName == @"TpConnectionControlRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.TpConnectionControlRef' is readonly.");
      }
      if (propertyName == @"TransmitterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.TransmitterRef' is readonly.");
      }
      if (propertyName == @"TxPduPoolRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConnection.TxPduPoolRef' is readonly.");
      }
      if (propertyName == @"VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }
    #endregion

    #region internal methods

    /// <summary>
    /// Deletes a child element from its sequence, choice, lang  or other collections.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first clears its own children and is then marked deleted before it is detached.
      // This lets visitors and other holders skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Passing null clears Ident and the ReceiverRefs. Only these and VariationPoint can be
      // removed this way. Any other object throws, even though it has already been marked deleted above.
      if (objectToBeDeleted == null || Ident == objectToBeDeleted)
      {
        Ident = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReceiverRefs.Contains(objectToBeDeleted as IFlexrayTpNodeObjectRef))
      {
        ReceiverRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }


    #endregion

    #region Xml serialization

    /// <summary>
    /// Writes attributes and if applicable xml element values into the given XmlWriter object.
    /// For instance, the method has to write the XML equivalent of an instance of a "StudentProject" class which has the attributes "StartDate", "SupervisorComment" and "EducationalLevel"
    /// as well as the XML element "ProjectGoal"
    /// &lt;xsd:complexType name="StudentProject"&gt;
    /// &lt;xsd:attribute name="StartDate" type="xsd:date" use="required" /&gt;
    /// &lt;xsd:attribute name="SupervisorComment" type="xsd:string" use="optional" /&gt;
    /// &lt;xsd:attribute name="EducationalLevel" use="optional" &gt;
    /// &lt;xsd:simpleType&gt;
    /// &lt;xsd:restriction base="xsd:string"&gt;
    /// &lt;xsd:enumeration value="undergraduate" /&gt;
    /// &lt;xsd:enumeration value="graduate" /&gt;
    /// &lt;xsd:enumeration value="doctoral" /&gt;
    /// &lt;/xsd:restriction&gt;
    /// &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:element name="ProjectGoal"  use="optional" &gt;
    /// &lt;xsd:simpleType&gt;
    /// &lt;xsd:restriction base="xsd:string"&gt;
    /// &lt;xsd:maxLength value="80" /&gt;
    /// &lt;/xsd:restriction&gt;
    /// &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:element&gt;
    /// &lt;/xsd:complexType&gt;
    /// The method call would look like this:
    /// xmlWriter.WriteStartAttribute("StartDate");
    /// xmlWriter.WriteString(StartDate.ToString(Constants.DateTimeFormat, CultureInfo.InvariantCulture));
    /// xmlWriter.WriteEndAttribute();
    /// if(SupervisorComment != null)
    /// {
    /// xmlWriter.WriteStartAttribute("SupervisorComment");
    /// xmlWriter.WriteString(SupervisorComment);
    /// xmlWriter.WriteEndAttribute();
    /// }
    /// if(EducationalLevel != "")
    /// {
    /// xmlWriter.WriteStartAttribute("EducationalLevel");
    /// switch(EducationalLevel)
    /// {
    /// case EducationalLevelType.Undergraduate:
    /// xmlWriter.WriteString("undergraduate");
    /// break:
    /// case EducationalLevelType.Graduate:
    /// xmlWriter.WriteString("graduate");
    /// break:
    /// case EducationalLevelType.Doctoral:
    /// xmlWriter.WriteString("doctoral");
    /// break:
    /// }
    /// xmlWriter.WriteEndAttribute();
    /// }
    /// if(ProjectGoal != null)
    /// {
    /// xmlWriter.WriteStartElement("ProjectGoal");
    /// xmlWriter.WriteString(ProjectGoal);
    /// xmlWriter.WriteEndElement();
    /// }
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Elements are written in schema sequence order after the base elements. The reader expects
      // this exact order, so reordering here breaks round-tripping.
      base.WriteElementsAsXml(xmlWriter);
      if (Ident != null)
      {
        xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Ident).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested so that an unset value writes no element. A value that failed
      // the pattern check is still written as stored.
      if (_bandwidthLimitation != null)
      {
        xmlWriter.WriteStartElement("BANDWIDTH-LIMITATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(BandwidthLimitation);
        xmlWriter.WriteEndElement();
      }
      // These reference getters create an empty reference on demand, so the null test never fails.
      // A reference is written only when it has a non-empty TargetPath.
      if (DirectTpSduRef != null && (!string.IsNullOrEmpty(DirectTpSduRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("DIRECT-TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DirectTpSduRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MulticastRef != null && (!string.IsNullOrEmpty(MulticastRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MulticastRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no RECEIVER-REFS wrapper at all, rather than an empty element.
      // The reader accepts either form.
      if (ReceiverRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IFlexrayTpNodeObjectRef item in ReceiverRefs)
        {
          xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (ReversedTpSduRef != null && (!string.IsNullOrEmpty(ReversedTpSduRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("REVERSED-TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ReversedTpSduRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RxPduPoolRef != null && (!string.IsNullOrEmpty(RxPduPoolRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("RX-PDU-POOL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RxPduPoolRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TpConnectionControlRef != null && (!string.IsNullOrEmpty(TpConnectionControlRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TP-CONNECTION-CONTROL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TpConnectionControlRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TransmitterRef != null && (!string.IsNullOrEmpty(TransmitterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TransmitterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TxPduPoolRef != null && (!string.IsNullOrEmpty(TxPduPoolRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TX-PDU-POOL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TxPduPoolRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads xml element values supposed to be handled by this instance.
    /// The method shall not move forward one node from the current position of the XmlReader unless the xmlWriter is positioned after the end tag of the own node.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Child elements are matched in one fixed order, the same order WriteElementsAsXml uses, and
      // each one is checked only once. An element that appears out of order is not consumed here
      // and stays at the reader's current position for the caller. Each branch ends with Read() to
      // step past the element's end tag, so the next check starts on the following sibling.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
      {
        // CreateIdent already assigns Ident and sets its parent, so the assignment here stores the
        // same instance again.
        Ident = CreateIdent();
        ((IXmlFormat)Ident).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BANDWIDTH-LIMITATION")
      {
        // An empty <BANDWIDTH-LIMITATION/> has no text node, so the value stays as it was. The
        // Read() below still moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BANDWIDTH-LIMITATION");
          // This goes through the setter, so a value other than "true" or "false" is reported to
          // the validator but still kept.
          BandwidthLimitation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // Reference properties are created on first access, so the reference object always exists
      // before ReadFromXml fills it in.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-TP-SDU-REF")
      {
        ((IXmlFormat)DirectTpSduRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-REF")
      {
        ((IXmlFormat)MulticastRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only on the closing RECEIVER-REFS tag. Each RECEIVER-REF adds a new
          // entry, so duplicates are kept and existing entries are not cleared first. Any other
          // node is passed to HandleUnexpectedXmlNode, which must move the reader forward or the
          // loop does not end.
          while (true)
          { 
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REF")
            {
              ((IXmlFormat)ReceiverRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RECEIVER-REFS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEIVER-REFS");
            }
          }
        }
        // For an empty <RECEIVER-REFS/> this steps past the element itself. Otherwise it steps
        // past the closing tag the loop stopped on.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVERSED-TP-SDU-REF")
      {
        ((IXmlFormat)ReversedTpSduRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-PDU-POOL-REF")
      {
        ((IXmlFormat)RxPduPoolRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTION-CONTROL-REF")
      {
        ((IXmlFormat)TpConnectionControlRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMITTER-REF")
      {
        ((IXmlFormat)TransmitterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TX-PDU-POOL-REF")
      {
        ((IXmlFormat)TxPduPoolRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint assigns the property itself, and the same instance is stored again
        // here.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
