namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Class representing DoIpNetworkConfiguration.
    /// </summary>
    /// <remarks>
    /// This element collects DoIP properties that are network interface specific.
    /// </remarks>
    public class DoIpNetworkConfiguration : AutosarObject, IDoIpNetworkConfiguration
    {
        #region Private fields
        // Property backing fields
        private DoIpEidRetrievalEnum _eidRetrieval; // optional property
        private bool _hasEidRetrieval; // optional property
        private string _isActivationLineDependent;
        private double _maxInitialVehicleAnnouncementTime; // optional property
        private bool _hasMaxInitialVehicleAnnouncementTime; // optional property
        private string _maxTesterConnections;
        private IDoIpNetworkConfigurationDesignObjectRef _networkConfigurationDesignRef;
        private IPlatformModuleEthernetEndpointConfigurationObjectRefCollection _networkConfigurationRefs;
        private string _networkInterfaceId;
        private double _tcpAliveCheckResponseTimeout; // optional property
        private bool _hasTcpAliveCheckResponseTimeout; // optional property
        private double _tcpGeneralInactivityTime; // optional property
        private bool _hasTcpGeneralInactivityTime; // optional property
        private double _tcpInitialInactivityTime; // optional property
        private bool _hasTcpInitialInactivityTime; // optional property
        private string _vehicleAnnouncementCount;
        private double _vehicleAnnouncementInterval; // optional property
        private bool _hasVehicleAnnouncementInterval; // optional property
        private string _vehicleIdentificationSyncStatus;
        /// <summary>
        /// Holds the type descriptor object for metamodel meta-data.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="DoIpNetworkConfiguration"/&gt; class.
        /// </summary>
        public DoIpNetworkConfiguration()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="DoIpNetworkConfiguration"/&gt; class.
        /// </summary>
        /// <param name="parent">Parent object that owns this instance.</param>
        public DoIpNetworkConfiguration(IAutosarObjectBase parent): 
                base(parent)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets DoIP.EID Retrieval. EID contained in the GID sync message or in periodic vehicle announcement.
        /// </summary>
        /// <remarks>
        /// This is an optional property of enumeration type &lt;see cref="DoIpEidRetrievalEnum"/&gt;.
        /// </remarks>
        public DoIpEidRetrievalEnum EidRetrieval
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default
                // value. Use HasEidRetrieval to test first.
                if (!this.HasEidRetrieval)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.EidRetrieval' failed. A value " +
                                "must be assigned first.");
                }
                return this._eidRetrieval;
            }
            set
            {
                this._eidRetrieval = value;
                // Assigning any value, including the enum's default, marks the property as set, so
                // it will be written to XML.
                this.HasEidRetrieval = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'EID Retrieval' has a value assigned.
        /// </summary>
        public bool HasEidRetrieval
        {
            get
            {
                return this._hasEidRetrieval;
            }
            set
            {
                // Setting this to false clears the property without resetting the stored field.
                // The getter then throws and the element is no longer written.
                this._hasEidRetrieval = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Is Activation Line Dependent. Indicates whether the routing activation at this network interface is dependent on an activation line.
        /// </summary>
        /// <remarks>
        /// Lexical space: "true" | "1" | "false" | "0"
        /// 
        ///             This is an optional property of "String" type.
        /// </remarks>
        public string IsActivationLineDependent
        {
            get
            {
                return this._isActivationLineDependent;
            }
            set
            {
                // Check facets
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The failed check only submits a validator message and does not throw. The
                    // value is stored on the next line either way, so an invalid string is kept
                    // and later written to XML as it is. The element path of the nearest
                    // referrable ancestor is used in the message.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsActivationLineDependent", value, null));
                }
                this._isActivationLineDependent = value;
            }
        }
        
        /// <summary>
        /// Gets or sets maximum Initial Vehicle Announcement Time.
        /// </summary>
        /// <remarks>
        /// Unit: s
        /// 
        ///             This is an optional property of "builtin:Double" type.
        /// </remarks>
        public double MaxInitialVehicleAnnouncementTime
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0. Check
                // HasMaxInitialVehicleAnnouncementTime first.
                if (!this.HasMaxInitialVehicleAnnouncementTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.MaxInitialVehicleAnnounce" +
                                "mentTime' failed. A value must be assigned first.");
                }
                return this._maxInitialVehicleAnnouncementTime;
            }
            set
            {
                this._maxInitialVehicleAnnouncementTime = value;
                // Assigning 0.0 still marks the property as set, so 0.0 and "not set" stay
                // distinct.
                this.HasMaxInitialVehicleAnnouncementTime = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'Max Initial Vehicle Announcement Time' has a value assigned.
        /// </summary>
        public bool HasMaxInitialVehicleAnnouncementTime
        {
            get
            {
                return this._hasMaxInitialVehicleAnnouncementTime;
            }
            set
            {
                // Clearing this flag hides the stored value: the getter throws and serialization
                // skips the element.
                this._hasMaxInitialVehicleAnnouncementTime = value;
            }
        }
        
        /// <summary>
        /// Gets or sets maximum Tester Connections.
        /// </summary>
        /// <remarks>
        /// This describes the number of allowed individually addressable DoIP external test equipment.
        /// 
        ///             Lexical space: [0-9]+
        /// 
        ///             This is an optional property of "String" type.
        /// </remarks>
        public string MaxTesterConnections
        {
            get
            {
                return this._maxTesterConnections;
            }
            set
            {
                // Check facets
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The failed check only submits a message; the value is still stored
                    // afterwards.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxTesterConnections", value, null));
                }
                this._maxTesterConnections = value;
            }
        }
        
        /// <summary>
        /// Gets Network Configuration Reference for the DoIpNetworkConfiguration in ECU extract.
        /// </summary>
        /// <remarks>
        /// This reference is derived and must point to a configuration design element which exists either in the system extract, or in a shared area of an ECU extract.
        /// 
        ///             This is an optional property of class type &lt;see cref="IDoIpNetworkConfigurationDesignObjectRef"/&gt;.
        /// </remarks>
        public IDoIpNetworkConfigurationDesignObjectRef NetworkConfigurationDesignRef
        {
            get
            {
                // The reference is created on first access, so this getter never returns null.
                // Even reading it allocates the reference object with this instance as owner.
                if (this._networkConfigurationDesignRef == null)
                {
                    this._networkConfigurationDesignRef = new DoIpNetworkConfigurationDesignObjectRef(this);
                }
                return this._networkConfigurationDesignRef;
            }
        }
        
        /// <summary>
        /// Gets Network Configuration Ref.
        /// </summary>
        /// <remarks>
        /// This is a collection with 1 to * entries of object reference type &lt;see cref="IPlatformModuleEthernetEndpointConfigurationObjectRef"/&gt;.
        /// </remarks>
        public IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkConfigurationRefs
        {
            get
            {
                // The collection is created on first access and owned by this instance, so the
                // getter never returns null.
                if (this._networkConfigurationRefs == null)
                {
                    this._networkConfigurationRefs = new PlatformModuleEthernetEndpointConfigurationObjectRefCollection(this);
                }
                return this._networkConfigurationRefs;
            }
        }
        
        /// <summary>
        /// Gets or sets Network Interface Name.
        /// </summary>
        /// <remarks>
        /// Name of network interface in the ECU. For example a system call might use this name to identify a concrete network interface.
        /// 
        ///             Lexical space: [0-9]+
        /// 
        ///             This is an optional property of "String" type.
        /// </remarks>
        public string NetworkInterfaceId
        {
            get
            {
                return this._networkInterfaceId;
            }
            set
            {
                // Check facets
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The failed check only submits a message; the value is still stored
                    // afterwards.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NetworkInterfaceId", value, null));
                }
                this._networkInterfaceId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TCP_A Alive Check Response Timeout.
        /// </summary>
        /// <remarks>
        /// This describes the A_ALIVE_CHECK_RESPONSE of the upper layer (called TCP_A). This is the time the upper layer of the DoIP entity waits for an alive check response from the upper layer of the connected DoIP external test equipment.
        /// 
        ///             Unit: s
        /// 
        ///             This is an optional property of "builtin:Double" type.
        /// </remarks>
        public double TcpAliveCheckResponseTimeout
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0.
                if (!this.HasTcpAliveCheckResponseTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.TcpAliveCheckResponseTime" +
                                "out' failed. A value must be assigned first.");
                }
                return this._tcpAliveCheckResponseTimeout;
            }
            set
            {
                this._tcpAliveCheckResponseTimeout = value;
                // Any assignment, including 0.0, marks the property as set.
                this.HasTcpAliveCheckResponseTimeout = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'TCP_A Alive Check Response Timeout' has a value assigned.
        /// </summary>
        public bool HasTcpAliveCheckResponseTimeout
        {
            get
            {
                return this._hasTcpAliveCheckResponseTimeout;
            }
            set
            {
                this._hasTcpAliveCheckResponseTimeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TCP_DATA General Inactivity Time.
        /// </summary>
        /// <remarks>
        /// Time after reception of the last routing activation request of the upper layer if no other request was received in between.
        /// 
        ///             Unit: s
        /// 
        ///             This is an optional property of "builtin:Double" type.
        /// </remarks>
        public double TcpGeneralInactivityTime
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0.
                if (!this.HasTcpGeneralInactivityTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.TcpGeneralInactivityTime" +
                                "' failed. A value must be assigned first.");
                }
                return this._tcpGeneralInactivityTime;
            }
            set
            {
                this._tcpGeneralInactivityTime = value;
                // Any assignment, including 0.0, marks the property as set.
                this.HasTcpGeneralInactivityTime = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'TCP_DATA General Inactivity Time' has a value assigned.
        /// </summary>
        public bool HasTcpGeneralInactivityTime
        {
            get
            {
                return this._hasTcpGeneralInactivityTime;
            }
            set
            {
                this._hasTcpGeneralInactivityTime = value;
            }
        }
        
        /// <summary>
        /// Gets or sets TCP_DATA Initial Inactivity Time.
        /// </summary>
        /// <remarks>
        /// Time after TCP-open if no routing acivation request was received.
        /// 
        ///             Unit: s
        ///
        ///             This is an optional property of "builtin:Double" type.
        /// </remarks>
        public double TcpInitialInactivityTime
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0.
                if (!this.HasTcpInitialInactivityTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.TcpInitialInactivityTime" +
                                "' failed. A value must be assigned first.");
                }
                return this._tcpInitialInactivityTime;
            }
            set
            {
                this._tcpInitialInactivityTime = value;
                // Any assignment, including 0.0, marks the property as set.
                this.HasTcpInitialInactivityTime = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'TCP_DATA Initial Inactivity Time' has a value assigned.
        /// </summary>
        public bool HasTcpInitialInactivityTime
        {
            get
            {
                return this._hasTcpInitialInactivityTime;
            }
            set
            {
                this._hasTcpInitialInactivityTime = value;
            }
        }
        
        /// <summary>
        /// Gets or sets VIN/GID Vehicle Announcement Count.
        /// </summary>
        /// <remarks>
        /// Number of vehicle announcement messages.
        /// 
        ///             Lexical space: [0-9]+
        /// 
        ///             This is an optional property of "String" type.
        /// </remarks>
        public string VehicleAnnouncementCount
        {
            get
            {
                return this._vehicleAnnouncementCount;
            }
            set
            {
                // Check facets
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The failed check only submits a message; the value is still stored
                    // afterwards.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "VehicleAnnouncementCount", value, null));
                }
                this._vehicleAnnouncementCount = value;
            }
        }
        
        /// <summary>
        /// Gets or sets VIN/GID Vehicle Announcement Interval.
        /// </summary>
        /// <remarks>
        /// Definition of time duration between two vehicle announcement messages.
        /// 
        ///             Unit: s
        ///
        ///             This is an optional property of "builtin:Double" type.
        /// </remarks>
        public double VehicleAnnouncementInterval
        {
            get
            {
                // Reading before any assignment throws instead of returning 0.0.
                if (!this.HasVehicleAnnouncementInterval)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfiguration.VehicleAnnouncementInterv" +
                                "al' failed. A value must be assigned first.");
                }
                return this._vehicleAnnouncementInterval;
            }
            set
            {
                this._vehicleAnnouncementInterval = value;
                // Any assignment, including 0.0, marks the property as set.
                this.HasVehicleAnnouncementInterval = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether property 'VIN/GID Vehicle Announcement Interval' has a value assigned.
        /// </summary>
        public bool HasVehicleAnnouncementInterval
        {
            get
            {
                return this._hasVehicleAnnouncementInterval;
            }
            set
            {
                this._hasVehicleAnnouncementInterval = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Vehicle Identification Sync Status.
        /// </summary>
        /// <remarks>
        /// Enables and disables the VIN/GID synchronization over DoIpServiceDiscovery messages DoIp external communication peers.
        /// 
        ///             Lexical space: "true" | "1" | "false" | "0"
        /// 
        ///             This is an optional property of "String" type.
        /// </remarks>
        public string VehicleIdentificationSyncStatus
        {
            get
            {
                return this._vehicleIdentificationSyncStatus;
            }
            set
            {
                // Check facets
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The failed check only submits a message; the value is still stored
                    // afterwards.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "VehicleIdentificationSyncStatus", value, null));
                }
                this._vehicleIdentificationSyncStatus = value;
            }
        }
        #endregion
        
        #region torneTec.DomainClasses.Autosar.Foundation.IVisitable implementation
        /// <summary>
        /// Invokes the visit method on a specified visitor. The method is only called if the current instance has not been marked as deleted. The method is typically called on the children of the current element.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">A value indicating what role the current instance has in its relation to another element (determined by the level of recursion).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = default)
        {
            // Check if the object is deleted
            if (this.IsDeleted)
            {
                // Deleted instances are skipped before the visitor sees them, so none of their
                // children are visited either.
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so MaxLevel limits how deep the
            // recursion goes. The decrement at the end restores the level for the caller's next
            // sibling. Any early return added between the two would leave the level raised.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NetworkConfigurationDesignRef != null)
            {
                ((IAutosarObjectBase)this.NetworkConfigurationDesignRef).AcceptVisitor(visitor, "NetworkConfigurationDesignRef");
            }
            // Unlike the design reference, the collection is visited only when it holds at least
            // one entry. An empty collection is never passed to the visitor.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.NetworkConfigurationRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.NetworkConfigurationRefs).AcceptVisitor(visitor, "NetworkConfigurationRefs");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        
        #region torneTec.DomainClasses.Autosar.Foundation.IAutosarObject implementation
        /// <summary>
        /// Gets the meta-data describing this type of object at the meta-level one step up.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then cached for all instances. Later
                // calls return the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DoIpNetworkConfiguration));
                    _typeDescriptor.XsdName = "DO-IP-NETWORK-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "DoIpNetworkConfiguration";
                    _typeDescriptor.Description = "This element collects DoIP properties that are network interface specific.";
                    // The base descriptor links this type to the AutosarObject meta-data, so
                    // inherited properties are found through the base.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors come from the interface helper's descriptor and are
                    // looked up by name. Each name must match a property name on the interface.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["EidRetrieval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["IsActivationLineDependen" +
                                "t"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxInitialVehicleAnnoun" +
                                "cementTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["MaxTesterConnections"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkConfigurationDe" +
                                "signRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkConfigurationRe" +
                                "fs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkInterfaceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["TcpAliveCheckResponse" +
                                "Timeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["TcpGeneralInactivityT" +
                                "ime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["TcpInitialInactivityT" +
                                "ime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementCo" +
                                "unt"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementIn" +
                                "terval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor.PropertyDescriptors["VehicleIdentification" +
                                "SyncStatus"]);
                }
                return _typeDescriptor;
            }
        }
         
        /// <summary>
        /// Gets the meta-data describing this type of object.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DoIpNetworkConfiguration.TypeDescriptor;
        }
        #endregion
        
        #region torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject implementation
        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <remarks>This method does not perform validation and data conversion. Only use with valid values that must be returned as they are (no matter if they are default or correct property values).</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Indicates if property is found.</param>
        /// <returns>Returns the property value or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are resolved first, so a name known to the base never reaches
            // the checks below.
            object property = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return property;
            }
			// For optional value properties, an unset value is reported as found with a null
			// result instead of throwing like the property getter. When set, the double or enum is
			// returned boxed.
			if (propertyName == "EidRetrieval")
			{
			    found = true;
			    if (this.HasEidRetrieval)
			    {
			        return this.EidRetrieval;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "IsActivationLineDependent")
			{
			    found = true;
			    return this.IsActivationLineDependent;
			}
			if (propertyName == "MaxInitialVehicleAnnouncementTime")
			{
			    found = true;
			    if (this.HasMaxInitialVehicleAnnouncementTime)
			    {
			        return this.MaxInitialVehicleAnnouncementTime;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "MaxTesterConnections")
			{
			    found = true;
			    return this.MaxTesterConnections;
			}
			if (propertyName == "NetworkConfigurationDesignRef")
			{
			    found = true;
			    return this.NetworkConfigurationDesignRef;
			}
			if (propertyName == "NetworkConfigurationRefs")
			{
			    found = true;
			    return this.NetworkConfigurationRefs;
			}
			if (propertyName == "NetworkInterfaceId")
			{
			    found = true;
			    return this.NetworkInterfaceId;
			}
			if (propertyName == "TcpAliveCheckResponseTimeout")
			{
			    found = true;
			    if (this.HasTcpAliveCheckResponseTimeout)
			    {
			        return this.TcpAliveCheckResponseTimeout;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "TcpGeneralInactivityTime")
			{
			    found = true;
			    if (this.HasTcpGeneralInactivityTime)
			    {
			        return this.TcpGeneralInactivityTime;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "TcpInitialInactivityTime")
			{
			    found = true;
			    if (this.HasTcpInitialInactivityTime)
			    {
			        return this.TcpInitialInactivityTime;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "VehicleAnnouncementCount")
			{
			    found = true;
			    return this.VehicleAnnouncementCount;
			}
			if (propertyName == "VehicleAnnouncementInterval")
			{
			    found = true;
			    if (this.HasVehicleAnnouncementInterval)
			    {
			        return this.VehicleAnnouncementInterval;
			    }
			    else
			    {
			        return null;
			    }
			}
			if (propertyName == "VehicleIdentificationSyncStatus")
			{
			    found = true;
			    return this.VehicleIdentificationSyncStatus;
			}
            // Unknown names return null with found set to false, which tells them apart from a
            // known property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <remarks>This method does not perform validation and data conversion. Arguments must be valid or else the method has no effect.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>True if the property was found, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class properties take precedence; only names the base does not handle reach the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
			if (propertyName == "EidRetrieval")
			{
			    // A null value clears the optional property through its Has flag instead of
			    // assigning a default.
			    if (value == null)
			    {
			        this.HasEidRetrieval = false;
			        return true;
			    }
			    // The cast unboxes, so the value must be a boxed DoIpEidRetrievalEnum or its
			    // underlying integer type. Any other type throws InvalidCastException.
			    this.EidRetrieval = ((DoIpEidRetrievalEnum)(value));
			    return true;
			}
			if (propertyName == "IsActivationLineDependent")
			{
			    // The "as" cast turns any non-string value into null, which stores null and drops
			    // the element from XML output.
			    this.IsActivationLineDependent = (value as string);
			    return true;
			}
			if (propertyName == "MaxInitialVehicleAnnouncementTime")
			{
			    if (value == null)
			    {
			        this.HasMaxInitialVehicleAnnouncementTime = false;
			        return true;
			    }
			    // Unboxing needs an exact boxed double. A boxed int or float throws
			    // InvalidCastException instead of being converted.
			    this.MaxInitialVehicleAnnouncementTime = ((double)(value));
			    return true;
			}
			if (propertyName == "MaxTesterConnections")
			{
			    this.MaxTesterConnections = (value as string);
			    return true;
			}
			if (propertyName == "NetworkConfigurationDesignRef")
			{
			    // The design reference can only be changed through the object returned by the
			    // property, so assigning it by name always throws.
			    throw new AutosarArgumentOutOfRangeException("Object reference property \'DoIpNetworkConfiguration.NetworkConfigurationDesignRef" +
			        "\' is readonly.");
			}
			if (propertyName == "NetworkConfigurationRefs")
			{
			    // The collection is cleared first, so the given entries replace the existing ones
			    // instead of being appended.
			    this.NetworkConfigurationRefs.Clear();
			    foreach (IPlatformModuleEthernetEndpointConfigurationObjectRef entry in (value as System.Collections.Generic.IEnumerable<IPlatformModuleEthernetEndpointConfigurationObjectRef>))
			    {
			        this.NetworkConfigurationRefs.Add(entry);
			    }
			    return true;
			}
			if (propertyName == "NetworkInterfaceId")
			{
			    this.NetworkInterfaceId = (value as string);
			    return true;
			}
			if (propertyName == "TcpAliveCheckResponseTimeout")
			{
			    if (value == null)
			    {
			        this.HasTcpAliveCheckResponseTimeout = false;
			        return true;
			    }
			    this.TcpAliveCheckResponseTimeout = ((double)(value));
			    return true;
			}
			if (propertyName == "TcpGeneralInactivityTime")
			{
			    if (value == null)
			    {
			        this.HasTcpGeneralInactivityTime = false;
			        return true;
			    }
			    this.TcpGeneralInactivityTime = ((double)(value));
			    return true;
			}
			if (propertyName == "TcpInitialInactivityTime")
			{
			    if (value == null)
			    {
			        this.HasTcpInitialInactivityTime = false;
			        return true;
			    }
			    this.TcpInitialInactivityTime = ((double)(value));
			    return true;
			}
			if (propertyName == "VehicleAnnouncementCount")
			{
			    this.VehicleAnnouncementCount = (value as string);
			    return true;
			}
			if (propertyName == "VehicleAnnouncementInterval")
			{
			    if (value == null)
			    {
			        this.HasVehicleAnnouncementInterval = false;
			        return true;
			    }
			    this.VehicleAnnouncementInterval = ((double)(value));
			    return true;
			}
			if (propertyName == "VehicleIdentificationSyncStatus")
			{
			    this.VehicleIdentificationSyncStatus = (value as string);
			    return true;
			}
			return false;
        }
        
        /// <summary>
        /// Writes the concrete contents of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used for serialization.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Call base class
            base.WriteElementsAsXml(xmlWriter);
            
            // Serialize properties
            if (this.HasEidRetrieval)
            {
                xmlWriter.WriteStartElement("EID-RETRIEVAL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names cannot contain hyphens, so underscores are written as hyphens.
                // For example, a member A_B is written as "A-B". ReadElementsFromXml reverses this
                // replacement, and the two must stay in step for values to round-trip.
                xmlWriter.WriteString(this.EidRetrieval.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Strings are written only when non-null. An empty string still produces an empty
            // element.
            if (_isActivationLineDependent != null)
            {
                xmlWriter.WriteStartElement("IS-ACTIVATION-LINE-DEPENDENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsActivationLineDependent);
                xmlWriter.WriteEndElement();
            }
            // Optional doubles are written only while their Has flag is true. Float64ToString
            // formats the value, and ReadContentAsDouble parses it back on read.
            if (this.HasMaxInitialVehicleAnnouncementTime)
            {
                xmlWriter.WriteStartElement("MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxInitialVehicleAnnouncementTime));
                xmlWriter.WriteEndElement();
            }
            if (_maxTesterConnections != null)
            {
                xmlWriter.WriteStartElement("MAX-TESTER-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxTesterConnections);
                xmlWriter.WriteEndElement();
            }
            // The design reference is written only when it has a non-empty target path. A
            // reference that exists but points nowhere produces no element.
            if (this.NetworkConfigurationDesignRef != null && !string.IsNullOrEmpty(this.NetworkConfigurationDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("NETWORK-CONFIGURATION-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.NetworkConfigurationDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, not an empty list element.
            if (this.NetworkConfigurationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("NETWORK-CONFIGURATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry is wrapped in its own NETWORK-CONFIGURATION-REF element, in
                // collection order. The read loop expects exactly this structure.
                foreach (IPlatformModuleEthernetEndpointConfigurationObjectRef entry in this.NetworkConfigurationRefs)
                {
                    xmlWriter.WriteStartElement("NETWORK-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    entry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_networkInterfaceId != null)
            {
                xmlWriter.WriteStartElement("NETWORK-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NetworkInterfaceId);
                xmlWriter.WriteEndElement();
            }
            if (this.HasTcpAliveCheckResponseTimeout)
            {
                xmlWriter.WriteStartElement("TCP-ALIVE-CHECK-RESPONSE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TcpAliveCheckResponseTimeout));
                xmlWriter.WriteEndElement();
            }
            if (this.HasTcpGeneralInactivityTime)
            {
                xmlWriter.WriteStartElement("TCP-GENERAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TcpGeneralInactivityTime));
                xmlWriter.WriteEndElement();
            }
            if (this.HasTcpInitialInactivityTime)
            {
                xmlWriter.WriteStartElement("TCP-INITIAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TcpInitialInactivityTime));
                xmlWriter.WriteEndElement();
            }
            if (_vehicleAnnouncementCount != null)
            {
                xmlWriter.WriteStartElement("VEHICLE-ANNOUNCEMENT-COUNT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.VehicleAnnouncementCount);
                xmlWriter.WriteEndElement();
            }
            if (this.HasVehicleAnnouncementInterval)
            {
                xmlWriter.WriteStartElement("VEHICLE-ANNOUNCEMENT-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.VehicleAnnouncementInterval));
                xmlWriter.WriteEndElement();
            }
            if (_vehicleIdentificationSyncStatus != null)
            {
                xmlWriter.WriteStartElement("VEHICLE-IDENTIFICATION-SYNC-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.VehicleIdentificationSyncStatus);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the concrete contents for this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used for deserialization.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Call base class
            base.ReadElementsFromXml(xmlReader);

            // Deserialize properties
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "EID-RETRIEVAL"))
            {
                // An empty element such as <EID-RETRIEVAL/> has no text node. In that case the
                // value is not set and only the Read below runs, stepping over the element.
                // HasEidRetrieval is then left as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EID-RETRIEVAL");
                    DoIpEidRetrievalEnum value;
                    // Enum member names use underscores where the XML text uses hyphens, so
                    // hyphens are turned back into underscores before parsing. This mirrors the
                    // write side: a member named A_B is read from the text "A-B". If parsing
                    // fails, EidRetrieval is left untouched and HasEidRetrieval keeps its previous
                    // value.
                    if (XmlFormatUtilities.TryParseEnum<DoIpEidRetrievalEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "EidRetrieval"))
                    {
                        this.EidRetrieval = value;
                    }
                }
                // This moves past the end tag, or past the empty element, so the next check starts
                // at the following sibling.
                xmlReader.Read();
            }
            // The checks run in a fixed order, and each one consumes its element only if it is the
            // current node. An element that appears after one that comes later in this sequence is
            // not read by this method.
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "IS-ACTIVATION-LINE-DEPENDENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-ACTIVATION-LINE-DEPENDENT");
                    // The text goes through the property setter, so values outside the boolean
                    // lexical space are reported to the validator but are still stored.
                    this.IsActivationLineDependent = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME");
                    // ReadContentAsDouble throws if the text is not a valid XML double. The
                    // assignment also sets HasMaxInitialVehicleAnnouncementTime to true.
                    this.MaxInitialVehicleAnnouncementTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "MAX-TESTER-CONNECTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TESTER-CONNECTIONS");
                    // The text goes through the property setter, so values that fail the facet
                    // check are reported but still stored.
                    this.MaxTesterConnections = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "NETWORK-CONFIGURATION-DESIGN-REF"))
            {
                // The reference reads its own element. The Read that follows moves past it so the
                // next property check sees the following sibling.
                this.NetworkConfigurationDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Entries are added to whatever the collection already holds; nothing is cleared
            // before reading.
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "NETWORK-CONFIGURATION-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        // Each entry is read into a freshly added reference. The Read after it
                        // moves past that entry's end tag to the next sibling or to the closing
                        // tag of the list.
                        if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "NETWORK-CONFIGURATION-REF"))
                        {
                            this.NetworkConfigurationRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NETWORK-CONFIGURATION-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            // Any node that is neither an entry nor the closing tag of the list
                            // goes here. The loop depends on this call to move the reader on; if
                            // the reader stays on the same node, the loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-CONFIGURATION-REFS");
                        }
                    }
                }
                // For an empty list element this steps over the element itself; otherwise it steps
                // past the closing tag found by the loop.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "NETWORK-INTERFACE-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-INTERFACE-ID");
                    this.NetworkInterfaceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT");
                    this.TcpAliveCheckResponseTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "TCP-GENERAL-INACTIVITY-TIME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-GENERAL-INACTIVITY-TIME");
                    this.TcpGeneralInactivityTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "TCP-INITIAL-INACTIVITY-TIME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-INITIAL-INACTIVITY-TIME");
                    this.TcpInitialInactivityTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-COUNT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-COUNT");
                    this.VehicleAnnouncementCount = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-INTERVAL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-INTERVAL");
                    this.VehicleAnnouncementInterval = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)) && (xmlReader.LocalName == "VEHICLE-IDENTIFICATION-SYNC-STATUS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-IDENTIFICATION-SYNC-STATUS");
                    // The text goes through the property setter, so a value that fails the boolean
                    // facet check is reported but still stored.
                    this.VehicleIdentificationSyncStatus = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
