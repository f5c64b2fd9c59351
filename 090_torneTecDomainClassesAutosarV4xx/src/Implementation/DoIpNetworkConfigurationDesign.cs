/*
 * Holds one network interface's set of DoIP settings as a mutable model object. It moves that data
 * between typed properties, a name-keyed property API, a depth-limited visitor walk and XML.
 * Numeric and enum settings keep a value field plus a Has flag, while string settings use null as
 * not-set; the XML writer and the name-keyed getter consult those same markers to decide what
 * exists. The two reference lists are created on first access, so even counting them allocates an
 * empty list. XML is written and read in one fixed element order after the base class handles its
 * own elements, and the reader depends on that order.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds thirteen settings, eleven scalar values and two reference lists, on top of the
    /// identifiable base. Property access and XML call the base first and then handle these
    /// thirteen. The indexer, visitor and deletion code list the base's Desc, AdminData,
    /// Introduction and Annotations members themselves alongside the new lists.
    /// </summary>
    public class DoIpNetworkConfigurationDesign : AutosarIdentifiableObject,
                                                  torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
                                                  torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase,
                                                  System.IComparable,
                                                  torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,
                                                  IIdentifiable,
                                                  torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
                                                  IReferrable,
                                                  IMultilanguageReferrable,
                                                  IDoIpNetworkConfigurationDesign
    {
        #region Private variables

        #region Properties

        /// <summary>
        /// An enum always holds some value, so _hasEidRetrieval, not the enum itself, decides
        /// whether the setting exists.
        /// </summary>
        private DoIpEidRetrievalEnum _eidRetrieval;
        private bool _hasEidRetrieval;

        /// <summary>
        /// Kept as raw text rather than bool so that whatever was read or assigned, even text the
        /// facet check rejects, is stored and written back unchanged; null means not set.
        /// </summary>
        private string _isActivationLineDependent;

        /// <summary>
        /// A time value paired with a presence flag, so 0.0 is a real stored value here and not a
        /// marker for absence.
        /// </summary>
        private double _maxInitialVehicleAnnouncementTime;
        private bool _hasMaxInitialVehicleAnnouncementTime;

        /// <summary>
        /// Held as text rather than an integer, so a value that fails the positive-integer check is
        /// still kept and round-trips to XML as it was given.
        /// </summary>
        private System.String _maxTesterConnections;

        /// <summary>
        /// Stays null until the NetworkConfigurationRefs getter first creates it.
        /// </summary>
        private IPlatformModuleEthernetEndpointConfigurationObjectRefCollection _networkConfigurationRefs;

        private System.String _networkInterfaceId;

        /// <summary>
        /// The three TCP times and the announcement interval follow the same value-plus-flag
        /// pattern: clearing a flag hides the value from the getter, the XML writer and
        /// GetPropertyValue, but leaves the old number in its field.
        /// </summary>
        private double _tcpAliveCheckResponseTimeout;
        private bool _hasTcpAliveCheckResponseTimeout;

        private double _tcpGeneralInactivityTime;
        private bool _hasTcpGeneralInactivityTime;

        private double _tcpInitialInactivityTime;
        private bool _hasTcpInitialInactivityTime;

        /// <summary>
        /// Stays null until the TpConnectionRefs getter first creates it.
        /// </summary>
        private IGenericTpConnectionObjectRefCollection _tpConnectionRefs;

        /// <summary>
        /// Text rather than an integer, so a count that fails its check is still stored; null means
        /// not set.
        /// </summary>
        private string _vehicleAnnouncementCount;

        private double _vehicleAnnouncementInterval;
        private bool _hasVehicleAnnouncementInterval;

        /// <summary>
        /// Boolean-like setting kept as text and checked with the boolean facet helper on
        /// assignment; null means not set.
        /// </summary>
        private string _vehicleIdentificationSyncStatus;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The three constructors only forward to the base and initialize nothing here, so every
        /// optional setting starts unset and both reference lists start null.
        /// </summary>
        public DoIpNetworkConfigurationDesign() : base()
        {
        }

        public DoIpNetworkConfigurationDesign(IAutosarObjectBase parent ) : base(parent)
        {
        }

        public DoIpNetworkConfigurationDesign(string shortName ) : base(shortName)
        {
        }
        #endregion

        #region IDoIpNetworkConfigurationDesign Members

        public DoIpEidRetrievalEnum EidRetrieval
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default.
                // Callers must test HasEidRetrieval first, as GetPropertyValue and
                // WriteElementsAsXml both do.
                if (!HasEidRetrieval)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.EidRetrieval' failed. A value must be assigned first.");
                return _eidRetrieval;
            }
            set
            {
                _eidRetrieval = value;
                // Assigning always marks the value present. Marking it absent again takes setting
                // HasEidRetrieval to false, which SetPropertyValue does when given null.
                HasEidRetrieval = true;
            }
        }
        /// <summary>
        /// Settable directly. Setting it to true without ever assigning exposes whatever the field
        /// holds, which on a fresh object is the enum's default value.
        /// </summary>
        public bool HasEidRetrieval
        {
            get { return _hasEidRetrieval; }
            set { _hasEidRetrieval = value; }
        }

        public string IsActivationLineDependent
        {
            get { return _isActivationLineDependent; }
            set
            {
              // The facet check only reports. When it fails, a pattern-constraint message naming
              // this element path and property is sent to the shared validator, and the value is
              // still stored on the next line, so the property can hold text the check rejected.
              if (!DomainClassHelpers.CheckBooleanFacets(value ))
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsActivationLineDependent", value, null));
              _isActivationLineDependent = value;
            }
        }

        public double MaxInitialVehicleAnnouncementTime
        {
            get
            {
                // Same guard as EidRetrieval: an unset time throws rather than reading as 0.0.
                if (!HasMaxInitialVehicleAnnouncementTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.MaxInitialVehicleAnnouncementTime' failed. A value must be assigned first.");
                return _maxInitialVehicleAnnouncementTime;
            }
            set
            {
                _maxInitialVehicleAnnouncementTime = value;
                // Any assignment, including 0.0 or a negative number, marks the time present; no
                // range is enforced here.
                HasMaxInitialVehicleAnnouncementTime = true;
            }
        }
        public bool HasMaxInitialVehicleAnnouncementTime
        {
            get { return _hasMaxInitialVehicleAnnouncementTime; }
            set { _hasMaxInitialVehicleAnnouncementTime = value; }
        }

        public System.String MaxTesterConnections
        {
            get { return _maxTesterConnections; }
            set
            {
              // Uses the positive-integer facet helper. As with the boolean-like strings, failure
              // only sends a validator message, so text such as "abc" is stored and later written
              // to XML unchanged.
              if (!DomainClassHelpers.CheckPositiveIntegerFacets(value ))
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxTesterConnections", value, null));
              _maxTesterConnections = value;
            }
        }

        public IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkConfigurationRefs
        {
            get
            {
                // Even a read-only access allocates the list here, such as the Count checks in
                // AcceptVisitor and WriteElementsAsXml or the Contains check in DeleteChild. There
                // is no setter; replacing the contents goes through SetPropertyValue, which clears
                // and refills this same instance.
                if (_networkConfigurationRefs == null)
                {
                    _networkConfigurationRefs = new PlatformModuleEthernetEndpointConfigurationObjectRefCollection(this );
                }
                return _networkConfigurationRefs;
            }
        }

        public System.String NetworkInterfaceId
        {
            get { return _networkInterfaceId; }
            set
            {
              // Same report-then-store rule as MaxTesterConnections: a failing identifier produces
              // a validator message and is kept.
              if (!DomainClassHelpers.CheckPositiveIntegerFacets(value ))
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NetworkInterfaceId", value, null));
              _networkInterfaceId = value;
            }
        }

        public double TcpAliveCheckResponseTimeout
        {
            get
            {
                // Throws when unset. Check HasTcpAliveCheckResponseTimeout before reading, or use
                // GetPropertyValue, which returns null instead.
                if (!HasTcpAliveCheckResponseTimeout)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.TcpAliveCheckResponseTimeout' failed. A value must be assigned first.");
                return _tcpAliveCheckResponseTimeout;
            }
            set
            {
                _tcpAliveCheckResponseTimeout = value;
                HasTcpAliveCheckResponseTimeout = true;
            }
        }
        public bool HasTcpAliveCheckResponseTimeout
        {
            get { return _hasTcpAliveCheckResponseTimeout; }
            set { _hasTcpAliveCheckResponseTimeout = value; }
        }

        public double TcpGeneralInactivityTime
        {
            get
            {
                // Throws when unset; the flag below, not the stored number, is the source of
                // truth.
                if (!HasTcpGeneralInactivityTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.TcpGeneralInactivityTime' failed. A value must be assigned first.");
                return _tcpGeneralInactivityTime;
            }
            set
            {
                _tcpGeneralInactivityTime = value;
                HasTcpGeneralInactivityTime = true;
            }
        }
        public bool HasTcpGeneralInactivityTime
        {
            get { return _hasTcpGeneralInactivityTime; }
            set { _hasTcpGeneralInactivityTime = value; }
        }

        public double TcpInitialInactivityTime
        {
            get
            {
                // Throws when unset; a value read from XML or assigned through SetPropertyValue
                // sets the flag through the setter below.
                if (!HasTcpInitialInactivityTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.TcpInitialInactivityTime' failed. A value must be assigned first.");
                return _tcpInitialInactivityTime;
            }
            set
            {
                _tcpInitialInactivityTime = value;
                HasTcpInitialInactivityTime = true;
            }
        }
        public bool HasTcpInitialInactivityTime
        {
            get { return _hasTcpInitialInactivityTime; }
            set { _hasTcpInitialInactivityTime = value; }
        }

        public IGenericTpConnectionObjectRefCollection TpConnectionRefs
        {
            get
            {
                // Created lazily like NetworkConfigurationRefs, receiving this object in its
                // constructor, so any access, even counting, allocates an empty list.
                if (_tpConnectionRefs == null)
                {
                    _tpConnectionRefs = new GenericTpConnectionObjectRefCollection(this );
                }
                return _tpConnectionRefs;
            }
        }

        public System.String VehicleAnnouncementCount
        {
            get { return _vehicleAnnouncementCount; }
            set
            {
              // Positive-integer check, reported only; the text is stored whether or not it
              // passes.
              if (!DomainClassHelpers.CheckPositiveIntegerFacets(value ))
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VehicleAnnouncementCount", value, null));
              _vehicleAnnouncementCount = value;
            }
        }

        public double VehicleAnnouncementInterval
        {
            get
            {
                // Throws when unset, like the other value-plus-flag settings.
                if (!HasVehicleAnnouncementInterval)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpNetworkConfigurationDesign.VehicleAnnouncementInterval' failed. A value must be assigned first.");
                return _vehicleAnnouncementInterval;
            }
            set
            {
                _vehicleAnnouncementInterval = value;
                HasVehicleAnnouncementInterval = true;
            }
        }
        public bool HasVehicleAnnouncementInterval
        {
            get { return _hasVehicleAnnouncementInterval; }
            set { _hasVehicleAnnouncementInterval = value; }
        }

        public string VehicleIdentificationSyncStatus
        {
            get { return _vehicleIdentificationSyncStatus; }
            set
            {
              // Boolean facet check, reported only; the text is stored regardless, so invalid text
              // reaches the XML output as given.
              if (!DomainClassHelpers.CheckBooleanFacets(value ))
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VehicleIdentificationSyncStatus", value, null));
              _vehicleIdentificationSyncStatus = value;
            }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Looks a short name up in the base's description, admin data, introduction and
        /// annotations, in that order, returning the first non-null hit. The reference lists and
        /// scalar settings are not searched, and null means no match in any of the four.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;

                // Desc, AdminData and Introduction are optional members and are skipped when null
                // rather than indexed.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }

                result = Annotations[shortName];
                if (result != null)
                    return result;


                return null;
            }
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Visits this node first, then goes one level deeper and hands each present child to the
        /// visitor with its member name as the role string, in a fixed order ending with the two
        /// reference lists.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, and the visitor's level
            // counter is left untouched.
            if(IsDeleted)
                return;

            visitor.Visit(this, role );

            // The level is raised once here and lowered once at the end, so the counter is back at
            // its entry value when this returns. For example, entered at CurrentLevel 2 with
            // MaxLevel 2, the increment makes it 3, every child check below fails, and only this
            // node is visited.
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 // Empty collections and null single members are not passed on, so the visitor
                 // never sees an empty ShortNameFragments or Annotations list as a child.
                 if (ShortNameFragments.Count > 0)
                    (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (LongName != null)
                    (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (Desc != null)
                    (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (AdminData != null)
                    (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (Introduction != null)
                    (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (Annotations.Count > 0)
                    (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 // Reading Count creates the list if it was still null, so visiting a fresh object
                 // allocates both reference lists.
                 if (NetworkConfigurationRefs.Count > 0)
                    (NetworkConfigurationRefs as IAutosarObjectBase).AcceptVisitor(visitor, "NetworkConfigurationRefs" );

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                 if (TpConnectionRefs.Count > 0)
                    (TpConnectionRefs as IAutosarObjectBase).AcceptVisitor(visitor, "TpConnectionRefs" );

            }

            // Must stay paired with the increment above; without it, later siblings visited by the
            // same visitor would be treated as one level deeper.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region ITypeDescriptors Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and cached in the static field, so every instance shares one
        /// descriptor. It links to the base type's descriptor and registers six realized interfaces
        /// and thirteen property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DoIpNetworkConfigurationDesign ));
                    _typeDescriptor.XsdName = "DO-IP-NETWORK-CONFIGURATION-DESIGN";
                    _typeDescriptor.QualifiedName = "DoIpNetworkConfigurationDesign";
                    _typeDescriptor.Description = @"This element collects DoIP properties that are network interface specific.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Interface descriptors come from each interface's helper, so this list
                    // mirrors the interfaces the class declares.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    // Property descriptors are reused from the interface helper's descriptor and
                    // looked up by name. These names are the same strings that GetPropertyValue
                    // and SetPropertyValue compare against, and they are added in alphabetical
                    // order.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["EidRetrieval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["IsActivationLineDependent"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["MaxInitialVehicleAnnouncementTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["MaxTesterConnections"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["NetworkConfigurationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["NetworkInterfaceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["TcpAliveCheckResponseTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["TcpGeneralInactivityTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["TcpInitialInactivityTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["TpConnectionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementCount"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["VehicleIdentificationSyncStatus"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so the instance method and the static property
        /// give the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Property access

        /// <summary>
        /// Name-keyed read. The base gets the first chance, and only when it reports not found are
        /// this class's thirteen names tried. found is set true for any of them, even when the
        /// value returned is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return value;

            if ("EidRetrieval" == propertyName)
            {
                found = true;
                // Value settings return null when their flag is clear instead of calling the
                // getter, which would throw. When set, the enum or double comes back boxed.
                if (HasEidRetrieval)
                    return EidRetrieval;
                return null;
            }

            if ("IsActivationLineDependent" == propertyName)
            {
                found = true;
                // String settings are returned as stored, so null here means never assigned or
                // cleared.
                return IsActivationLineDependent;
            }

            if ("MaxInitialVehicleAnnouncementTime" == propertyName)
            {
                found = true;
                if (HasMaxInitialVehicleAnnouncementTime)
                    return MaxInitialVehicleAnnouncementTime;
                return null;
            }

            if ("MaxTesterConnections" == propertyName)
            {
                found = true;
                return MaxTesterConnections;
            }

            if ("NetworkConfigurationRefs" == propertyName)
            {
                found = true;
                // Returns the live list, created on demand, so changes made through the returned
                // object change this object.
                return NetworkConfigurationRefs;
            }

            if ("NetworkInterfaceId" == propertyName)
            {
                found = true;
                return NetworkInterfaceId;
            }

            if ("TcpAliveCheckResponseTimeout" == propertyName)
            {
                found = true;
                // A null result here tells the caller the time is unset; a present value is never
                // null, because it is a boxed double.
                if (HasTcpAliveCheckResponseTimeout)
                    return TcpAliveCheckResponseTimeout;
                return null;
            }

            if ("TcpGeneralInactivityTime" == propertyName)
            {
                found = true;
                if (HasTcpGeneralInactivityTime)
                    return TcpGeneralInactivityTime;
                return null;
            }

            if ("TcpInitialInactivityTime" == propertyName)
            {
                found = true;
                if (HasTcpInitialInactivityTime)
                    return TcpInitialInactivityTime;
                return null;
            }

            if ("TpConnectionRefs" == propertyName)
            {
                found = true;
                // Same live-list behaviour as NetworkConfigurationRefs.
                return TpConnectionRefs;
            }

            if ("VehicleAnnouncementCount" == propertyName)
            {
                found = true;
                return VehicleAnnouncementCount;
            }

            if ("VehicleAnnouncementInterval" == propertyName)
            {
                found = true;
                if (HasVehicleAnnouncementInterval)
                    return VehicleAnnouncementInterval;
                return null;
            }

            if ("VehicleIdentificationSyncStatus" == propertyName)
            {
                found = true;
                return VehicleIdentificationSyncStatus;
            }
            // An unknown name leaves found false, letting a caller tell a missing property apart
            // from a known one whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Name-keyed write. It returns true once a name is handled, by the base or here, and false
        /// when nothing matched, so a caller can detect unknown names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
                return true;

            if ("EidRetrieval" == propertyName)
            {
                // null clears only the presence flag. A non-null value of an incompatible boxed
                // type makes the cast below throw.
                if(value == null)
                {
                    HasEidRetrieval = false;
                    return true;
                }
                EidRetrieval = (DoIpEidRetrievalEnum)value;
                return true;
            }

            if ("IsActivationLineDependent" == propertyName)
            {
                // as string turns any non-string value into null, which is then stored. The
                // setting becomes unset and is left out of the XML, and true is still returned.
                IsActivationLineDependent = value as System.String;
                return true;
            }

            if ("MaxInitialVehicleAnnouncementTime" == propertyName)
            {
                // null clears the flag and keeps the old number in the field, so reassigning later
                // simply overwrites it.
                if(value == null)
                {
                    HasMaxInitialVehicleAnnouncementTime = false;
                    return true;
                }
                // Unboxing demands an exact double: a boxed int 5 throws InvalidCastException
                // rather than becoming 5.0, while a boxed 5.0 is stored and marks the value
                // present.
                MaxInitialVehicleAnnouncementTime = (double)value;
                return true;
            }

            if ("MaxTesterConnections" == propertyName)
            {
                MaxTesterConnections = value as System.String;
                return true;
            }

            if ("NetworkConfigurationRefs" == propertyName)
            {
                // Replaces the whole list in place. It is cleared first, then each element of the
                // supplied sequence is added in order, so an empty sequence leaves the list empty.
                NetworkConfigurationRefs.Clear();
                foreach(IPlatformModuleEthernetEndpointConfigurationObjectRef item in value as System.Collections.Generic.IEnumerable <IPlatformModuleEthernetEndpointConfigurationObjectRef> )
                {
                    NetworkConfigurationRefs.Add(item);
                }
                return true;
            }

            if ("NetworkInterfaceId" == propertyName)
            {
                NetworkInterfaceId = value as System.String;
                return true;
            }

            if ("TcpAliveCheckResponseTimeout" == propertyName)
            {
                if(value == null)
                {
                    HasTcpAliveCheckResponseTimeout = false;
                    return true;
                }
                // Same exact-double rule: pass a boxed double, or null to mark the timeout unset.
                TcpAliveCheckResponseTimeout = (double)value;
                return true;
            }

            if ("TcpGeneralInactivityTime" == propertyName)
            {
                if(value == null)
                {
                    HasTcpGeneralInactivityTime = false;
                    return true;
                }
                TcpGeneralInactivityTime = (double)value;
                return true;
            }

            if ("TcpInitialInactivityTime" == propertyName)
            {
                if(value == null)
                {
                    HasTcpInitialInactivityTime = false;
                    return true;
                }
                TcpInitialInactivityTime = (double)value;
                return true;
            }

            if ("TpConnectionRefs" == propertyName)
            {
                // Same clear-then-refill replacement as NetworkConfigurationRefs, keeping the
                // existing list instance.
                TpConnectionRefs.Clear();
                foreach(IGenericTpConnectionObjectRef item in value as System.Collections.Generic.IEnumerable <IGenericTpConnectionObjectRef> )
                {
                    TpConnectionRefs.Add(item);
                }
                return true;
            }

            if ("VehicleAnnouncementCount" == propertyName)
            {
                VehicleAnnouncementCount = value as System.String;
                return true;
            }

            if ("VehicleAnnouncementInterval" == propertyName)
            {
                if(value == null)
                {
                    HasVehicleAnnouncementInterval = false;
                    return true;
                }
                // Exact-double unboxing again; a boxed float or int throws instead of converting.
                VehicleAnnouncementInterval = (double)value;
                return true;
            }

            if ("VehicleIdentificationSyncStatus" == propertyName)
            {
                VehicleIdentificationSyncStatus = value as System.String;
                return true;
            }

            return false;
        }
        #endregion

        #region Parent access
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are removed and the child is flagged deleted before its
            // place in this object is searched.
            if (objectToBeDeleted!= null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each block serves two modes. With null, it clears its member and falls through to
            // the next. With an object, it acts only if its member holds that object and then
            // returns, so only the first member found holding it is changed.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued members are compared by reference and removed by setting them to
                // null.
                LongName = null;
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted!= null) return;
            }

            // Contains on a lazily created list allocates it if it was still null.
            if (objectToBeDeleted == null || NetworkConfigurationRefs.Contains(objectToBeDeleted as IPlatformModuleEthernetEndpointConfigurationObjectRef))
            {
                NetworkConfigurationRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!= null) return;
            }
            if (objectToBeDeleted == null || TpConnectionRefs.Contains(objectToBeDeleted as IGenericTpConnectionObjectRef))
            {
                TpConnectionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!= null) return;
            }
            // Annotations comes last. In null mode its return ends the clear-everything sweep, so
            // the exception below is reached only for a non-null object that none of the members
            // hold.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation ))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Writes the base's elements first, then this type's settings in the fixed order that
        /// ReadElementsFromXml expects. Each setting is written only when present: by its Has flag
        /// for values and by a non-null field for strings.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter )
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasEidRetrieval)
            {
                xmlWriter.WriteStartElement("EID-RETRIEVAL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written with underscores turned into hyphens; for example, a
                // member named A_B is written as A-B. The reader reverses this before parsing.
                xmlWriter.WriteString(EidRetrieval.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
            // Presence is tested on the field directly; for these plain string properties that is
            // the same value the getter returns.
            if (_isActivationLineDependent != null)
            {
                xmlWriter.WriteStartElement("IS-ACTIVATION-LINE-DEPENDENT", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(IsActivationLineDependent);
                xmlWriter.WriteEndElement();
            }
            if (HasMaxInitialVehicleAnnouncementTime)
            {
                xmlWriter.WriteStartElement("MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME", XmlFormatHelpers.ArNamespaceUrl);

                // Doubles go through the shared Float64ToString helper, so their text form is
                // decided by that helper.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxInitialVehicleAnnouncementTime));
                xmlWriter.WriteEndElement();
            }
            if (_maxTesterConnections != null)
            {
                xmlWriter.WriteStartElement("MAX-TESTER-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(MaxTesterConnections);
                xmlWriter.WriteEndElement();
            }
            // A list is written only when non-empty, as a plural wrapper element holding one
            // singular element per entry. Each entry writes its own content inside its singular
            // element.
            if (NetworkConfigurationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("NETWORK-CONFIGURATION-REFS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (IPlatformModuleEthernetEndpointConfigurationObjectRef entry in NetworkConfigurationRefs)
                {
                    xmlWriter.WriteStartElement("NETWORK-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)entry).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // Text is written as stored, including text that failed the positive-integer check
            // when it was assigned.
            if (_networkInterfaceId != null)
            {
                xmlWriter.WriteStartElement("NETWORK-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(NetworkInterfaceId);
                xmlWriter.WriteEndElement();
            }
            if (HasTcpAliveCheckResponseTimeout)
            {
                xmlWriter.WriteStartElement("TCP-ALIVE-CHECK-RESPONSE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpAliveCheckResponseTimeout));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpGeneralInactivityTime)
            {
                xmlWriter.WriteStartElement("TCP-GENERAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpGeneralInactivityTime));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpInitialInactivityTime)
            {
                xmlWriter.WriteStartElement("TCP-INITIAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpInitialInactivityTime));
                xmlWriter.WriteEndElement();
            }
            // Same wrapper-plus-entries layout as NETWORK-CONFIGURATION-REFS, emitted after the
            // three TCP times to keep the reader's order.
            if (TpConnectionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (IGenericTpConnectionObjectRef entry in TpConnectionRefs)
                {
                    xmlWriter.WriteStartElement("TP-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)entry).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (_vehicleAnnouncementCount != null)
            {
                xmlWriter.WriteStartElement("VEHICLE-ANNOUNCEMENT-COUNT", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(VehicleAnnouncementCount);
                xmlWriter.WriteEndElement();
            }
            if (HasVehicleAnnouncementInterval)
            {
                xmlWriter.WriteStartElement("VEHICLE-ANNOUNCEMENT-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(VehicleAnnouncementInterval));
                xmlWriter.WriteEndElement();
            }
            // The last element written; the reader's final block expects it in this position.
            if (_vehicleIdentificationSyncStatus != null)
            {
                xmlWriter.WriteStartElement("VEHICLE-IDENTIFICATION-SYNC-STATUS", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(VehicleIdentificationSyncStatus);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this type's elements after the base has consumed its own. Each is an optional
        /// block that runs only if the reader is currently on that exact element name. Because the
        /// blocks follow the writer's order, an element that arrives out of order is not matched,
        /// the reader stays on it, and no later block matches either.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader )
        {
            base.ReadElementsFromXml(xmlReader);
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "EID-RETRIEVAL")
                {
                    // For a non-empty element, Read moves onto the text node, CheckTextNode
                    // inspects it, and reading the content leaves the reader on the end tag; the
                    // final Read steps past that tag. For an empty element only the final Read
                    // runs, and the setting keeps its previous state.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "EID-RETRIEVAL");

                        DoIpEidRetrievalEnum value;
                        // Hyphens are mapped back to underscores before parsing. If TryParseEnum
                        // fails, EidRetrieval is not assigned, so its flag keeps what it had,
                        // which is false on a fresh object.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "EidRetrieval"))
                            EidRetrieval = value;
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "IS-ACTIVATION-LINE-DEPENDENT")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-ACTIVATION-LINE-DEPENDENT");

                        // Assigning through the property runs the boolean facet check, so bad text
                        // in the file produces a validator message but is kept.
                        IsActivationLineDependent = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME");

                        // ReadContentAsDouble parses the text as an XML number and throws on text
                        // that is not one, which ends the whole read. A successful parse sets the
                        // Has flag through the setter.
                        MaxInitialVehicleAnnouncementTime = xmlReader.ReadContentAsDouble ();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "MAX-TESTER-CONNECTIONS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TESTER-CONNECTIONS");

                        // Stored through the setter, so a count that fails the positive-integer
                        // check is reported and still kept.
                        MaxTesterConnections = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "NETWORK-CONFIGURATION-REFS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // The loop reads entries until the wrapper's end tag. Each
                        // NETWORK-CONFIGURATION-REF appends a new entry that reads itself, then
                        // Read moves on. Any other node is passed to HandleUnexpectedXmlNode,
                        // which must advance the reader for the loop to make progress.
                        xmlReader.Read();

                        while (true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                                xmlReader.LocalName == "NETWORK-CONFIGURATION-REF")
                            {
                                ((IXmlFormat)NetworkConfigurationRefs.AddNew()).ReadFromXml(xmlReader);
                                // Entries are appended, not substituted, so reading into an object
                                // that already has refs adds to the existing list.
                                xmlReader.Read();
                                continue;
                            }

                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
                                xmlReader.LocalName == "NETWORK-CONFIGURATION-REFS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-CONFIGURATION-REFS");
                        }
                    }
                    // For a non-empty wrapper this Read steps past the end tag the loop stopped
                    // on; for an empty wrapper it steps past the empty element itself.
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "NETWORK-INTERFACE-ID")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-INTERFACE-ID");

                        // Same read-then-step pattern as the other string settings; a failing
                        // identifier is reported by the setter and kept.
                        NetworkInterfaceId = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT");

                        // A parsed timeout marks itself present; an empty element leaves the
                        // timeout unset on a fresh object.
                        TcpAliveCheckResponseTimeout = xmlReader.ReadContentAsDouble ();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "TCP-GENERAL-INACTIVITY-TIME")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-GENERAL-INACTIVITY-TIME");

                        TcpGeneralInactivityTime = xmlReader.ReadContentAsDouble ();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "TCP-INITIAL-INACTIVITY-TIME")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-INITIAL-INACTIVITY-TIME");

                        TcpInitialInactivityTime = xmlReader.ReadContentAsDouble ();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "TP-CONNECTION-REFS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();

                        // Same loop as for the network configuration refs, stopping at the
                        // TP-CONNECTION-REFS end tag and appending each TP-CONNECTION-REF as a new
                        // entry.
                        while (true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                                xmlReader.LocalName == "TP-CONNECTION-REF")
                            {
                                ((IXmlFormat)TpConnectionRefs.AddNew()).ReadFromXml(xmlReader);
                                xmlReader.Read();
                                continue;
                            }

                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
                                xmlReader.LocalName == "TP-CONNECTION-REFS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTION-REFS");
                        }
                    }
                    // Steps past either the wrapper's end tag or the empty wrapper element,
                    // leaving the reader on whatever follows.
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-COUNT")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-COUNT");

                        // Stored as text through the setter, which reports but keeps a count that
                        // fails its check.
                        VehicleAnnouncementCount = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-INTERVAL")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-INTERVAL");

                        // Throws on non-numeric text, like the other double settings; a successful
                        // parse marks the interval present.
                        VehicleAnnouncementInterval = xmlReader.ReadContentAsDouble ();
                    }
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                    xmlReader.LocalName == "VEHICLE-IDENTIFICATION-SYNC-STATUS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-IDENTIFICATION-SYNC-STATUS");

                        // The last optional block. Whatever the reader is positioned on afterwards
                        // is left to the caller of this method.
                        VehicleIdentificationSyncStatus = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
        }


        #endregion
    }
}
