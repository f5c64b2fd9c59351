/*
 * Holds one DoIP interface of an AUTOSAR model in memory and converts it to and from XML. Optional
 * timing values are stored as a double with a presence flag. Flag-like and count-like values are
 * stored as raw text, which is checked against facets when assigned. The child collections and the
 * channel reference are created on first read, with this object as owner. The XML writer and
 * reader handle the inherited elements through the base class first, then walk this type's
 * elements in one fixed order, while GetPropertyValue and SetPropertyValue give name-based access
 * to the same state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Implementation class for 'DoIpInterface'.</summary><remarks>A logical interface over which the DoIP Node is able to communicate via DoIP independently from other existing DoIpInterfaces.</remarks>
    
    public class DoIpInterface : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDoIpInterface
    {
        #region Constructors
        /// <summary>Creates an instance of the class "DoIpInterface".</summary>
       public DoIpInterface()
        : base()
        {
            
        }
        /// <summary>Creates an instance of the class "DoIpInterface" with a parent.</summary>
        /// <param name="parent">The parent of this instance.</param>
       public DoIpInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
        {
            
        }
        /// <summary>Creates an instance of the class "DoIpInterface" with a ShortName.</summary>
        /// <param name="shortName">The short name of the new object.</param>
       public DoIpInterface(string shortName)
        : base(shortName)
        {
            
        }
        #endregion Constructors

        #region Private Fields
         /// <summary>
         /// Meaningful only while _hasAliveCheckResponseTimeout is true. Clearing the flag leaves
         /// the number here, so setting the flag back to true exposes it again.
         /// </summary>
         private double _aliveCheckResponseTimeout;
         /// <summary>
         /// False on construction, so the getter throws until a value is assigned. The property
         /// setter and ReadElementsFromXml set it, and SetPropertyValue with a null value clears
         /// it.
         /// </summary>
         private bool _hasAliveCheckResponseTimeout;
         /// <summary>
         /// Null until DoIpRoutingActivations is first read. Because the getter then creates it,
         /// merely reading the property from AcceptVisitor, DeleteChild, the indexer or the writer
         /// brings the collection into existence.
         /// </summary>
         private IDoIpRoutingActivationCollection _doIpRoutingActivations;
         /// <summary>
         /// Created on first read, like the collections. SetPropertyValue refuses to replace it, so
         /// its target is changed through the reference object itself, which is what
         /// ReadElementsFromXml does.
         /// </summary>
         private IDoIpTpConfigObjectRef _doipChannelCollectionRef;
         /// <summary>
         /// Created on first read, with this object as owner. SetPropertyValue replaces its
         /// contents rather than the collection instance.
         /// </summary>
         private ISocketConnectionBundleObjectRefCollection _doipConnectionRefs;
         /// <summary>
         /// Paired with _hasGeneralInactivityTime, under the same rule as the other optional
         /// doubles: the number counts only while its flag is true.
         /// </summary>
         private double _generalInactivityTime;
         private bool _hasGeneralInactivityTime;
         /// <summary>
         /// Paired with _hasInitialInactivityTime. A zero stored here is not the same as absent;
         /// only the flag decides.
         /// </summary>
         private double _initialInactivityTime;
         private bool _hasInitialInactivityTime;
         /// <summary>
         /// Paired with _hasInitialVehicleAnnouncementTime. It is read back through the property
         /// getter, which throws while the flag is false.
         /// </summary>
         private double _initialVehicleAnnouncementTime;
         private bool _hasInitialVehicleAnnouncementTime;
         /// <summary>
         /// Kept as text rather than bool: null means the element is absent from XML, and any
         /// assigned text is stored even when the boolean facet check reports it.
         /// </summary>
         private string _isActivationLineDependent;
         /// <summary>
         /// Text, not a number, so the digits read from XML are written back exactly as read. Null
         /// means the element is absent.
         /// </summary>
         private string _maxTesterConnections;
         /// <summary>
         /// Null until SocketConnectionRefs is first read. It holds references, not owned objects,
         /// and is distinct from _doipConnectionRefs, which holds a different reference type.
         /// </summary>
         private IStaticSocketConnectionObjectRefCollection _socketConnectionRefs;
         /// <summary>
         /// Boolean text with null for absent, validated only when assigned through the property.
         /// </summary>
         private string _useMacAddressForIdentification;
         private string _useVehicleIdentificationSyncStatus;
         /// <summary>
         /// Count kept as text and checked against the positive-integer facets on assignment. Null
         /// means the element is absent.
         /// </summary>
         private string _vehicleAnnouncementCount;
         /// <summary>
         /// Paired with _hasVehicleAnnouncementInterval; written to XML only while that flag is
         /// true.
         /// </summary>
         private double _vehicleAnnouncementInterval;
         private bool _hasVehicleAnnouncementInterval;
         /// <summary>
         /// Static, so every DoIpInterface instance shares one descriptor, which is built on the
         /// first access to TypeDescriptor.
         /// </summary>
         private static ITypeDescriptor _typeDescriptor;
        #endregion Private Fields

        #region Public Properties
        /// <summary>Gets or sets the value of property "AliveCheckResponseTimeout".</summary><remarks>timeout value T-TCPalive-max for Alive Check response message as defined in DoIP_SuRS_UC_AliveCheck.doc.</remarks>
         public double AliveCheckResponseTimeout
        {
            get
            {
          	    // An unset value is not defaulted to 0.0. Callers must test
          	    // HasAliveCheckResponseTimeout first, as GetPropertyValue and WriteElementsAsXml
          	    // do, or catch the exception.
          	    if (! HasAliveCheckResponseTimeout)
          	    {
          	      throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpInterface.AliveCheckResponseTimeout' failed. A value must be assigned first.");
          	    }
                return _aliveCheckResponseTimeout;
            }
            set
            {
                _aliveCheckResponseTimeout = value;
                // Any assignment marks the value present, so 0.0 or NaN also counts as set and
                // will be written to XML.
                HasAliveCheckResponseTimeout = true;
                

            }
        }

        /// <summary>Gets or sets the flag indicating the existence of a value of the property "AliveCheckResponseTimeout".</summary>
         public bool HasAliveCheckResponseTimeout
        {
            get 
            {
                return _hasAliveCheckResponseTimeout;
            }
            set 
            {
                // Only the flag changes here. Setting it to true without ever assigning a value
                // makes the getter return the field's default, 0.0.
                _hasAliveCheckResponseTimeout = value;
            }
        }

        /// <summary>Gets the value of property "DoIpRoutingActivations".</summary><remarks>a list of DoIpRoutingActivations contained within this DoIpInterface</remarks>
         public IDoIpRoutingActivationCollection DoIpRoutingActivations
        {
            get
            {
          	    // Lazy creation means repeated reads return the same instance. Passing this makes
          	    // the interface the owner of the collection.
          	    if (_doIpRoutingActivations == null)
          	    {
          	      _doIpRoutingActivations = new DoIpRoutingActivationCollection(this);
          	    }
                return _doIpRoutingActivations;
            }
        }

        /// <summary>Gets the value of property "DoipChannelCollectionRef".</summary><remarks>reference to the DoIpCommunicationController available for this DoIpInterface</remarks>
         public IDoIpTpConfigObjectRef DoipChannelCollectionRef
        {
            get
            {
          	    if (_doipChannelCollectionRef == null)
          	    {
          	      // A reference object exists from the first read onward, so this getter never
          	      // returns null. An unset reference is instead recognised by its empty
          	      // TargetPath, as the writer does.
          	      _doipChannelCollectionRef = new DoIpTpConfigObjectRef(this);
          	    }
                return _doipChannelCollectionRef;
            }
        }

        /// <summary>Gets the value of property "DoipConnectionRefs".</summary><remarks>List of references to SocketConnectionBundles of type DoIP.</remarks>
         public ISocketConnectionBundleObjectRefCollection DoipConnectionRefs
        {
            get
            {
          	    if (_doipConnectionRefs == null)
          	    {
          	      // Same lazy pattern as the routing activations. The collection is created once
          	      // and kept for the life of the object.
          	      _doipConnectionRefs = new SocketConnectionBundleObjectRefCollection(this);
          	    }
                return _doipConnectionRefs;
            }
        }

        /// <summary>Gets or sets the value of property "GeneralInactivityTime".</summary><remarks>Time which a DoIP Node shall wait, before an open sockets is closed.</remarks>
         public double GeneralInactivityTime
        {
            get
            {
          	    // Same contract as AliveCheckResponseTimeout: an unset value throws instead of
          	    // returning a default.
          	    if (! HasGeneralInactivityTime)
          	    {
          	      throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpInterface.GeneralInactivityTime' failed. A value must be assigned first.");
          	    }
                return _generalInactivityTime;
            }
            set
            {
                _generalInactivityTime = value;
                // Setting the value through this property is the only path, apart from the Has
                // property, that turns the flag on.
                HasGeneralInactivityTime = true;
                

            }
        }

        /// <summary>Gets or sets the flag indicating the existence of a value of the property "GeneralInactivityTime".</summary>
         public bool HasGeneralInactivityTime
        {
            get 
            {
                return _hasGeneralInactivityTime;
            }
            set 
            {
                _hasGeneralInactivityTime = value;
            }
        }

        /// <summary>Gets or sets the value of property "InitialInactivityTime".</summary><remarks>Time which a DoIP Node should wait after power up (e.g. powerwindows can be operated without ignition). In this time no data on the node is ready otherwise the normal state shall be reached after for exampleFiremware shutdown or other security event.</remarks>
         public double InitialInactivityTime
        {
            get
            {
          	    // Throws while unset. GetPropertyValue maps this case to a null result instead.
          	    if (! HasInitialInactivityTime)
          	    {
          	      throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpInterface.InitialInactivityTime' failed. A value must be assigned first.");
          	    }
                return _initialInactivityTime;
            }
            set
            {
                _initialInactivityTime = value;
                // Reading INITIAL-INACTIVITY-TIME from XML goes through this setter, so a parsed
                // value always marks the property present.
                HasInitialInactivityTime = true;
                

            }
        }

        /// <summary>Gets or sets the flag indicating the existence of a value of the property "InitialInactivityTime".</summary>
         public bool HasInitialInactivityTime
        {
            get 
            {
                return _hasInitialInactivityTime;
            }
            set 
            {
                _hasInitialInactivityTime = value;
            }
        }

        /// <summary>Gets or sets the value of property "InitialVehicleAnnouncementTime".</summary><remarks>Time a a node shall wait to send a initial Vehicle Announcement after a DoIP Node has established the logical link.</remarks>
         public double InitialVehicleAnnouncementTime
        {
            get
            {
          	    // Throws while unset, like the other optional doubles of this class.
          	    if (! HasInitialVehicleAnnouncementTime)
          	    {
          	      throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpInterface.InitialVehicleAnnouncementTime' failed. A value must be assigned first.");
          	    }
                return _initialVehicleAnnouncementTime;
            }
            set
            {
                _initialVehicleAnnouncementTime = value;
                // Marking present here makes WriteElementsAsXml emit
                // INITIAL-VEHICLE-ANNOUNCEMENT-TIME on the next write.
                HasInitialVehicleAnnouncementTime = true;
                

            }
        }

        /// <summary>Gets or sets the flag indicating the existence of a value of the property "InitialVehicleAnnouncementTime".</summary>
         public bool HasInitialVehicleAnnouncementTime
        {
            get 
            {
                return _hasInitialVehicleAnnouncementTime;
            }
            set 
            {
                _hasInitialVehicleAnnouncementTime = value;
            }
        }

        /// <summary>Gets or sets the value of property "IsActivationLineDependent".</summary><remarks>If "true" it is checked that the Activation Line is switched on or off. If the routing activation request is received and the result is "False", the Routing Activation request is answered with the result code value 0x01 (D_AL_DENIED).</remarks>
         public string IsActivationLineDependent
		{
            get
            {
                return _isActivationLineDependent;
            }
            set
            {
            	
            	// The check only reports. A value that fails is sent to the validator as a
            	// pattern-constraint message naming this object's ElementPath and the property,
            	// and execution goes on, so the value is still stored on the next line.
            	if (! DomainClassHelpers.CheckBooleanFacets(value))
            	{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsActivationLineDependent", value, null));
            	}
                _isActivationLineDependent = value;
                

            }
        }

        /// <summary>Gets or sets the value of property "MaxTesterConnections".</summary><remarks>In the VehicleAnnouncementMessage this field shall be filled with this value when sending the message. It determines, how many simultaneous connections to DoIP ECU's ae possible.</remarks>
         public string MaxTesterConnections
		{
            get
            {
                return _maxTesterConnections;
            }
            set
            {
            	
            	// Same report-then-store rule as the boolean properties, here against the
            	// positive-integer facets. Text the check rejects is kept and later written to XML
            	// unchanged.
            	if (! DomainClassHelpers.CheckPositiveIntegerFacets(value))
            	{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxTesterConnections", value, null));
            	}
                _maxTesterConnections = value;
                

            }
        }

        /// <summary>Gets the value of property "SocketConnectionRefs".</summary><remarks>References to SocketConnectionBundles of type DoIP that use this DoIpInterface.</remarks>
         public IStaticSocketConnectionObjectRefCollection SocketConnectionRefs
        {
            get
            {
          	    if (_socketConnectionRefs == null)
          	    {
          	      // Created with this object as owner on first read. AcceptVisitor and DeleteChild
          	      // read it, which can create an empty collection.
          	      _socketConnectionRefs = new StaticSocketConnectionObjectRefCollection(this);
          	    }
                return _socketConnectionRefs;
            }
        }

        /// <summary>Gets or sets the value of property "UseMacAddressForIdentification".</summary><remarks>If "true" the GID sync status feature should be enabled, i.e. the grouping identifier in the vehicle identity related messages should be generated using the local MAC address.</remarks>
         public string UseMacAddressForIdentification
		{
            get
            {
                return _useMacAddressForIdentification;
            }
            set
            {
            	
            	// Reports a failed boolean facet check to the validator, then stores the value
            	// regardless, like IsActivationLineDependent.
            	if (! DomainClassHelpers.CheckBooleanFacets(value))
            	{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseMacAddressForIdentification", value, null));
            	}
                _useMacAddressForIdentification = value;
                

            }
        }

        /// <summary>Gets or sets the value of property "UseVehicleIdentificationSyncStatus".</summary><remarks>If "true" the Vehicle Identification Sync Status feature should be enabled and shall not be disabled. If "false" Vehicle Identification Sync Status feature should be disabled and shall not be enabled.</remarks>
         public string UseVehicleIdentificationSyncStatus
		{
            get
            {
                return _useVehicleIdentificationSyncStatus;
            }
            set
            {
            	
            	// Same report-then-store behaviour. The stored text, not a parsed bool, is what
            	// the writer emits.
            	if (! DomainClassHelpers.CheckBooleanFacets(value))
            	{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseVehicleIdentificationSyncStatus", value, null));
            	}
                _useVehicleIdentificationSyncStatus = value;
                

            }
        }

        /// <summary>Gets or sets the value of property "VehicleAnnouncementCount".</summary><remarks>How often is the DoIP Node sending Vehicle Announcement Messages at Startup.</remarks>
         public string VehicleAnnouncementCount
		{
            get
            {
                return _vehicleAnnouncementCount;
            }
            set
            {
            	
            	// A failing count is reported with the property name "VehicleAnnouncementCount"
            	// and still assigned.
            	if (! DomainClassHelpers.CheckPositiveIntegerFacets(value))
            	{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VehicleAnnouncementCount", value, null));
            	}
                _vehicleAnnouncementCount = value;
                

            }
        }

        /// <summary>Gets or sets the value of property "VehicleAnnouncementInterval".</summary><remarks>Time between vehicle Announcement messages in case at startup there shall be more than 1 Vehicle Announcement message send by the  DoIP Node.</remarks>
         public double VehicleAnnouncementInterval
        {
            get
            {
          	    // Throws while unset. SetPropertyValue with null is one way to return to this
          	    // state.
          	    if (! HasVehicleAnnouncementInterval)
          	    {
          	      throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpInterface.VehicleAnnouncementInterval' failed. A value must be assigned first.");
          	    }
                return _vehicleAnnouncementInterval;
            }
            set
            {
                _vehicleAnnouncementInterval = value;
                // Assigning a value marks it present. WriteElementsAsXml then emits
                // VEHICLE-ANNOUNCEMENT-INTERVAL, formatted by Float64ToString.
                HasVehicleAnnouncementInterval = true;
                

            }
        }

        /// <summary>Gets or sets the flag indicating the existence of a value of the property "VehicleAnnouncementInterval".</summary>
         public bool HasVehicleAnnouncementInterval
        {
            get 
            {
                return _hasVehicleAnnouncementInterval;
            }
            set 
            {
                _hasVehicleAnnouncementInterval = value;
            }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>Returns an object with the given RefCode from the object hierarchy. Returns null if the RefCode can't be found.</summary>
        /// <param name="shortName">Is the ShortName of the searched child element.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                // The search order decides which child wins when short names repeat: routing
                // activations first, then Desc, AdminData, Introduction and Annotations. The first
                // non-null hit is returned.
                child = DoIpRoutingActivations[shortName];
                if (child != null)
                {
                    return child;
                }
                // Desc, AdminData and Introduction are optional single objects, so each is
                // searched only when present.
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Annotations is searched last. Reaching the final return means no owned child
                // matched; the two reference collections are not searched at all.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                return null;
                }
        }

        /// <summary>Executes an IVisitor object on this and all its children. Invokes first the visitor's Visit method and then calls this method on all of the object's children.</summary>
        /// <param name="visitor">Object of an class implementing the interface IVisitor.</param>
        /// <param name="role">Indicates the role of this element in the parent element's collection property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: the visitor neither sees it nor reaches any of
            // its children.
            if (IsDeleted)
               return;
               
            // The visitor sees this object before any child, so traversal is pre-order.
            visitor.Visit(this, role);
            
            // The depth limit is checked after this increment. For example, entering with
            // CurrentLevel 0 and MaxLevel 0 raises the level to 1, so no child is visited. With
            // MaxLevel 1, the direct children are visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
            {
                // Each child is passed the role name of the property that holds it, so the visitor
                // can tell where in this object it was found.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DoIpRoutingActivations.Count > 0 )
            {
                DoIpRoutingActivations.AcceptVisitor(visitor, "DoIpRoutingActivations");
            }
            // The getter creates the reference on first read, so this condition is met whenever
            // the depth limit allows. An unset reference is still visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DoipChannelCollectionRef != null)
            {
                DoipChannelCollectionRef.AcceptVisitor(visitor, "DoipChannelCollectionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DoipConnectionRefs.Count > 0 )
            {
                DoipConnectionRefs.AcceptVisitor(visitor, "DoipConnectionRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SocketConnectionRefs.Count > 0 )
            {
                SocketConnectionRefs.AcceptVisitor(visitor, "SocketConnectionRefs");
            }
            // Restores the level this call found, so sibling objects visited afterwards by the
            // same visitor are checked against the same depth.
            --visitor.CurrentLevel;
        }
        #endregion Public Methods

        #region Public Methods Type Descriptor
        /// <summary>Gets the type descriptor for this type.</summary>
       public new static ITypeDescriptor TypeDescriptor
       {
           get
           {
               // Built on first access only. Later calls return the same object with its lists
               // already filled.
               if (_typeDescriptor == null)
               {
                   _typeDescriptor = new TypeDescriptor(typeof(DoIpInterface));
                   _typeDescriptor.XsdName = @"DO-IP-INTERFACE";
                   _typeDescriptor.QualifiedName = @"DoIpInterface";
                   _typeDescriptor.Description = @"A logical interface over which the DoIP Node is able to communicate via DoIP independently from other existing DoIpInterfaces.";
                   // Links to the base type's descriptor, so inherited properties are found there
                   // rather than repeated in this descriptor's list.
                   _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   // Lists the interfaces this class realises, with IDoIpInterface first, ahead of
                   // the identity and referrable interfaces.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                   // Property descriptors are looked up by name in the IDoIpInterface descriptor,
                   // in the same order that WriteElementsAsXml emits the elements.
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["AliveCheckResponseTimeout"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["DoIpRoutingActivations"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["DoipChannelCollectionRef"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["DoipConnectionRefs"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["GeneralInactivityTime"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["InitialInactivityTime"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["InitialVehicleAnnouncementTime"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsActivationLineDependent"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["MaxTesterConnections"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["SocketConnectionRefs"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["UseMacAddressForIdentification"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["UseVehicleIdentificationSyncStatus"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementCount"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor.PropertyDescriptors["VehicleAnnouncementInterval"]);
               }
               return _typeDescriptor;
           }
       }

        /// <summary>Gets the type descriptor for this type.</summary>
       public override ITypeDescriptor GetTypeDescriptor()
       {
           // Overriding the instance method means a call through a base-class reference still
           // returns this type's descriptor, not the one hidden by the static property.
           return TypeDescriptor;
       }

        #endregion Public Methods Type Descriptor

        #region Public Methods IXmlFormat
        /// <summary>Gets a property value of this object or a sub object.</summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="found">Indicates that the property has been found.</param>
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
           // Names known to the base class are answered there first. This method only handles
           // names the base did not recognise.
           object ret = base.GetPropertyValue(propertyName, ref found);
           if (found)
           {
               return ret;
           }

           if (propertyName == "AliveCheckResponseTimeout")
           {
               // found becomes true even when the result is null. A caller can therefore tell a
               // known but unset property (found true, null) from an unknown name (found false).
               found = true;
               if (HasAliveCheckResponseTimeout)
               {
                   // Returned boxed. Testing the flag first avoids the getter's exception for an
                   // unset value.
                   return AliveCheckResponseTimeout;
               }
               return null;
           }
           if (propertyName == "DoIpRoutingActivations")
           {
               found = true;
               // Returns the live collection, so changes a caller makes to it change this object.
               return DoIpRoutingActivations;
           }
           if (propertyName == "DoipChannelCollectionRef")
           {
               found = true;
               return DoipChannelCollectionRef;
           }
           if (propertyName == "DoipConnectionRefs")
           {
               found = true;
               return DoipConnectionRefs;
           }
           if (propertyName == "GeneralInactivityTime")
           {
               found = true;
               if (HasGeneralInactivityTime)
               {
                   return GeneralInactivityTime;
               }
               return null;
           }
           if (propertyName == "InitialInactivityTime")
           {
               found = true;
               if (HasInitialInactivityTime)
               {
                   return InitialInactivityTime;
               }
               return null;
           }
           if (propertyName == "InitialVehicleAnnouncementTime")
           {
               found = true;
               if (HasInitialVehicleAnnouncementTime)
               {
                   return InitialVehicleAnnouncementTime;
               }
               return null;
           }
           if (propertyName == "IsActivationLineDependent")
           {
               found = true;
               // Raw text is returned, or null when the element is absent. No boolean conversion
               // takes place.
               return IsActivationLineDependent;
           }
           if (propertyName == "MaxTesterConnections")
           {
               found = true;
               return MaxTesterConnections;
           }
           if (propertyName == "SocketConnectionRefs")
           {
               found = true;
               // Returns the collection itself, created on this read if it did not exist yet.
               return SocketConnectionRefs;
           }
           if (propertyName == "UseMacAddressForIdentification")
           {
               found = true;
               return UseMacAddressForIdentification;
           }
           if (propertyName == "UseVehicleIdentificationSyncStatus")
           {
               found = true;
               return UseVehicleIdentificationSyncStatus;
           }
           if (propertyName == "VehicleAnnouncementCount")
           {
               found = true;
               return VehicleAnnouncementCount;
           }
           if (propertyName == "VehicleAnnouncementInterval")
           {
               found = true;
               if (HasVehicleAnnouncementInterval)
               {
                   return VehicleAnnouncementInterval;
               }
               return null;
           }
           // Reached only when neither the base nor any branch above knew the name.
           found = false;
           return null;
           }

        /// <summary>Sets a property value of this object or a sub object.</summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="value">Value of the property which gets set.</param>
       public override bool SetPropertyValue(string propertyName, object value)
       {
           // The base class gets the first chance, so an inherited property name never reaches the
           // branches below.
           if (base.SetPropertyValue (propertyName, value))
           {
               return true;
           }

           if (propertyName == "AliveCheckResponseTimeout")
           {
               // Null is the way to unset an optional double: only the flag is cleared, and the
               // old number stays in the field.
               if (value == null)
               {
                   HasAliveCheckResponseTimeout = false;
                   return true;
               }
               // The cast unboxes, so value must be a boxed double. A boxed int such as 5 throws
               // InvalidCastException instead of converting.
               AliveCheckResponseTimeout = (double)value;
               return true;
           }
           // The collection is cleared before the new items are copied in. If value is null or not
           // an enumerable of the item type, the "as" yields null, and GetEnumerator then throws
           // after the clear has already run.
           if (propertyName == "DoIpRoutingActivations")
           {
               DoIpRoutingActivations.Clear();
               System.Collections.Generic.IEnumerator<IDoIpRoutingActivation> enumerator = (value as System.Collections.Generic.IEnumerable<IDoIpRoutingActivation>).GetEnumerator();
               while (enumerator.MoveNext())
               {
                   IDoIpRoutingActivation item = enumerator.Current;
                   DoIpRoutingActivations.Add(item);
               }
               return true;
           }
           if (propertyName == "DoipChannelCollectionRef")
           {
               // This reference cannot be replaced by name. Its target must be changed on the
               // object that DoipChannelCollectionRef returns.
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DoIpInterface.DoipChannelCollectionRef' is readonly.");
           }
           if (propertyName == "DoipConnectionRefs")
           {
               // Same clear-then-copy pattern as DoIpRoutingActivations. Items are added in the
               // order the enumerable yields them.
               DoipConnectionRefs.Clear();
               System.Collections.Generic.IEnumerator<ISocketConnectionBundleObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISocketConnectionBundleObjectRef>).GetEnumerator();
               while (enumerator.MoveNext())
               {
                   ISocketConnectionBundleObjectRef item = enumerator.Current;
                   DoipConnectionRefs.Add(item);
               }
               return true;
           }
           if (propertyName == "GeneralInactivityTime")
           {
               if (value == null)
               {
                   HasGeneralInactivityTime = false;
                   return true;
               }
               // A null value clears the flag instead; anything other than a boxed double fails
               // the unbox cast.
               GeneralInactivityTime = (double)value;
               return true;
           }
           if (propertyName == "InitialInactivityTime")
           {
               if (value == null)
               {
                   HasInitialInactivityTime = false;
                   return true;
               }
               InitialInactivityTime = (double)value;
               return true;
           }
           if (propertyName == "InitialVehicleAnnouncementTime")
           {
               if (value == null)
               {
                   HasInitialVehicleAnnouncementTime = false;
                   return true;
               }
               InitialVehicleAnnouncementTime = (double)value;
               return true;
           }
           if (propertyName == "IsActivationLineDependent")
           {
               // "as string" turns a non-string value into null. The result still goes through the
               // validating setter, and a null result marks the element absent for the writer.
               IsActivationLineDependent = value as string;
               return true;
           }
           if (propertyName == "MaxTesterConnections")
           {
               MaxTesterConnections = value as string;
               return true;
           }
           if (propertyName == "SocketConnectionRefs")
           {
               // The previous references are dropped first, so the collection ends up holding
               // exactly the items of value.
               SocketConnectionRefs.Clear();
               System.Collections.Generic.IEnumerator<IStaticSocketConnectionObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IStaticSocketConnectionObjectRef>).GetEnumerator();
               while (enumerator.MoveNext())
               {
                   IStaticSocketConnectionObjectRef item = enumerator.Current;
                   SocketConnectionRefs.Add(item);
               }
               return true;
           }
           if (propertyName == "UseMacAddressForIdentification")
           {
               UseMacAddressForIdentification = value as string;
               return true;
           }
           if (propertyName == "UseVehicleIdentificationSyncStatus")
           {
               UseVehicleIdentificationSyncStatus = value as string;
               return true;
           }
           if (propertyName == "VehicleAnnouncementCount")
           {
               // Goes through the positive-integer check of the property setter, which reports but
               // does not reject.
               VehicleAnnouncementCount = value as string;
               return true;
           }
           if (propertyName == "VehicleAnnouncementInterval")
           {
               if (value == null)
               {
                   HasVehicleAnnouncementInterval = false;
                   return true;
               }
               VehicleAnnouncementInterval = (double)value;
               return true;
           }
           // False tells the caller that neither the base nor this class knows the name. Nothing
           // has been changed in that case.
           return false;
        }

        /// <summary>Deletes the specified child object or marks this and all its children as deleted.</summary>
        /// <param name="objectToBeDeleted">The child object which shall get deleted. If the value for this parameter is null, this object and all its children get marked as deleted.</param>
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
           // For a specific child, its own children are cleared first through DeleteChild(null),
           // then it is flagged deleted. Only after that is the slot that holds it looked up
           // below.
           if (objectToBeDeleted != null)
           {
               objectToBeDeleted.DeleteChild(null);
               objectToBeDeleted.IsDeleted = true;
           }
           // A null argument deletes every child: each branch below runs for it, and only the last one returns.
           if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
           {
               // For a specific target, the branch runs only when it is in ShortNameFragments, and
               // the early return stops the search at the first slot that holds it.
               ShortNameFragments.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                // Single-valued children are removed by setting the property to null, which
                // detaches them from this object.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

           if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
           {
               // Collection children are removed through the collection's own DeleteChild, which
               // receives the same argument, null included.
               Annotations.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || DoipConnectionRefs.Contains(objectToBeDeleted as ISocketConnectionBundleObjectRef))
           {
               // References are removed like owned children, although the indexer does not search
               // this collection.
               DoipConnectionRefs.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || SocketConnectionRefs.Contains(objectToBeDeleted as IStaticSocketConnectionObjectRef))
           {
               SocketConnectionRefs.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || DoIpRoutingActivations.Contains(objectToBeDeleted as IDoIpRoutingActivation))
           {
               DoIpRoutingActivations.DeleteChild(objectToBeDeleted);
               // The last branch returns in both modes, so the exception below is reached only for
               // a non-null object found in no slot.
               return;
           }
            // An object that is not held by this DoIpInterface ends here, after every slot has
            // been checked in turn.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }

        /// <summary>Writes the XML representation of this object's properties and elements using the given writer.</summary>
        /// <param name="xmlWriter">The XmlWriter which can be used to write the XML data.</param>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
           // Inherited elements are written first. The elements below follow in the same order
           // that ReadElementsFromXml expects them.
           base.WriteElementsAsXml(xmlWriter);

           if (HasAliveCheckResponseTimeout)
           {
               xmlWriter.WriteStartElement("ALIVE-CHECK-RESPONSE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
               // Float64ToString formats the number for XML. An unset value is never written,
               // because the flag is tested first.
               xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AliveCheckResponseTimeout));
               xmlWriter.WriteEndElement();
           }
           // An empty collection produces no container element at all, rather than an empty one.
           if (DoIpRoutingActivations.Count > 0)
           {
               xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATIONS", XmlFormatHelpers.ArNamespaceUrl);
               // The foreach casts each item to the concrete DoIpRoutingActivation class, so an
               // item of another IDoIpRoutingActivation implementation throws
               // InvalidCastException.
               foreach (DoIpRoutingActivation child in DoIpRoutingActivations)
               {
                   xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATION", XmlFormatHelpers.ArNamespaceUrl);
                   child.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           // The reference object always exists after the first read, so whether it is written
           // depends on TargetPath. A null or empty path means the element is omitted.
           if (DoipChannelCollectionRef != null && string.IsNullOrEmpty(DoipChannelCollectionRef.TargetPath) == false)
           {
               xmlWriter.WriteStartElement("DOIP-CHANNEL-COLLECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
               DoipChannelCollectionRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           if (DoipConnectionRefs.Count > 0)
           {
               xmlWriter.WriteStartElement("DOIP-CONNECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
               foreach (ISocketConnectionBundleObjectRef child in DoipConnectionRefs)
               {
                   xmlWriter.WriteStartElement("DOIP-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                   child.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           if (HasGeneralInactivityTime)
           {
               xmlWriter.WriteStartElement("GENERAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(DomainClassHelpers.Float64ToString(GeneralInactivityTime));
               xmlWriter.WriteEndElement();
           }
           if (HasInitialInactivityTime)
           {
               xmlWriter.WriteStartElement("INITIAL-INACTIVITY-TIME", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InitialInactivityTime));
               xmlWriter.WriteEndElement();
           }
           if (HasInitialVehicleAnnouncementTime)
           {
               xmlWriter.WriteStartElement("INITIAL-VEHICLE-ANNOUNCEMENT-TIME", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InitialVehicleAnnouncementTime));
               xmlWriter.WriteEndElement();
           }
           // The backing field is tested, not a flag. An empty string is written as an empty
           // element, while null omits the element.
           if (_isActivationLineDependent != null)
           {
               xmlWriter.WriteStartElement("IS-ACTIVATION-LINE-DEPENDENT", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(IsActivationLineDependent);
               xmlWriter.WriteEndElement();
           }
           if (_maxTesterConnections != null)
           {
               xmlWriter.WriteStartElement("MAX-TESTER-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(MaxTesterConnections);
               xmlWriter.WriteEndElement();
           }
           // Each reference is wrapped in its own SOCKET-CONNECTION-REF element inside the plural
           // container.
           if (SocketConnectionRefs.Count > 0)
           {
               xmlWriter.WriteStartElement("SOCKET-CONNECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
               foreach (IStaticSocketConnectionObjectRef child in SocketConnectionRefs)
               {
                   xmlWriter.WriteStartElement("SOCKET-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                   child.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           if (_useMacAddressForIdentification != null)
           {
               xmlWriter.WriteStartElement("USE-MAC-ADDRESS-FOR-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(UseMacAddressForIdentification);
               xmlWriter.WriteEndElement();
           }
           if (_useVehicleIdentificationSyncStatus != null)
           {
               xmlWriter.WriteStartElement("USE-VEHICLE-IDENTIFICATION-SYNC-STATUS", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(UseVehicleIdentificationSyncStatus);
               xmlWriter.WriteEndElement();
           }
           // Writes the count text exactly as stored, including text that failed the facet check.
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
        }

        /// <summary>Reads the XML representation of this object's properties and elements using the given reader. When this method is called, the reader must be positioned on XmlNode for this object (XmlNodeType.Element). When the method returns, the reader must be positioned on the XmlNode end (XmlNodeType.EndElement).</summary>
        /// <param name="xmlReader">The XmlReader which can be used to read the XML data.</param>
       public override void ReadElementsFromXml(XmlReader xmlReader)
       {
           // The base reads the inherited elements and leaves the reader on the next node. Each
           // block below runs at most once and in this order, so an element that appears before
           // its turn is not picked up by these checks.
           base.ReadElementsFromXml(xmlReader);

           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ALIVE-CHECK-RESPONSE-TIMEOUT"))
           {
               // For an empty element, such as <ALIVE-CHECK-RESPONSE-TIMEOUT/>, the value and flag
               // stay untouched and only the final Read moves past it.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIVE-CHECK-RESPONSE-TIMEOUT");
                   // ReadContentAsDouble consumes the text and stops on the closing tag. Assigning
                   // through the property sets the presence flag.
                   AliveCheckResponseTimeout = xmlReader.ReadContentAsDouble();
               }
               // Moves past the closing tag, or past the empty element, so the next check sees the
               // following sibling.
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-ROUTING-ACTIVATIONS"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   // Steps into the container. The loop then runs until the reader stands on the
                   // container's closing tag.
                   xmlReader.Read();
                   while (true)
                   {
                       if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-ROUTING-ACTIVATION"))
                       {
                           // Each item is appended to the collection before it is filled, so items
                           // keep their document order. The item's reader is expected to stop on
                           // the item's own end, which the following Read then skips.
                           DoIpRoutingActivations.AddNew(null).ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "DO-IP-ROUTING-ACTIVATIONS"))
                       {
                           break;
                       }
                       else
                       {
                           // Any other node is handed to the shared handler. The loop relies on
                           // that call moving the reader on, since only the container's end tag
                           // breaks it.
                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DO-IP-ROUTING-ACTIVATIONS");
                       }
                   }
               }
               // Leaves the container's closing tag, or the empty container element, behind.
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DOIP-CHANNEL-COLLECTION-REF"))
           {
               // Fills the reference object created by the getter in place, rather than creating a
               // new one.
               DoipChannelCollectionRef.ReadFromXml(xmlReader);
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DOIP-CONNECTION-REFS"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DOIP-CONNECTION-REF"))
                       {
                           // Each DOIP-CONNECTION-REF adds one new reference at the end of the
                           // collection, which is then read from the element.
                           DoipConnectionRefs.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "DOIP-CONNECTION-REFS"))
                       {
                           break;
                       }
                       else
                       {
                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DOIP-CONNECTION-REFS");
                       }
                   }
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "GENERAL-INACTIVITY-TIME"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "GENERAL-INACTIVITY-TIME");
                   // Parses GENERAL-INACTIVITY-TIME and marks it present through the setter.
                   GeneralInactivityTime = xmlReader.ReadContentAsDouble();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INITIAL-INACTIVITY-TIME"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-INACTIVITY-TIME");
                   InitialInactivityTime = xmlReader.ReadContentAsDouble();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INITIAL-VEHICLE-ANNOUNCEMENT-TIME"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-VEHICLE-ANNOUNCEMENT-TIME");
                   InitialVehicleAnnouncementTime = xmlReader.ReadContentAsDouble();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-ACTIVATION-LINE-DEPENDENT"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-ACTIVATION-LINE-DEPENDENT");
                   // The text goes through the property setter, so a value failing the boolean
                   // facets is reported to the validator while it is being read.
                   IsActivationLineDependent = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAX-TESTER-CONNECTIONS"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TESTER-CONNECTIONS");
                   // Stored as read. The positive-integer check in the setter only reports on it.
                   MaxTesterConnections = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-CONNECTION-REFS"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-CONNECTION-REF"))
                       {
                           // References are read into new items in document order, as for the
                           // other two collections.
                           SocketConnectionRefs.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "SOCKET-CONNECTION-REFS"))
                       {
                           break;
                       }
                       else
                       {
                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-CONNECTION-REFS");
                       }
                   }
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "USE-MAC-ADDRESS-FOR-IDENTIFICATION"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-MAC-ADDRESS-FOR-IDENTIFICATION");
                   UseMacAddressForIdentification = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "USE-VEHICLE-IDENTIFICATION-SYNC-STATUS"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-VEHICLE-IDENTIFICATION-SYNC-STATUS");
                   UseVehicleIdentificationSyncStatus = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-COUNT"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-COUNT");
                   // Read as raw text, so surrounding content is kept exactly as
                   // ReadContentAsString returns it.
                   VehicleAnnouncementCount = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VEHICLE-ANNOUNCEMENT-INTERVAL"))
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "VEHICLE-ANNOUNCEMENT-INTERVAL");
                   VehicleAnnouncementInterval = xmlReader.ReadContentAsDouble();
               }
               // This is the last element of this type. The reader is left on whatever follows it,
               // which is where the caller expects this object's end.
               xmlReader.Read();
           }
           
       }
        #endregion Public Methods IXmlFormat
    }
}
