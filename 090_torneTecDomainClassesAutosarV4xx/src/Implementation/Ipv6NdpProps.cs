/*
 * Holds the IPv6 neighbor discovery settings as one node of the AUTOSAR object tree and exposes
 * them three ways: as typed properties, by name through GetPropertyValue and SetPropertyValue, and
 * as XML through WriteElementsAsXml and ReadElementsFromXml. Six values are doubles whose presence
 * is tracked by a separate Has flag; twenty-one are strings where null means absent. The string
 * setters report values that fail a positive-integer or boolean check to FoundationMain.Validator
 * but store them anyway. Every access path asks the base class first, and the XML writer and
 * reader use the same fixed element order, which the reader depends on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Class Ipv6NdpProps

   /// <summary>
   /// This meta-class specifies the configuration options for the Neighbor Discovery Protocol for IPv6.
   /// </summary>
   public class Ipv6NdpProps: AutosarObject, IIpv6NdpProps
   {
   #region Constructors


      /// <summary>
      /// Standard constructor
      /// </summary>
      public Ipv6NdpProps()
      {
      }

      /// <summary>
      /// Standard constructor
      /// </summary>
      /// <param name="parent">the parent of this <see cref="AutosarObject"/>.</param>
      public Ipv6NdpProps(IAutosarObjectBase parent): base (parent)
      {
      }

   #endregion Constructors


   #region Methods

      /// <summary>
      /// Accepts an instance of the visitor class.
      /// For details about visitor design patterns, see the Gamma book.
      /// </summary>
      /// <param name="visitor">A <see cref="IVisitor"/> instance.</param>
      /// <param name="role">Optional. When a class is visited for several different reasons, for instance for changing names and 
      /// for changing descriptions, the <paramref name="role"/> determines WHY this class is visited.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is still reachable in the tree, so it is filtered out here; the
         // visitor never sees it and any walk that goes through AcceptVisitor skips it silently.
         if (IsDeleted)
         {
            // Returning before the Visit call means no visitor method runs at all for a deleted
            // instance, whatever role was passed.
            return;
         }
         // The call is made with this typed as Ipv6NdpProps, so overload resolution picks the
         // visitor method for this class rather than a base-class one; the role string is passed
         // through unchanged, including null.
         visitor.Visit(this, role);
      }

   #endregion Methods


   #region TypeDescriptor

      /// <summary>
      /// Shared by all instances and filled on the first read of TypeDescriptor; until then it
      /// stays null.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The type descriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         // The getter builds the descriptor once and returns the cached object on every later
         // call, so all callers share the same descriptor and its collections.
         get
         {
            // The null test is the only guard; the first read pays for building all twenty-seven
            // property entries, and later reads cost one comparison.
            if (_typeDescriptor == null)
            {
               // The descriptor is bound to the runtime type Ipv6NdpProps, and the lines that
               // follow fill in its names, base link, interfaces and properties before it is
               // returned.
               _typeDescriptor = new TypeDescriptor(typeof (Ipv6NdpProps));
               // The schema name uses the same upper-case, hyphenated style as the child element
               // names that WriteElementsAsXml emits.
               _typeDescriptor.XsdName = "IPV-6-NDP-PROPS";
               _typeDescriptor.QualifiedName = @"Ipv6NdpProps";
               _typeDescriptor.Description = @"This meta-class specifies the configuration options for the Neighbor Discovery Protocol for IPv6.";
               // Linking the base descriptor lets code that reads the descriptor also reach the
               // members that AutosarObject contributes, which are not repeated in the list below.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Two interface descriptors are recorded, the NDP properties interface and the
               // general AUTOSAR object interface, matching the interfaces the class declares.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Each property descriptor is taken from the interface helper's descriptor by its
               // exact name string, so these keys must match the property names used there; the
               // instance added is the helper's own entry and is shared with it.
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDefaultReachableTime"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDefaultRetransTimer"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDefaultRouterListSize"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDefensiveProcessing"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDelayFirstProbeTime"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDelayFirstProbeTimeValue"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDestinationCacheSize"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDynamicHopLimitEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDynamicMtuEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDynamicReachableTimeEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpDynamicRetransTimeEnabled"]);
               // The twenty-seven entries follow the same order as the property declarations, the
               // name checks in GetPropertyValue and SetPropertyValue, and the XML element
               // sequence.
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpMaxRandomFactor"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpMaxRtrSolicitationDelay"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpMaxRtrSolicitations"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpMinRandomFactor"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpNeighborUnreachabilityDetectionEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpNumMulticastSolicitations"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpNumUnicastSolicitations"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpPacketQueueEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpPrefixListSize"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpRandomReachableTimeEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpRndRtrSolicitationDelayEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpRtrSolicitationInterval"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpSlaacDadNumberOfTransmissions"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpSlaacDadRetransmissionDelay"]);
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpSlaacDelayEnabled"]);
               // This is the last entry; a new property on the interface must also be added in
               // this list to appear in this class's descriptor.
               _typeDescriptor.PropertyDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpNdpSlaacOptimisticDadEnabled"]);
            }
            // Returns the shared descriptor; callers can modify its collections, and any change is
            // seen by every later caller.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the <see cref="ITypeDescriptor"/> instance for this type.
      /// </summary>
      /// <returns>the type descriptor for this type</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor of this class, so code holding only a base-class
         // reference still gets this class's descriptor rather than the one hidden by the new
         // static TypeDescriptor.
         return TypeDescriptor;
      }




      /// <summary>
      /// Holds the last assigned value; it is only meaningful while the matching Has flag is true.
      /// </summary>
      private double _tcpIpNdpDefaultReachableTime;
      /// <summary>
      /// Presence flag for the optional double; starts false, so a fresh object reports this value
      /// as unset.
      /// </summary>
      private bool _hasTcpIpNdpDefaultReachableTime = false;
      /// <summary>
      /// Optional double: reading it before any assignment throws rather than returning the default
      /// 0.0.
      /// </summary>
      public double TcpIpNdpDefaultReachableTime
      {
         get
         {
            // The getter goes through the public Has property, so clearing the flag from outside
            // makes the next read throw even though the backing field still holds a number.
            if (!HasTcpIpNdpDefaultReachableTime)
            {
               // Callers that may meet an unset value check HasTcpIpNdpDefaultReachableTime first,
               // or use GetPropertyValue, which returns null instead of throwing.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpDefaultReachableTime' failed. A value must be assigned first.");
            }
            return _tcpIpNdpDefaultReachableTime;
         }
         set
         {
            // The value is stored before the flag is raised; any double, including 0.0, NaN or a
            // negative number, is accepted without a check.
            _tcpIpNdpDefaultReachableTime = value;
            // Assigning through the property marks the value present, so setting 0.0 still makes
            // the getter succeed and the XML writer emit the element.
            HasTcpIpNdpDefaultReachableTime = true;
         }
      }
      /// <summary>
      /// Setting this to false clears the value for readers and the writer without resetting the
      /// stored double; setting 5.0, then false, then true makes the getter return 5.0 again.
      /// </summary>
      public bool HasTcpIpNdpDefaultReachableTime
      {
         get { return _hasTcpIpNdpDefaultReachableTime; }
         set { _hasTcpIpNdpDefaultReachableTime = value; }
      }

      /// <summary>
      /// Backing value for the second optional double; same rules as the reachable-time pair: valid
      /// only while its flag is true.
      /// </summary>
      private double _tcpIpNdpDefaultRetransTimer;
      private bool _hasTcpIpNdpDefaultRetransTimer = false;
      /// <summary>
      /// Same throw-on-unset getter and flag-raising setter as TcpIpNdpDefaultReachableTime.
      /// </summary>
      public double TcpIpNdpDefaultRetransTimer
      {
         get
         {
            if (!HasTcpIpNdpDefaultRetransTimer)
            {
               // The exception message names the property, so a failing read shows which of the
               // six optional doubles was unset.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpDefaultRetransTimer' failed. A value must be assigned first.");
            }
            return _tcpIpNdpDefaultRetransTimer;
         }
         set
         {
            _tcpIpNdpDefaultRetransTimer = value;
            // Raising the flag after storing keeps the two fields consistent for any reader that
            // checks the flag and then reads the value.
            HasTcpIpNdpDefaultRetransTimer = true;
         }
      }
      /// <summary>
      /// Writable so SetPropertyValue can clear the value by passing null, which sets this flag to
      /// false.
      /// </summary>
      public bool HasTcpIpNdpDefaultRetransTimer
      {
         get { return _hasTcpIpNdpDefaultRetransTimer; }
         set { _hasTcpIpNdpDefaultRetransTimer = value; }
      }

      /// <summary>
      /// String-backed value; null means not set, and the XML writer tests this field, not the
      /// property, to decide whether to emit the element.
      /// </summary>
      private string _tcpIpNdpDefaultRouterListSize;
      /// <summary>
      /// The getter returns the stored string as is, null included; unlike the optional doubles,
      /// reading an unset string never throws.
      /// </summary>
      public string TcpIpNdpDefaultRouterListSize
      {
         get 
         { 
            return _tcpIpNdpDefaultRouterListSize; 
         }
         set 
         {
            // A failed positive-integer check does not block the assignment: a message is
            // submitted and the value is stored on the next line, so invalid text such as "abc" is
            // kept and later written to XML.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // The reported path is the ancestor's ElementPath followed by "/.../"; when no
               // ancestor is found, the null-conditional yields null and the concatenation gives
               // just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDefaultRouterListSize", value));
            }
            // Stored unconditionally after validation, so the object always reflects what was
            // assigned, and invalid input can be seen and corrected later.
            _tcpIpNdpDefaultRouterListSize = value; 
         }
      }

      /// <summary>
      /// String-backed boolean-like setting; null means not set.
      /// </summary>
      private string _tcpIpNdpDefensiveProcessing;
      public string TcpIpNdpDefensiveProcessing
      {
         get 
         { 
            return _tcpIpNdpDefensiveProcessing; 
         }
         set 
         {
            // Uses the boolean check instead of the positive-integer one; as with the other string
            // properties, a failing value is reported and still stored.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               // The second argument to the event factory is the property name, which lets the
               // message point at this setting rather than its element.
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDefensiveProcessing", value));
            }
            _tcpIpNdpDefensiveProcessing = value; 
         }
      }

      /// <summary>
      /// Holds this setting as text with a positive-integer check; a separate double,
      /// TcpIpNdpDelayFirstProbeTimeValue, is kept in its own field and flag, and neither one
      /// updates the other.
      /// </summary>
      private string _tcpIpNdpDelayFirstProbeTime;
      public string TcpIpNdpDelayFirstProbeTime
      {
         get 
         { 
            return _tcpIpNdpDelayFirstProbeTime; 
         }
         set 
         {
            // Assigning null passes null to the check; whether a message is raised depends on that
            // helper, but null is stored and the element is omitted on write.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDelayFirstProbeTime", value));
            }
            _tcpIpNdpDelayFirstProbeTime = value; 
         }
      }

      /// <summary>
      /// Optional double with its own Has flag, independent of the string-backed
      /// TcpIpNdpDelayFirstProbeTime above.
      /// </summary>
      private double _tcpIpNdpDelayFirstProbeTimeValue;
      private bool _hasTcpIpNdpDelayFirstProbeTimeValue = false;
      public double TcpIpNdpDelayFirstProbeTimeValue
      {
         get
         {
            if (!HasTcpIpNdpDelayFirstProbeTimeValue)
            {
               // Same throw-on-unset rule as the other five double properties; check
               // HasTcpIpNdpDelayFirstProbeTimeValue first.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpDelayFirstProbeTimeValue' failed. A value must be assigned first.");
            }
            return _tcpIpNdpDelayFirstProbeTimeValue;
         }
         set
         {
            _tcpIpNdpDelayFirstProbeTimeValue = value;
            // Marks the value present so the writer emits TCP-IP-NDP-DELAY-FIRST-PROBE-TIME-VALUE.
            HasTcpIpNdpDelayFirstProbeTimeValue = true;
         }
      }
      public bool HasTcpIpNdpDelayFirstProbeTimeValue
      {
         get { return _hasTcpIpNdpDelayFirstProbeTimeValue; }
         set { _hasTcpIpNdpDelayFirstProbeTimeValue = value; }
      }

      /// <summary>
      /// Positive-integer-checked string; kept as text so the exact lexical form read from XML is
      /// written back unchanged.
      /// </summary>
      private string _tcpIpNdpDestinationCacheSize;
      public string TcpIpNdpDestinationCacheSize
      {
         get 
         { 
            return _tcpIpNdpDestinationCacheSize; 
         }
         set 
         {
            // Validation reports but never rejects; callers that need a valid value must check the
            // validator's messages themselves.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDestinationCacheSize", value));
            }
            _tcpIpNdpDestinationCacheSize = value; 
         }
      }

      /// <summary>
      /// One of eleven boolean-checked string settings; null means absent and the text is stored as
      /// given.
      /// </summary>
      private string _tcpIpNdpDynamicHopLimitEnabled;
      public string TcpIpNdpDynamicHopLimitEnabled
      {
         get 
         { 
            return _tcpIpNdpDynamicHopLimitEnabled; 
         }
         set 
         {
            // The boolean check decides only whether a message is submitted; the stored text is
            // never normalised.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDynamicHopLimitEnabled", value));
            }
            _tcpIpNdpDynamicHopLimitEnabled = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting; same report-and-store rule.
      /// </summary>
      private string _tcpIpNdpDynamicMtuEnabled;
      public string TcpIpNdpDynamicMtuEnabled
      {
         get 
         { 
            return _tcpIpNdpDynamicMtuEnabled; 
         }
         set 
         {
            // A rejected value is reported with the element path of the nearest referrable
            // ancestor, since this object carries no path of its own in this code.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDynamicMtuEnabled", value));
            }
            _tcpIpNdpDynamicMtuEnabled = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting; absent while null.
      /// </summary>
      private string _tcpIpNdpDynamicReachableTimeEnabled;
      public string TcpIpNdpDynamicReachableTimeEnabled
      {
         get 
         { 
            return _tcpIpNdpDynamicReachableTimeEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDynamicReachableTimeEnabled", value));
            }
            _tcpIpNdpDynamicReachableTimeEnabled = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting; absent while null.
      /// </summary>
      private string _tcpIpNdpDynamicRetransTimeEnabled;
      public string TcpIpNdpDynamicRetransTimeEnabled
      {
         get 
         { 
            return _tcpIpNdpDynamicRetransTimeEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpDynamicRetransTimeEnabled", value));
            }
            _tcpIpNdpDynamicRetransTimeEnabled = value; 
         }
      }

      /// <summary>
      /// Held as text and checked with the positive-integer facets, so a value like "1.5" is
      /// reported yet stored as given.
      /// </summary>
      private string _tcpIpNdpMaxRandomFactor;
      public string TcpIpNdpMaxRandomFactor
      {
         get 
         { 
            return _tcpIpNdpMaxRandomFactor; 
         }
         set 
         {
            // Same positive-integer check as the size and count settings; the check runs on every
            // assignment, including those from ReadElementsFromXml and SetPropertyValue.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpMaxRandomFactor", value));
            }
            _tcpIpNdpMaxRandomFactor = value; 
         }
      }

      /// <summary>
      /// Optional double; valid only while its Has flag is true.
      /// </summary>
      private double _tcpIpNdpMaxRtrSolicitationDelay;
      private bool _hasTcpIpNdpMaxRtrSolicitationDelay = false;
      public double TcpIpNdpMaxRtrSolicitationDelay
      {
         get
         {
            if (!HasTcpIpNdpMaxRtrSolicitationDelay)
            {
               // Reading before assignment throws AutosarPropertyValueNotSetException;
               // GetPropertyValue avoids this by testing the flag first.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpMaxRtrSolicitationDelay' failed. A value must be assigned first.");
            }
            return _tcpIpNdpMaxRtrSolicitationDelay;
         }
         set
         {
            _tcpIpNdpMaxRtrSolicitationDelay = value;
            // Setting any double marks the value present, so the writer will emit
            // TCP-IP-NDP-MAX-RTR-SOLICITATIONS-DELAY for it.
            HasTcpIpNdpMaxRtrSolicitationDelay = true;
         }
      }
      /// <summary>
      /// Clearing this flag hides the value from the getter, GetPropertyValue and the XML writer at
      /// once.
      /// </summary>
      public bool HasTcpIpNdpMaxRtrSolicitationDelay
      {
         get { return _hasTcpIpNdpMaxRtrSolicitationDelay; }
         set { _hasTcpIpNdpMaxRtrSolicitationDelay = value; }
      }

      /// <summary>
      /// Positive-integer-checked string setting; null means absent.
      /// </summary>
      private string _tcpIpNdpMaxRtrSolicitations;
      public string TcpIpNdpMaxRtrSolicitations
      {
         get 
         { 
            return _tcpIpNdpMaxRtrSolicitations; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpMaxRtrSolicitations", value));
            }
            _tcpIpNdpMaxRtrSolicitations = value; 
         }
      }

      /// <summary>
      /// Positive-integer-checked string setting, the counterpart of TcpIpNdpMaxRandomFactor; no
      /// check links the two values to each other.
      /// </summary>
      private string _tcpIpNdpMinRandomFactor;
      public string TcpIpNdpMinRandomFactor
      {
         get 
         { 
            return _tcpIpNdpMinRandomFactor; 
         }
         set 
         {
            // The check looks at this value alone; a minimum larger than the maximum is not
            // detected here.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpMinRandomFactor", value));
            }
            _tcpIpNdpMinRandomFactor = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting for neighbor unreachability detection; null means absent.
      /// </summary>
      private string _tcpIpNdpNeighborUnreachabilityDetectionEnabled;
      public string TcpIpNdpNeighborUnreachabilityDetectionEnabled
      {
         get 
         { 
            return _tcpIpNdpNeighborUnreachabilityDetectionEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpNeighborUnreachabilityDetectionEnabled", value));
            }
            _tcpIpNdpNeighborUnreachabilityDetectionEnabled = value; 
         }
      }

      /// <summary>
      /// Positive-integer-checked string setting.
      /// </summary>
      private string _tcpIpNdpNumMulticastSolicitations;
      public string TcpIpNdpNumMulticastSolicitations
      {
         get 
         { 
            return _tcpIpNdpNumMulticastSolicitations; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpNumMulticastSolicitations", value));
            }
            _tcpIpNdpNumMulticastSolicitations = value; 
         }
      }

      /// <summary>
      /// Positive-integer-checked string setting.
      /// </summary>
      private string _tcpIpNdpNumUnicastSolicitations;
      public string TcpIpNdpNumUnicastSolicitations
      {
         get 
         { 
            return _tcpIpNdpNumUnicastSolicitations; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpNumUnicastSolicitations", value));
            }
            _tcpIpNdpNumUnicastSolicitations = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting.
      /// </summary>
      private string _tcpIpNdpPacketQueueEnabled;
      public string TcpIpNdpPacketQueueEnabled
      {
         get 
         { 
            return _tcpIpNdpPacketQueueEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpPacketQueueEnabled", value));
            }
            _tcpIpNdpPacketQueueEnabled = value; 
         }
      }

      /// <summary>
      /// Positive-integer-checked string setting.
      /// </summary>
      private string _tcpIpNdpPrefixListSize;
      public string TcpIpNdpPrefixListSize
      {
         get 
         { 
            return _tcpIpNdpPrefixListSize; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpPrefixListSize", value));
            }
            _tcpIpNdpPrefixListSize = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting.
      /// </summary>
      private string _tcpIpNdpRandomReachableTimeEnabled;
      public string TcpIpNdpRandomReachableTimeEnabled
      {
         get 
         { 
            return _tcpIpNdpRandomReachableTimeEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpRandomReachableTimeEnabled", value));
            }
            _tcpIpNdpRandomReachableTimeEnabled = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting.
      /// </summary>
      private string _tcpIpNdpRndRtrSolicitationDelayEnabled;
      public string TcpIpNdpRndRtrSolicitationDelayEnabled
      {
         get 
         { 
            return _tcpIpNdpRndRtrSolicitationDelayEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpRndRtrSolicitationDelayEnabled", value));
            }
            _tcpIpNdpRndRtrSolicitationDelayEnabled = value; 
         }
      }

      /// <summary>
      /// Optional double; valid only while its Has flag is true.
      /// </summary>
      private double _tcpIpNdpRtrSolicitationInterval;
      private bool _hasTcpIpNdpRtrSolicitationInterval = false;
      public double TcpIpNdpRtrSolicitationInterval
      {
         get
         {
            if (!HasTcpIpNdpRtrSolicitationInterval)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpRtrSolicitationInterval' failed. A value must be assigned first.");
            }
            return _tcpIpNdpRtrSolicitationInterval;
         }
         set
         {
            _tcpIpNdpRtrSolicitationInterval = value;
            // Raising the flag is what makes GetPropertyValue return the boxed value instead of
            // null.
            HasTcpIpNdpRtrSolicitationInterval = true;
         }
      }
      public bool HasTcpIpNdpRtrSolicitationInterval
      {
         get { return _hasTcpIpNdpRtrSolicitationInterval; }
         set { _hasTcpIpNdpRtrSolicitationInterval = value; }
      }

      /// <summary>
      /// Positive-integer-checked string setting.
      /// </summary>
      private string _tcpIpNdpSlaacDadNumberOfTransmissions;
      public string TcpIpNdpSlaacDadNumberOfTransmissions
      {
         get 
         { 
            return _tcpIpNdpSlaacDadNumberOfTransmissions; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpSlaacDadNumberOfTransmissions", value));
            }
            _tcpIpNdpSlaacDadNumberOfTransmissions = value; 
         }
      }

      /// <summary>
      /// Optional double, the last of the six; same throw-on-unset getter and flag-raising setter
      /// as the others.
      /// </summary>
      private double _tcpIpNdpSlaacDadRetransmissionDelay;
      private bool _hasTcpIpNdpSlaacDadRetransmissionDelay = false;
      public double TcpIpNdpSlaacDadRetransmissionDelay
      {
         get
         {
            if (!HasTcpIpNdpSlaacDadRetransmissionDelay)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6NdpProps.TcpIpNdpSlaacDadRetransmissionDelay' failed. A value must be assigned first.");
            }
            return _tcpIpNdpSlaacDadRetransmissionDelay;
         }
         set
         {
            _tcpIpNdpSlaacDadRetransmissionDelay = value;
            // After this assignment the writer emits TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY,
            // even for 0.0.
            HasTcpIpNdpSlaacDadRetransmissionDelay = true;
         }
      }
      public bool HasTcpIpNdpSlaacDadRetransmissionDelay
      {
         get { return _hasTcpIpNdpSlaacDadRetransmissionDelay; }
         set { _hasTcpIpNdpSlaacDadRetransmissionDelay = value; }
      }

      /// <summary>
      /// Boolean-checked string setting.
      /// </summary>
      private string _tcpIpNdpSlaacDelayEnabled;
      public string TcpIpNdpSlaacDelayEnabled
      {
         get 
         { 
            return _tcpIpNdpSlaacDelayEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpSlaacDelayEnabled", value));
            }
            _tcpIpNdpSlaacDelayEnabled = value; 
         }
      }

      /// <summary>
      /// Boolean-checked string setting, the last property; it is also the last element written and
      /// read.
      /// </summary>
      private string _tcpIpNdpSlaacOptimisticDadEnabled;
      public string TcpIpNdpSlaacOptimisticDadEnabled
      {
         get 
         { 
            return _tcpIpNdpSlaacOptimisticDadEnabled; 
         }
         set 
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpIpNdpSlaacOptimisticDadEnabled", value));
            }
            _tcpIpNdpSlaacOptimisticDadEnabled = value; 
         }
      }


      #endregion TypeDescriptor


      #region IPropertyServices

      /// <summary>
      /// Name-based read used by generic code; found tells the caller whether the name belongs to
      /// this object at all, which a null return alone cannot show because absent values also come
      /// back as null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a name it handles is answered there and never reaches
         // the branches below.
         object thatObject = base.GetPropertyValue(propertyName, ref found);
         // When the base found the name, its value is returned unchanged, even if it is null.
         if (found)
         {
            return thatObject;
         }

         // Names are compared with ==, which is an ordinal, case-sensitive match, so
         // "tcpIpNdpDefaultReachableTime" is not found.
         if (propertyName == "TcpIpNdpDefaultReachableTime")
         {
            found = true;
            // Tests the flag before reading, so an unset optional double returns null with found
            // true instead of throwing; a set value comes back as a boxed double.
            return HasTcpIpNdpDefaultReachableTime ? (object) TcpIpNdpDefaultReachableTime : null;
         }
         else if (propertyName == "TcpIpNdpDefaultRetransTimer")
         {
            found = true;
            return HasTcpIpNdpDefaultRetransTimer ? (object) TcpIpNdpDefaultRetransTimer : null;
         }
         else if (propertyName == "TcpIpNdpDefaultRouterListSize")
         {
            found = true;
            // String properties return their field as is, so null means the property exists but is
            // unset.
            return TcpIpNdpDefaultRouterListSize;
         }
         else if (propertyName == "TcpIpNdpDefensiveProcessing")
         {
            found = true;
            return TcpIpNdpDefensiveProcessing;
         }
         else if (propertyName == "TcpIpNdpDelayFirstProbeTime")
         {
            found = true;
            return TcpIpNdpDelayFirstProbeTime;
         }
         else if (propertyName == "TcpIpNdpDelayFirstProbeTimeValue")
         {
            found = true;
            // Same flag test as the other double branches; this is the double counterpart of the
            // string TcpIpNdpDelayFirstProbeTime handled just above.
            return HasTcpIpNdpDelayFirstProbeTimeValue ? (object) TcpIpNdpDelayFirstProbeTimeValue : null;
         }
         else if (propertyName == "TcpIpNdpDestinationCacheSize")
         {
            found = true;
            return TcpIpNdpDestinationCacheSize;
         }
         else if (propertyName == "TcpIpNdpDynamicHopLimitEnabled")
         {
            found = true;
            return TcpIpNdpDynamicHopLimitEnabled;
         }
         else if (propertyName == "TcpIpNdpDynamicMtuEnabled")
         {
            found = true;
            return TcpIpNdpDynamicMtuEnabled;
         }
         else if (propertyName == "TcpIpNdpDynamicReachableTimeEnabled")
         {
            found = true;
            return TcpIpNdpDynamicReachableTimeEnabled;
         }
         else if (propertyName == "TcpIpNdpDynamicRetransTimeEnabled")
         {
            found = true;
            return TcpIpNdpDynamicRetransTimeEnabled;
         }
         else if (propertyName == "TcpIpNdpMaxRandomFactor")
         {
            found = true;
            return TcpIpNdpMaxRandomFactor;
         }
         else if (propertyName == "TcpIpNdpMaxRtrSolicitationDelay")
         {
            found = true;
            // Flag-guarded read for an optional double: returns null when unset, otherwise the
            // boxed value.
            return HasTcpIpNdpMaxRtrSolicitationDelay ? (object) TcpIpNdpMaxRtrSolicitationDelay : null;
         }
         else if (propertyName == "TcpIpNdpMaxRtrSolicitations")
         {
            found = true;
            return TcpIpNdpMaxRtrSolicitations;
         }
         else if (propertyName == "TcpIpNdpMinRandomFactor")
         {
            found = true;
            return TcpIpNdpMinRandomFactor;
         }
         else if (propertyName == "TcpIpNdpNeighborUnreachabilityDetectionEnabled")
         {
            found = true;
            return TcpIpNdpNeighborUnreachabilityDetectionEnabled;
         }
         else if (propertyName == "TcpIpNdpNumMulticastSolicitations")
         {
            found = true;
            return TcpIpNdpNumMulticastSolicitations;
         }
         else if (propertyName == "TcpIpNdpNumUnicastSolicitations")
         {
            found = true;
            return TcpIpNdpNumUnicastSolicitations;
         }
         else if (propertyName == "TcpIpNdpPacketQueueEnabled")
         {
            found = true;
            return TcpIpNdpPacketQueueEnabled;
         }
         else if (propertyName == "TcpIpNdpPrefixListSize")
         {
            found = true;
            return TcpIpNdpPrefixListSize;
         }
         else if (propertyName == "TcpIpNdpRandomReachableTimeEnabled")
         {
            found = true;
            return TcpIpNdpRandomReachableTimeEnabled;
         }
         else if (propertyName == "TcpIpNdpRndRtrSolicitationDelayEnabled")
         {
            found = true;
            return TcpIpNdpRndRtrSolicitationDelayEnabled;
         }
         else if (propertyName == "TcpIpNdpRtrSolicitationInterval")
         {
            found = true;
            // Flag-guarded read for an optional double.
            return HasTcpIpNdpRtrSolicitationInterval ? (object) TcpIpNdpRtrSolicitationInterval : null;
         }
         else if (propertyName == "TcpIpNdpSlaacDadNumberOfTransmissions")
         {
            found = true;
            return TcpIpNdpSlaacDadNumberOfTransmissions;
         }
         else if (propertyName == "TcpIpNdpSlaacDadRetransmissionDelay")
         {
            found = true;
            // Flag-guarded read for an optional double.
            return HasTcpIpNdpSlaacDadRetransmissionDelay ? (object) TcpIpNdpSlaacDadRetransmissionDelay : null;
         }
         else if (propertyName == "TcpIpNdpSlaacDelayEnabled")
         {
            found = true;
            return TcpIpNdpSlaacDelayEnabled;
         }
         else if (propertyName == "TcpIpNdpSlaacOptimisticDadEnabled")
         {
            found = true;
            return TcpIpNdpSlaacOptimisticDadEnabled;
         }
         // Only reached when neither the base nor any branch knows the name; found is set to false
         // explicitly, overwriting whatever the base left in it.
         found = false;
         return null;
      }

      /// <summary>
      /// Name-based write, the counterpart of GetPropertyValue; returns true when the name was
      /// handled, whether or not the value was valid.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance, so any name it accepts is never seen by this
         // class.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         // Each name matches exactly one branch, and every branch returns true, so the chain stops
         // at the first match.
         if (propertyName == "TcpIpNdpDefaultReachableTime")
         {
            // Null clears an optional double by lowering its flag; the stored number is kept but
            // hidden.
            if (value == null)
            {
               // The setter of the value property is not called here, so no exception or value
               // change happens on a clear.
               HasTcpIpNdpDefaultReachableTime = false;
            }
            else
            {
               // An unboxing cast: the value must be a boxed double; a boxed int such as 5 throws
               // InvalidCastException instead of being converted.
               TcpIpNdpDefaultReachableTime = (double) value;
            }
            return true;
         }
         else if (propertyName == "TcpIpNdpDefaultRetransTimer")
         {
            if (value == null)
            {
               HasTcpIpNdpDefaultRetransTimer = false;
            }
            else
            {
               TcpIpNdpDefaultRetransTimer = (double) value;
            }
            // True is returned for both the clear and the assign path.
            return true;
         }
         else if (propertyName == "TcpIpNdpDefaultRouterListSize")
         {
            // The as cast turns any non-string value into null, so passing a number clears the
            // property instead of failing; the setter's validation then runs on that null.
            TcpIpNdpDefaultRouterListSize = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDefensiveProcessing")
         {
            // Same as-cast rule: a non-string argument ends up stored as null.
            TcpIpNdpDefensiveProcessing = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDelayFirstProbeTime")
         {
            TcpIpNdpDelayFirstProbeTime = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDelayFirstProbeTimeValue")
         {
            if (value == null)
            {
               HasTcpIpNdpDelayFirstProbeTimeValue = false;
            }
            else
            {
               // Unboxing cast; only a boxed double is accepted.
               TcpIpNdpDelayFirstProbeTimeValue = (double) value;
            }
            return true;
         }
         else if (propertyName == "TcpIpNdpDestinationCacheSize")
         {
            TcpIpNdpDestinationCacheSize = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDynamicHopLimitEnabled")
         {
            TcpIpNdpDynamicHopLimitEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDynamicMtuEnabled")
         {
            TcpIpNdpDynamicMtuEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDynamicReachableTimeEnabled")
         {
            TcpIpNdpDynamicReachableTimeEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpDynamicRetransTimeEnabled")
         {
            TcpIpNdpDynamicRetransTimeEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpMaxRandomFactor")
         {
            TcpIpNdpMaxRandomFactor = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpMaxRtrSolicitationDelay")
         {
            if (value == null)
            {
               HasTcpIpNdpMaxRtrSolicitationDelay = false;
            }
            else
            {
               // Unboxing cast; only a boxed double is accepted.
               TcpIpNdpMaxRtrSolicitationDelay = (double) value;
            }
            return true;
         }
         else if (propertyName == "TcpIpNdpMaxRtrSolicitations")
         {
            TcpIpNdpMaxRtrSolicitations = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpMinRandomFactor")
         {
            TcpIpNdpMinRandomFactor = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpNeighborUnreachabilityDetectionEnabled")
         {
            TcpIpNdpNeighborUnreachabilityDetectionEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpNumMulticastSolicitations")
         {
            TcpIpNdpNumMulticastSolicitations = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpNumUnicastSolicitations")
         {
            TcpIpNdpNumUnicastSolicitations = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpPacketQueueEnabled")
         {
            TcpIpNdpPacketQueueEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpPrefixListSize")
         {
            TcpIpNdpPrefixListSize = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpRandomReachableTimeEnabled")
         {
            TcpIpNdpRandomReachableTimeEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpRndRtrSolicitationDelayEnabled")
         {
            TcpIpNdpRndRtrSolicitationDelayEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpRtrSolicitationInterval")
         {
            if (value == null)
            {
               HasTcpIpNdpRtrSolicitationInterval = false;
            }
            else
            {
               // Unboxing cast; only a boxed double is accepted.
               TcpIpNdpRtrSolicitationInterval = (double) value;
            }
            return true;
         }
         else if (propertyName == "TcpIpNdpSlaacDadNumberOfTransmissions")
         {
            TcpIpNdpSlaacDadNumberOfTransmissions = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpSlaacDadRetransmissionDelay")
         {
            if (value == null)
            {
               HasTcpIpNdpSlaacDadRetransmissionDelay = false;
            }
            else
            {
               // Unboxing cast; only a boxed double is accepted.
               TcpIpNdpSlaacDadRetransmissionDelay = (double) value;
            }
            return true;
         }
         else if (propertyName == "TcpIpNdpSlaacDelayEnabled")
         {
            TcpIpNdpSlaacDelayEnabled = value as string;
            return true;
         }
         else if (propertyName == "TcpIpNdpSlaacOptimisticDadEnabled")
         {
            // Last handled name; a non-string value stores null as with the others.
            TcpIpNdpSlaacOptimisticDadEnabled = value as string;
            return true;
         }
         // False tells the caller that neither the base nor this class knows the name; nothing has
         // been changed.
         return false;
      }

      #endregion IPropertyServices

      #region IXmlFormat
 
      /// <summary>
      /// Writes the XML representation for the <see cref="IAutosarObject"/>s aggregated by this object.
      /// </summary>
      /// <param name="xmlWriter">A <see cref="XmlWriter"/> object.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its own child elements first, so they come before all NDP
         // elements in the output.
         base.WriteElementsAsXml(xmlWriter);

         // Optional doubles are written only when their flag is set, so an unset value produces no
         // element at all rather than an empty one or a zero.
         if (HasTcpIpNdpDefaultReachableTime)
         {
            // Every element is written in the AUTOSAR namespace given by
            // XmlFormatHelpers.ArNamespaceUrl; the reader matches only on LocalName.
            xmlWriter.WriteStartElement("TCP-IP-NDP-DEFAULT-REACHABLE-TIME", XmlFormatHelpers.ArNamespaceUrl);
            // The double is turned into text by DomainClassHelpers.Float64ToString rather than by
            // the writer, keeping one formatting path for all six doubles.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpDefaultReachableTime));
            xmlWriter.WriteEndElement();
         }
         if (HasTcpIpNdpDefaultRetransTimer)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DEFAULT-RETRANS-TIMER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpDefaultRetransTimer));
            xmlWriter.WriteEndElement();
         }
         // String properties are tested on the backing field; an empty string is not null, so it
         // still produces an empty element.
         if (_tcpIpNdpDefaultRouterListSize != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            // The stored text is written verbatim, including values that failed validation when
            // assigned.
            xmlWriter.WriteString(TcpIpNdpDefaultRouterListSize);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDefensiveProcessing != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DEFENSIVE-PROCESSING", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDefensiveProcessing);
            xmlWriter.WriteEndElement();
         }
         // The string-backed TcpIpNdpDelayFirstProbeTime and the double
         // TcpIpNdpDelayFirstProbeTimeValue are separate elements; both can appear, one after the
         // other.
         if (_tcpIpNdpDelayFirstProbeTime != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DELAY-FIRST-PROBE-TIME", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDelayFirstProbeTime);
            xmlWriter.WriteEndElement();
         }
         // Written directly after TCP-IP-NDP-DELAY-FIRST-PROBE-TIME, which is also where the
         // reader expects it.
         if (HasTcpIpNdpDelayFirstProbeTimeValue)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DELAY-FIRST-PROBE-TIME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpDelayFirstProbeTimeValue));
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDestinationCacheSize != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DESTINATION-CACHE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDestinationCacheSize);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDynamicHopLimitEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDynamicHopLimitEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDynamicMtuEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DYNAMIC-MTU-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDynamicMtuEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDynamicReachableTimeEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDynamicReachableTimeEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpDynamicRetransTimeEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpDynamicRetransTimeEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpMaxRandomFactor != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-MAX-RANDOM-FACTOR", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpMaxRandomFactor);
            xmlWriter.WriteEndElement();
         }
         // Flag-guarded double element; the flag, not the value, decides whether it appears.
         if (HasTcpIpNdpMaxRtrSolicitationDelay)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpMaxRtrSolicitationDelay));
            xmlWriter.WriteEndElement();
         }
         // Null-guarded string element.
         if (_tcpIpNdpMaxRtrSolicitations != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-MAX-RTR-SOLICITATIONS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpMaxRtrSolicitations);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpMinRandomFactor != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-MIN-RANDOM-FACTOR", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpMinRandomFactor);
            xmlWriter.WriteEndElement();
         }
         // Null-guarded string element.
         if (_tcpIpNdpNeighborUnreachabilityDetectionEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpNeighborUnreachabilityDetectionEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpNumMulticastSolicitations != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpNumMulticastSolicitations);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpNumUnicastSolicitations != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpNumUnicastSolicitations);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpPacketQueueEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-PACKET-QUEUE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpPacketQueueEnabled);
            xmlWriter.WriteEndElement();
         }
         // Null-guarded string element.
         if (_tcpIpNdpPrefixListSize != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-PREFIX-LIST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpPrefixListSize);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpRandomReachableTimeEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpRandomReachableTimeEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpRndRtrSolicitationDelayEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpRndRtrSolicitationDelayEnabled);
            xmlWriter.WriteEndElement();
         }
         // Flag-guarded double element.
         if (HasTcpIpNdpRtrSolicitationInterval)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-RTR-SOLICITATION-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpRtrSolicitationInterval));
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpSlaacDadNumberOfTransmissions != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpSlaacDadNumberOfTransmissions);
            xmlWriter.WriteEndElement();
         }
         // Flag-guarded double element.
         if (HasTcpIpNdpSlaacDadRetransmissionDelay)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpIpNdpSlaacDadRetransmissionDelay));
            xmlWriter.WriteEndElement();
         }
         if (_tcpIpNdpSlaacDelayEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-SLAAC-DELAY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpSlaacDelayEnabled);
            xmlWriter.WriteEndElement();
         }
         // The last element written; the order from the first element to this one must stay in
         // step with ReadElementsFromXml.
         if (_tcpIpNdpSlaacOptimisticDadEnabled != null)
         {
            xmlWriter.WriteStartElement("TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TcpIpNdpSlaacOptimisticDadEnabled);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the XML representation for a <see cref="Ipv6NdpProps"/> instance.
      /// </summary>
      /// <param name="xmlReader">A <see cref="XmlReader"/> object.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class reads its own elements first and leaves the reader on the next node,
         // which is where the NDP checks begin.
         base.ReadElementsFromXml(xmlReader);

         // Each element is tried once, in the same order the writer uses; if the current node is
         // not this element, the block is skipped, and an element that appears out of order is
         // left unread when the method returns.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DEFAULT-REACHABLE-TIME"))
         {
            // For an empty element such as a self-closing TCP-IP-NDP-DEFAULT-REACHABLE-TIME tag,
            // no value is assigned, so the flag stays as it was.
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the start tag to its content so the helper and ReadContentAsDouble see
               // the text node.
               xmlReader.Read();
               // Passes this object and the element name to XmlFormatUtilities.CheckTextNode
               // before the content is read.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DEFAULT-REACHABLE-TIME");
               // ReadContentAsDouble parses the text in XML Schema double format, independent of
               // culture, and leaves the reader on the end tag; for "30" the setter stores 30.0
               // and raises the Has flag.
               TcpIpNdpDefaultReachableTime = xmlReader.ReadContentAsDouble();
            }
            // This Read steps past the end tag, or past the empty element, so the next check sees
            // the following sibling.
            xmlReader.Read();
         }
         // Same pattern as the previous element: match by local name, read the text if present,
         // then step past.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DEFAULT-RETRANS-TIMER"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DEFAULT-RETRANS-TIMER");
               // Assigning through the property raises the Has flag, so a value read here is
               // written back by WriteElementsAsXml.
               TcpIpNdpDefaultRetransTimer = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         // First string element; the same match, read and advance steps apply with
         // ReadContentAsString.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE");
               // Assigning through the setter runs the positive-integer check, so an invalid value
               // in the file is reported during reading but still loaded.
               TcpIpNdpDefaultRouterListSize = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DEFENSIVE-PROCESSING"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DEFENSIVE-PROCESSING");
               // The boolean check runs on the read text; a failing value is reported and kept.
               TcpIpNdpDefensiveProcessing = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME");
               TcpIpNdpDelayFirstProbeTime = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Matched only after TCP-IP-NDP-DELAY-FIRST-PROBE-TIME has been tried, mirroring the
         // write order.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME-VALUE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME-VALUE");
               // Parsed as a double; text that is not a valid XML double makes ReadContentAsDouble
               // throw instead of being stored.
               TcpIpNdpDelayFirstProbeTimeValue = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DESTINATION-CACHE-SIZE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DESTINATION-CACHE-SIZE");
               TcpIpNdpDestinationCacheSize = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED");
               // An empty element leaves this string null, so it is not written back out.
               TcpIpNdpDynamicHopLimitEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DYNAMIC-MTU-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DYNAMIC-MTU-ENABLED");
               TcpIpNdpDynamicMtuEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED");
               TcpIpNdpDynamicReachableTimeEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED");
               TcpIpNdpDynamicRetransTimeEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // String element with a positive-integer check on assignment.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-MAX-RANDOM-FACTOR"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-MAX-RANDOM-FACTOR");
               TcpIpNdpMaxRandomFactor = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Double element; after reading, its Has flag is true.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY");
               // Parsed as an XML Schema double; invalid text throws rather than clearing the
               // flag.
               TcpIpNdpMaxRtrSolicitationDelay = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-MAX-RTR-SOLICITATIONS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-MAX-RTR-SOLICITATIONS");
               TcpIpNdpMaxRtrSolicitations = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-MIN-RANDOM-FACTOR"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-MIN-RANDOM-FACTOR");
               TcpIpNdpMinRandomFactor = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // String element with a boolean check on assignment.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED");
               TcpIpNdpNeighborUnreachabilityDetectionEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS");
               TcpIpNdpNumMulticastSolicitations = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS");
               TcpIpNdpNumUnicastSolicitations = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-PACKET-QUEUE-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-PACKET-QUEUE-ENABLED");
               TcpIpNdpPacketQueueEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // String element with a positive-integer check on assignment.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-PREFIX-LIST-SIZE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-PREFIX-LIST-SIZE");
               TcpIpNdpPrefixListSize = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED");
               TcpIpNdpRandomReachableTimeEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED");
               TcpIpNdpRndRtrSolicitationDelayEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Double element; the flag is only raised when the element has content.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-RTR-SOLICITATION-INTERVAL"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-RTR-SOLICITATION-INTERVAL");
               // Parsed as an XML Schema double and stored with its flag raised.
               TcpIpNdpRtrSolicitationInterval = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS");
               TcpIpNdpSlaacDadNumberOfTransmissions = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Double element; the sixth and last optional double in the sequence.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY");
               // Parsed as an XML Schema double and stored with its flag raised.
               TcpIpNdpSlaacDadRetransmissionDelay = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-SLAAC-DELAY-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-SLAAC-DELAY-ENABLED");
               TcpIpNdpSlaacDelayEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Last check in the sequence; whatever node the reader is on after this block is left for
         // the caller.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED");
               // Read as text and passed through the boolean check, as with the other ten
               // boolean-checked settings.
               TcpIpNdpSlaacOptimisticDadEnabled = xmlReader.ReadContentAsString();
            }
            // Steps past this last element so the caller continues at the node that follows it.
            xmlReader.Read();
         }
      }
      #endregion IXmlFormat
   }
   #endregion Class Ipv6NdpProps
}
