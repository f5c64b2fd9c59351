namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>Udp specific NM Node attributes.</summary>
	///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
	///
	public class UdpNmNode: AutosarIdentifiableObject, IUdpNmNode, INmCluster_NmNode
	{
		  // private fields
		private	ICommunicationControllerObjectRef _controllerRef;
		private	IMachineDesignObjectRef	_machineRef;
		private	string _nmCoordCluster;
		private	NmCoordinatorRoleEnum _nmCoordinatorRole;
		private	bool _hasNmCoordinatorRole;
		private	INmEcuObjectRef _nmIfEcuRef;
		private	string _nmNodeId;
		private	string _nmPassiveModeEnabled;
		private	NmVariantEnum _nmVariant;
		private	bool _hasNmVariant;
		private	INmPduObjectRefCollection _rxNmPduRefs;
		private	INmPduObjectRefCollection _txNmPduRefs;
		private	IVariationPoint _variationPoint;
		private	string _allNmMessagesKeepAwake;
		private	IEthernetCommunicationConnectorObjectRef _communicationConnectorRef;
		private	double _nmMsgCycleOffset;
		private	bool _hasNmMsgCycleOffset;
		private	string _nmPnHandleMultipleNetworkRequests;
		private   static ITypeDescriptor _typeDescriptor;
			
	
		// constructors
		public UdpNmNode()
		{
		}
		

		public UdpNmNode(IAutosarObjectBase parent) : base(parent)
		{
		}
		

		public UdpNmNode(string shortName) : base(shortName)
		{
		}
		
		
		// properties

		/// <summary>This references a CommunicationController which is assigned to this node. Only needed if more than one controller is used for a Nm cluster.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public ICommunicationControllerObjectRef ControllerRef
		{
			get 
			{
				// The reference is created on first access and owned by this node, so callers
				// never get null.
				if (_controllerRef == null)
				{
					_controllerRef = new CommunicationControllerObjectRef(this);
				}
				return _controllerRef;
			}
		}
		
		
		/// <summary>Machine id of this node (relevant for AR3 for Machine-wide NM Coordinator).</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public IMachineDesignObjectRef MachineRef
		{
			get 
			{
				if (_machineRef == null)
				{
					_machineRef = new MachineDesignObjectRef(this);
				}
				return _machineRef;
			}
		}
		
		
		/// <summary>NM cluster (Reference to NmCluster) 			                                that the ECU and its NM Pdus address</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///<opt/>
		///
		public string NmCoordCluster
		{
			get { return _nmCoordCluster; }
			set
			{
				// The setter only reports a failed pattern check to the validator. It never
				// rejects the value, and the value is stored anyway, so invalid text can still
				// reach XML output.
				if ( ! DomainClassHelpers.CheckPositiveIntegerFacets(value) ) {
					// value does not fit the pattern
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCoordCluster", value));
				}
				_nmCoordCluster = value;
			}
		}
	
		/// <summary> Determines the role of the Node. This attribute is needed for networks with several NM Coordinators. </summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///<opt/>
		///
		public NmCoordinatorRoleEnum NmCoordinatorRole
		{
			get
			{
				// The optional value has no null state, so reading it before any assignment throws
				// instead of returning a default.
				if (HasNmCoordinatorRole == false) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmNode.NmCoordinatorRole' failed. A value must be assigned first.");
				}
				return _nmCoordinatorRole;
			}
			set
			{
				// The value is stored before the flag is set. Clearing HasNmCoordinatorRole later
				// leaves the old value in the field, but it can no longer be read.
				_nmCoordinatorRole = value;
				HasNmCoordinatorRole = true;
			}
		}
		
	
		/// <summary> Determines the role of the Node. This attribute is needed for networks with several NM Coordinators. </summary>
		/// <remarks> Use this Boolean value to indicate whether the object has a value assigned for the optional NmCoordinatorRole property. </remarks>
		/// <value> If set to <c>True</c> the object has a value assigned for the optional NmCoordinatorRole property. </value>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public bool HasNmCoordinatorRole
		{
			get { return _hasNmCoordinatorRole; }
			set { _hasNmCoordinatorRole = value; }
		}
	
		/// <summary>Reference to the NM ECU this node belongs to.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public INmEcuObjectRef NmIfEcuRef
		{
			get 
			{
				if (_nmIfEcuRef == null)
				{
					_nmIfEcuRef = new NmEcuObjectRef(this);
				}
				return _nmIfEcuRef;
			}
		}
		
		
		/// <summary>This value must be unique inside the Nm cluster</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public string NmNodeId
		{
			get { return _nmNodeId; }
			set
			{
				// NmNodeId is checked against the integer facets but kept as a string. A value
				// that fails the check is still stored.
				if ( ! DomainClassHelpers.CheckIntegerFacets(value) ) {
					// value does not fit the pattern
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeId", value));
				}
				_nmNodeId = value;
			}
		}
	
		/// <summary>Optional attribute that determines if this node will become a bus sleep coordinator. This attribute may be used in a network with several coordinators, whereas the other coordinators are not allowed to trigger shutdown sequence.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///<opt/>
		///
		public string NmPassiveModeEnabled
		{
			get { return _nmPassiveModeEnabled; }
			set
			{
				// Boolean-like attributes are kept as strings so that the exact text read from XML
				// is written back. The check only posts a validator message.
				if ( ! DomainClassHelpers.CheckBooleanFacets(value) ) {
					// value does not fit the pattern
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPassiveModeEnabled", value));
				}
				_nmPassiveModeEnabled = value;
			}
		}
	
		/// <summary> Optional attribute that defines the NM implementation that will be used for that specific CommunicationConnector. Used to verify compatibility of vendor specific implementations. Absence of this attribute indicates that the implementation of the NM Node doesn't need to be specified or cannot be described by the variants (e.g. multiple-vendor or mixed configuration). </summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///<opt/>
		///
		public NmVariantEnum NmVariant
		{
			get
			{
				if (HasNmVariant == false) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmNode.NmVariant' failed. A value must be assigned first.");
				}
				return _nmVariant;
			}
			set
			{
				_nmVariant = value;
				HasNmVariant = true;
			}
		}
		
	
		/// <summary> Optional attribute that defines the NM implementation that will be used for that specific CommunicationConnector. Used to verify compatibility of vendor specific implementations. Absence of this attribute indicates that the implementation of the NM Node doesn't need to be specified or cannot be described by the variants (e.g. multiple-vendor or mixed configuration). </summary>
		/// <remarks> Use this Boolean value to indicate whether the object has a value assigned for the optional NmVariant property. </remarks>
		/// <value> If set to <c>True</c> the object has a value assigned for the optional NmVariant property. </value>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public bool HasNmVariant
		{
			get { return _hasNmVariant; }
			set { _hasNmVariant = value; }
		}
	
		/// <summary>This references all nm PDUs that are received by the given NM Node.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public INmPduObjectRefCollection RxNmPduRefs
		{
			get 
			{
				// The collection is created on first access, so Count can always be read without a
				// null check.
				if (_rxNmPduRefs == null)
				{
					_rxNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _rxNmPduRefs;
			}
		}
		
		
		/// <summary>This references all nm PDUs that are transmitted by the given NM Node.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public INmPduObjectRefCollection TxNmPduRefs
		{
			get 
			{
				if (_txNmPduRefs == null)
				{
					_txNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _txNmPduRefs;
			}
		}
		
		
		/// <summary>No description available</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public IVariationPoint VariationPoint
		{
			get
			{
				return  _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Setting a variation point makes this node its parent. Null clears the reference
				// without touching the old object's parent.
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
		
		
		/// <summary>This parameter defines, if all messages are keeping ECUs awake or only those being received (no) or transmitted (tx with support of Communication Request)</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public string AllNmMessagesKeepAwake
		{
			get { return _allNmMessagesKeepAwake; }
			set
			{
				if ( ! DomainClassHelpers.CheckBooleanFacets(value) ) {
					// value does not fit the pattern
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllNmMessagesKeepAwake", value));
				}
				_allNmMessagesKeepAwake = value;
			}
		}
	
		/// <summary>Reference to the Ethernet Communication Connector.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public IEthernetCommunicationConnectorObjectRef CommunicationConnectorRef
		{
			get 
			{
				if (_communicationConnectorRef == null)
				{
					_communicationConnectorRef = new EthernetCommunicationConnectorObjectRef(this);
				}
				return _communicationConnectorRef;
			}
		}
		
		
		/// <summary>This attribute defines the per Node based message cycle offset at startup.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public double NmMsgCycleOffset
		{
			get
			{
				if (HasNmMsgCycleOffset == false) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmNode.NmMsgCycleOffset' failed. A value must be assigned first.");
				}
				return _nmMsgCycleOffset;
			}
			set
			{
				_nmMsgCycleOffset = value;
				HasNmMsgCycleOffset = true;
			}
		}
		
	
		/// <summary>This attribute defines the per Node based message cycle offset at startup.</summary>
		/// <remarks> Use this Boolean value to indicate whether the object has a value assigned for the NmMsgCycleOffset property. </remarks>
		/// <value> If set to <c>True</c> the object has an optional value assigned for the NmMsgCycleOffset property. </value>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public bool HasNmMsgCycleOffset
		{
			get { return _hasNmMsgCycleOffset; }
			set { _hasNmMsgCycleOffset = value; }
		}
	
		/// <summary>This attribute specifies whether an ECU is able to separate requests coming from different networks during one bus wakeup.</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public string NmPnHandleMultipleNetworkRequests
		{
			get { return _nmPnHandleMultipleNetworkRequests; }
			set
			{
				if ( ! DomainClassHelpers.CheckBooleanFacets(value) ) {
					// value does not fit the pattern
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPnHandleMultipleNetworkRequests", value));
				}
				_nmPnHandleMultipleNetworkRequests = value;
			}
		}
	
		/// <summary> Provides access to owned elements. Gets an element by its short name.
		///			  This method is intended for easy use within the screen designer. </summary>
		/// <param name="shortName"> The short name identifying the element. </param>
		/// <returns> The found object otherwise <c>null</c>. </returns>
		/// <remarks> The method searches owned elements but not elements owned by an owned element.
		///			 If more than one owned element has the same short name only one will be returned.
		///			 There is no guarantee which one is returned if more than one is found.
		/// </remarks>
		/// <example> Get the service component SC-1 of the composition SW_COMPOSITION.
		///			SwComponentPrototype SC-1 = SwComponentPrototype["SC-1"];
		/// </example>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2020-06-17</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Owned elements are searched in this order, and the first match wins: Desc,
				// AdminData, Introduction, Annotations, then VariationPoint.
				IAutosarReferrableObject result;
				if (this.Desc != null) {
					result = this.Desc[shortName];
					if (result != null) 
						return result;
				}
				if (this.AdminData != null) {
					result = this.AdminData[shortName];
						if (result != null) 
							return result;
				}
				if (this.Introduction != null) {
					result = this.Introduction[shortName];
						if (result != null) 
							return result;
				}
				// Annotations has no null check here, unlike the optional elements above it.
				result = this.Annotations[shortName];
				if (result != null) 
					return result;
				if (this.VariationPoint != null) {
					result = this.VariationPoint[shortName];
					if (result != null) 
						return result;
				}
				 
				// An object with the given short name could not be found.
				return null;
			}
		}
		
		public IVariationPoint CreateVariationPoint()
		{
			// The factory result goes through the property setter so that its parent is set before
			// it is returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
			
		#region IVisitableObject Members
		// methods from IVisitableObject
	
		
		/// <summary> Implements the acceptor method of the visitor pattern.
		/// </summary>
		/// <param name="visitor"> The visitor object. </param>
		/// <param name="role"> The role the current object plays in a composite. </param>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// CurrentLevel is raised once here and lowered once at the end, so the visitor's depth
			// is restored for the siblings that follow. Each child is visited only while
			// CurrentLevel is at most MaxLevel.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.ShortNameFragments.Count > 0) {
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.LongName != null) {
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.Desc != null) {
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.AdminData != null) {
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
           
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.Introduction != null) {
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.Annotations.Count > 0) {
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The reference getters create their objects on first access and never return null, so
			// these null checks always pass. Each reference is visited even when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.ControllerRef != null) {
				this.ControllerRef.AcceptVisitor(visitor, "ControllerRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.MachineRef != null) {
				this.MachineRef.AcceptVisitor(visitor, "MachineRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.NmIfEcuRef != null) {
				this.NmIfEcuRef.AcceptVisitor(visitor, "NmIfEcuRef");
			}
			// Empty reference collections are skipped, so visitors see only lists that hold at
			// least one entry.
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.RxNmPduRefs.Count > 0) {
				this.RxNmPduRefs.AcceptVisitor(visitor, "RxNmPduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.TxNmPduRefs.Count > 0) {
				this.TxNmPduRefs.AcceptVisitor(visitor, "TxNmPduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.VariationPoint != null) {
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel  &&  this.CommunicationConnectorRef != null) {
				this.CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
			}
			visitor.CurrentLevel--;
		}
		#endregion  // IVisitableObject
		
	
		/// <summary>Meta-information to the object oriented AUTOSAR object model</summary>
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached in a static field shared
				// by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof(UdpNmNode) );
					_typeDescriptor.XsdName = "UDP-NM-NODE";
					_typeDescriptor.QualifiedName = "UdpNmNode";
					_typeDescriptor.Description = "Udp specific NM Node attributes.";
					// The base descriptor links this type to AutosarIdentifiableObject, so
					// inherited members are described there, not repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Properties.
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["ControllerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordCluster"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordinatorRole"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmIfEcuRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmNodeId"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmPassiveModeEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmVariant"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["RxNmPduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["TxNmPduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor.PropertyDescriptors["AllNmMessagesKeepAwake"]);
					_typeDescriptor.PropertyDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmMsgCycleOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmPnHandleMultipleNetworkRequests"]);
				}
				return _typeDescriptor;
			}
		}
		
	
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
	
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first. A name handled by the base never reaches
			// the checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) 
			{
				return result;
			}
			
			// property name switch
			if (propertyName == "ControllerRef") { found = true; return ControllerRef; }
			if (propertyName == "MachineRef") { found = true; return MachineRef; }
			if (propertyName == "NmCoordCluster") { found = true; return NmCoordCluster; }
			if (propertyName == "NmCoordinatorRole") { 
					found = true;
					// An unset optional value is returned as null instead of throwing, so generic
					// callers can test for absence.
					if (HasNmCoordinatorRole) { return NmCoordinatorRole; }
					return null;
			}
			if (propertyName == "NmIfEcuRef") { found = true; return NmIfEcuRef; }
			if (propertyName == "NmNodeId") { found = true; return NmNodeId; }
			if (propertyName == "NmPassiveModeEnabled") { found = true; return NmPassiveModeEnabled; }
			if (propertyName == "NmVariant") { 
					found = true;
					if (HasNmVariant) { return NmVariant; }
					return null;
			}
			if (propertyName == "RxNmPduRefs") { found = true; return RxNmPduRefs; }
			if (propertyName == "TxNmPduRefs") { found = true; return TxNmPduRefs; }
			if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
			if (propertyName == "AllNmMessagesKeepAwake") { found = true; return AllNmMessagesKeepAwake; }
			if (propertyName == "CommunicationConnectorRef") { found = true; return CommunicationConnectorRef; }
			if (propertyName == "NmMsgCycleOffset") { 
					found = true;
					if (HasNmMsgCycleOffset) { return NmMsgCycleOffset; }
					return null;
			}
			if (propertyName == "NmPnHandleMultipleNetworkRequests") { found = true; return NmPnHandleMultipleNetworkRequests; }
			
			// found is set to false so the caller can tell an unknown name from a property whose
			// value is null.
			found = false;
			return null;
		}
		
		
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own properties first and returns true when it has done
			// so.
			if (base.SetPropertyValue(propertyName, value)) 
			{
				return true;
			}
			
			// property name switch
			if (propertyName == "ControllerRef") {  // readonly property - nothing to do
				// Reference properties have no setter. Their targets are changed through the
				// reference object itself, so setting them by name throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmNode.ControllerRef' is readonly.");
			}
			if (propertyName == "MachineRef") {  // readonly property - nothing to do
				throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmNode.MachineRef' is readonly.");
			}
			if (propertyName == "NmCoordCluster") { 
					// A value that is not a string is set as null, which removes the element from
					// XML output.
					NmCoordCluster = value as string;
					return true;
			}
			if (propertyName == "NmCoordinatorRole") {
					// Null clears the optional value by resetting its Has flag. The old value
					// stays in the field but cannot be read.
					if (value == null) {
						// remove the value for the optional property
						HasNmCoordinatorRole = false;
						return true;
					}
					
					// The cast throws InvalidCastException if the value is not a boxed
					// NmCoordinatorRoleEnum.
					NmCoordinatorRole = (NmCoordinatorRoleEnum)value;
					return true;
			}
			if (propertyName == "NmIfEcuRef") {  // readonly property - nothing to do
				throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmNode.NmIfEcuRef' is readonly.");
			}
			if (propertyName == "NmNodeId") { 
					NmNodeId = value as string;
					return true;
			}
			if (propertyName == "NmPassiveModeEnabled") { 
					NmPassiveModeEnabled = value as string;
					return true;
			}
			if (propertyName == "NmVariant") {
					if (value == null) {
						// remove the value for the optional property
						HasNmVariant = false;
						return true;
					}
					
					NmVariant = (NmVariantEnum)value;
					return true;
			}
			if (propertyName == "RxNmPduRefs") { 
				// The whole list is replaced: existing entries are cleared, then every item of the
				// given sequence is added in order.
				RxNmPduRefs.Clear();
				foreach (INmPduObjectRef current in (value as IEnumerable<INmPduObjectRef>)) {
					RxNmPduRefs.Add(current); 
				}
				return true;
			}
			if (propertyName == "TxNmPduRefs") { 
				TxNmPduRefs.Clear();
				foreach (INmPduObjectRef current in (value as IEnumerable<INmPduObjectRef>)) {
					TxNmPduRefs.Add(current); 
				}
				return true;
			}
			if (propertyName == "VariationPoint") { 
					VariationPoint = value as IVariationPoint;
					return true;
			}
			if (propertyName == "AllNmMessagesKeepAwake") { 
					AllNmMessagesKeepAwake = value as string;
					return true;
			}
			if (propertyName == "CommunicationConnectorRef") {  // readonly property - nothing to do
				throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmNode.CommunicationConnectorRef' is readonly.");
			}
			if (propertyName == "NmMsgCycleOffset") {
					if (value == null) {
						// remove the value for the optional property
						HasNmMsgCycleOffset = false;
						return true;
					}
					
					// Only a boxed double unboxes here; a boxed int or float throws
					// InvalidCastException.
					NmMsgCycleOffset = (double)value;
					return true;
			}
			if (propertyName == "NmPnHandleMultipleNetworkRequests") { 
					NmPnHandleMultipleNetworkRequests = value as string;
					return true;
			}
			
			return false;
		}
		
		
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first deletes its own descendants, by being passed null, and is marked
			// deleted before it is detached here. Visitors skip it from then on.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Collections are searched by membership, while single children are matched by
			// reference equality.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) ) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) ) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || RxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef) ) {
				RxNmPduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef) ) {
				TxNmPduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				return;
			}
			// An object that is not one of the children listed above is rejected. Single references
			// are not removed here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, and then this type's elements in a fixed order.
			// ReadElementsFromXml depends on this order.
			base.WriteElementsAsXml(xmlWriter);
			
			// References are written only when they have a non-empty TargetPath. This matters
			// because the getters always create an object, so a null check alone would never skip
			// one.
			if (ControllerRef != null  &&  !string.IsNullOrEmpty(ControllerRef.TargetPath)) {
				xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (MachineRef != null  &&  !string.IsNullOrEmpty(MachineRef.TargetPath)) {
				xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
				MachineRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// String values are tested on the backing field, so an empty string is still written
			// as an empty element. Only null is left out.
			if (this._nmCoordCluster != null) {
				xmlWriter.WriteStartElement("NM-COORD-CLUSTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmCoordCluster);
				xmlWriter.WriteEndElement();
			}
			
			// Optional value-type properties are written only when their Has flag is set. Reading
			// the property without the flag set would throw.
			if (this.HasNmCoordinatorRole) {
				xmlWriter.WriteStartElement("NM-COORDINATOR-ROLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmCoordinatorRole.ToString());
				xmlWriter.WriteEndElement();
			}
			
			if (NmIfEcuRef != null  &&  !string.IsNullOrEmpty(NmIfEcuRef.TargetPath)) {
				xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
				NmIfEcuRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (this._nmNodeId != null) {
				xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmNodeId);
				xmlWriter.WriteEndElement();
			}
			
			if (this._nmPassiveModeEnabled != null) {
				xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmPassiveModeEnabled);
				xmlWriter.WriteEndElement();
			}
			
			if (this.HasNmVariant) {
				xmlWriter.WriteStartElement("NM-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores and the XML form uses hyphens; for example, a member
				// named A_B is written as A-B.
				xmlWriter.WriteString(this.NmVariant.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			
			// List wrappers are written only when non-empty, so no empty RX-NM-PDU-REFS element is
			// produced.
			if (this.RxNmPduRefs.Count > 0) {
				xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (INmPduObjectRef current in RxNmPduRefs) {
					xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.TxNmPduRefs.Count > 0) {
				xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (INmPduObjectRef current in TxNmPduRefs) {
					xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (this._allNmMessagesKeepAwake != null) {
				xmlWriter.WriteStartElement("ALL-NM-MESSAGES-KEEP-AWAKE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AllNmMessagesKeepAwake);
				xmlWriter.WriteEndElement();
			}
			
			if (CommunicationConnectorRef != null  &&  !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath)) {
				xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				CommunicationConnectorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (this.HasNmMsgCycleOffset) {
				xmlWriter.WriteStartElement("NM-MSG-CYCLE-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString turns the double into the text written to XML, and
				// ReadContentAsDouble parses it back on read.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgCycleOffset));
				xmlWriter.WriteEndElement();
			}
			
			if (this._nmPnHandleMultipleNetworkRequests != null) {
				xmlWriter.WriteStartElement("NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmPnHandleMultipleNetworkRequests);
				xmlWriter.WriteEndElement();
			}
		}
		
		
		///<verification><isVerified>False</isVerified><reviewer></reviewer><dateOfVerification>2017-03-07</dateOfVerification><verificationMethods></verificationMethods><reviewComment></reviewComment></verification>
		///
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read in one fixed sequence that matches WriteElementsAsXml. Each check
			// looks only at the current node, so an element that appears out of this order is not
			// picked up here. If the write order changes, this sequence must change with it.
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "CONTROLLER-REF")
			{
				ControllerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "MACHINE-REF")
			{
				MachineRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-COORD-CLUSTER")
			{
				// A self-closed element such as <NM-COORD-CLUSTER/> has no text node, so the value
				// stays as it was. The Read after this block still moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORD-CLUSTER");
					// ReadContentAsString stops on the closing tag, and the Read below moves past
					// it onto the next sibling.
					NmCoordCluster=xmlReader.ReadContentAsString();
				}
				// This Read runs in both cases: after the end tag of a filled element, or on the
				// self-closed element itself.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-COORDINATOR-ROLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORDINATOR-ROLE");
					NmCoordinatorRoleEnum tempValue;
					// If the text is not a valid enum name, TryParseEnum returns false.
					// NmCoordinatorRole then stays unset and HasNmCoordinatorRole keeps its
					// earlier value.
					if (XmlFormatUtilities.TryParseEnum<NmCoordinatorRoleEnum>(xmlReader.ReadContentAsString(), out tempValue, this, "NmCoordinatorRole"))
					{
						NmCoordinatorRole = tempValue;
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-IF-ECU-REF")
			{
				NmIfEcuRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-NODE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID");
					NmNodeId=xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PASSIVE-MODE-ENABLED");
					NmPassiveModeEnabled=xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-VARIANT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VARIANT");
					NmVariantEnum tempValue;
					// XML uses hyphens where the enum names use underscores, so hyphens are
					// swapped back before parsing. This is the reverse of the mapping in
					// WriteElementsAsXml.
					if (XmlFormatUtilities.TryParseEnum<NmVariantEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "NmVariant"))
					{
						NmVariant = tempValue;
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "RX-NM-PDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop takes one RX-NM-PDU-REF per pass and leaves only on the matching
					// end tag. Any other node goes to HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-NM-PDU-REF")
						{
							// AddNew appends an empty reference to the collection first and then
							// fills it, so entries keep their document order.
							RxNmPduRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RX-NM-PDU-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RX-NM-PDU-REFS");
					}
				}
				// After the loop the reader sits on the closing RX-NM-PDU-REFS tag, or on the
				// self-closed element. This Read moves to the next sibling.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "TX-NM-PDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TX-NM-PDU-REF")
						{
							TxNmPduRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TX-NM-PDU-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TX-NM-PDU-REFS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint builds a fresh object through the factory and sets its
				// parent through the VariationPoint setter. Any earlier variation point is
				// replaced.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "ALL-NM-MESSAGES-KEEP-AWAKE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALL-NM-MESSAGES-KEEP-AWAKE");
					AllNmMessagesKeepAwake=xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
			{
				CommunicationConnectorRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-MSG-CYCLE-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MSG-CYCLE-OFFSET");
					// The text is parsed as an XML double. Setting the property also sets
					// HasNmMsgCycleOffset.
					NmMsgCycleOffset=xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS");
					NmPnHandleMultipleNetworkRequests=xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		
	}  // class UdpNmNode
	
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
