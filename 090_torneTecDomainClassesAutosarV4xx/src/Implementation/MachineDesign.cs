/*
 * Holds the data of one machine design element in an AUTOSAR model and moves it between memory,
 * name-based property access and XML. Three optional scalars (AccessControl, PnResetTimer,
 * PncPrepareSleepTimer) each pair a value field with a has-flag, and eight child collections are
 * created on first access with this object as owner. GetPropertyValue and SetPropertyValue defer
 * to the base class first. The name indexer, AcceptVisitor and DeleteChild walk inherited and own
 * members in fixed orders. WriteElementsAsXml and ReadElementsFromXml handle the same twelve
 * elements in the same order, so the reader only picks up elements that appear in that sequence.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define requirements on a Machine
	///            in the context of designing a system.
	/// </summary>
	public class MachineDesign : AutosarIdentifiableObject, IMachineDesign
	{
		#region fields

		/// <summary>
		/// Optional variation point child. The setter makes this object its parent, and it is the
		/// last source the name indexer searches.
		/// </summary>
		private IVariationPoint _variationPoint;


		/// <summary>
		/// Value of the optional AccessControl property. It counts as set only while
		/// _hasAccessControl is true, so a value left here after the flag is cleared is ignored by
		/// the getter, GetPropertyValue and the XML writer.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.AccessControlEnum _accessControl;
		/// <summary>
		/// Set by the AccessControl setter. Cleared by HasAccessControl = false or by
		/// SetPropertyValue with null. The getter throws while it is false.
		/// </summary>
		private bool _hasAccessControl;


		/// <summary>
		/// Each collection field below stays null until its property is first read. The getter then
		/// creates it with this object as owner, so even counting, searching or visiting the
		/// collection allocates it.
		/// </summary>
		private IMachineDesign_CommunicationConnectorsCollection _communicationConnectors;


		private IMachineDesign_CommunicationControllersCollection _communicationControllers;


		private ICryptoKeySlotDesignCollection _cryptoKeySlots;


		private IEthIpPropsObjectRefCollection _ethIpPropsRefs;


		private IDoIpFunctionalClusterDesignCollection _functionalClusterDesigns;


		/// <summary>
		/// Meaningful only while _hasPnResetTimer is true. It is written to XML with
		/// DomainClassHelpers.Float64ToString and read back with ReadContentAsDouble.
		/// </summary>
		private double _pnResetTimer;
		private bool _hasPnResetTimer;


		/// <summary>
		/// Same pattern as _pnResetTimer, with its own flag, _hasPncPrepareSleepTimer.
		/// </summary>
		private double _pncPrepareSleepTimer;
		private bool _hasPncPrepareSleepTimer;


		private ISomeipServiceDiscoveryCollection _serviceDiscoveryConfigs;


		private IEthTcpIpIcmpPropsObjectRefCollection _tcpIpIcmpPropsRefs;


		private IEthTcpIpPropsObjectRefCollection _tcpIpPropsRefs;

		/// <summary>
		/// Static, so every MachineDesign instance shares one descriptor. It is built on the first
		/// read of TypeDescriptor and not rebuilt afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion
		#region constructors

		/// <summary>
		/// Initializes a new instance of the MachineDesign class.
		/// </summary>
		public MachineDesign()
		{	
		}

		/// <summary>
		/// Initializes a new instance of the MachineDesign class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public MachineDesign(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the MachineDesign class.
		/// </summary>
		/// <param name="shortName">Value of short name.</param>
		public MachineDesign(string shortName) : base(shortName)
		{
		}

		#endregion
		#region properties


        /// <summary>
        /// A container which holds a variation point and binding time information for the aggregated meta-class.
        /// </summary>
        public IVariationPoint VariationPoint
        {
			get { return _variationPoint; }
			// Assigning a non-null value sets the new child's ParentElement to this object.
			// Assigning null only drops the reference and leaves the previous child's
			// ParentElement unchanged.
			set { 
				_variationPoint = value; 
				if (value != null) ((IAutosarObjectBase)value).ParentElement = this; 
			}
        }


        /// <summary>
        /// This attribute defines who is allowed to access this resource over the MCD-2 MC interface.  This is the master control of the concept, which operates combined with the AccessControlAdministrationDesign and the AccessControlResourceDesign.
        /// </summary>
		public AccessControlEnum AccessControl
		{
			get 
			{
				// An unset optional value is reported by an exception rather than by a default
				// value, so callers test HasAccessControl first. GetPropertyValue and
				// WriteElementsAsXml both do this.
				if (!_hasAccessControl)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MachineDesign.AccessControl' failed. A value must be assigned first.");				
				}
				return _accessControl;	
			}
			// Any assignment marks the property as set, including the enum's default member.
			set 
			{ 
				_accessControl = value; 
				_hasAccessControl = true;
			}
		}
		
		/// <summary>
		/// Indicates if optional property AccessControl has a value assigned.
		/// </summary>
		public bool HasAccessControl
		{
			get { return _hasAccessControl; }
			// Setting the flag to false keeps the stored value. Setting it to true without
			// assigning exposes whatever the field holds, which is the enum's default if nothing
			// was ever assigned.
			set { _hasAccessControl = value; }		
		}

        /// <summary>
        /// This association defines the CommunicationConnectors available in a Machine.
        /// </summary>
        public IMachineDesign_CommunicationConnectorsCollection CommunicationConnectors
        {
			get {
				// Created once with this object as owner. Every later read returns the same
				// instance, so references that callers keep stay attached to this object.
				if (_communicationConnectors == null) _communicationConnectors = new MachineDesign_CommunicationConnectorsCollection(this);
				return _communicationConnectors; 
			}
        }


        /// <summary>
        /// This association identifies the CommunicationControllers available in a Machine.
        /// </summary>
        public IMachineDesign_CommunicationControllersCollection CommunicationControllers
        {
			get {
				// Same lazy creation. XML reading fills this collection through its type-specific
				// AddNew methods, one per controller element name.
				if (_communicationControllers == null) _communicationControllers = new MachineDesign_CommunicationControllersCollection(this);
				return _communicationControllers; 
			}
        }
 

        /// <summary>
        /// This association defines CryptoKeySlots which are available on the Machine.
        /// </summary>
        public ICryptoKeySlotDesignCollection CryptoKeySlots
        {
			get {
				// Items are written to XML after a cast to the concrete CryptoKeySlotDesign class,
				// so the writer expects that class in this collection.
				if (_cryptoKeySlots == null) _cryptoKeySlots = new CryptoKeySlotDesignCollection(this);
				return _cryptoKeySlots; 
			}
        }
 

        /// <summary>
        /// This association identifies the Ethernet Internet Protocol parameter sets available in a Machine.
        /// </summary>
        public IEthIpPropsObjectRefCollection EthIpPropsRefs
        {
			get {
				// The name indexer does not search this collection. DeleteChild checks it after
				// the owned collections CommunicationConnectors through FunctionalClusterDesigns.
				if (_ethIpPropsRefs == null) _ethIpPropsRefs = new EthIpPropsObjectRefCollection(this);
				return _ethIpPropsRefs; 
			}
        }
 

        /// <summary>
        /// This association identifies the DoIP logical entities and their UDP message handling configuration available in a Machine.
        /// </summary>
        public IDoIpFunctionalClusterDesignCollection FunctionalClusterDesigns
        {
			get {
				// Searched by the name indexer after CryptoKeySlots. The XML writer casts its
				// items to the concrete DoIpFunctionalClusterDesign class.
				if (_functionalClusterDesigns == null) _functionalClusterDesigns = new DoIpFunctionalClusterDesignCollection(this);
				return _functionalClusterDesigns; 
			}
        }
 

        /// <summary>
        /// This  state deletes all amp bus messages and changes to the state normal. When entering this timer is started and on expiration the state is switched to normal.
        /// </summary>
		public double PnResetTimer
		{
			get 
			{
				// Same set-before-read rule as AccessControl: the getter throws until a value is
				// assigned.
				if (!_hasPnResetTimer)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MachineDesign.PnResetTimer' failed. A value must be assigned first.");				
				}
				return _pnResetTimer;	
			}
			set 
			{ 
				// No range check is made, so 0.0, negative values and NaN are stored as given and
				// mark the property as set.
				_pnResetTimer = value; 
				_hasPnResetTimer = true;
			}
		}
		
		/// <summary>
		/// Indicates if optional property PnResetTimer has a value assigned.
		/// </summary>
		public bool HasPnResetTimer
		{
			get { return _hasPnResetTimer; }
			// Clearing the flag keeps the old number. Setting it to true without assigning exposes
			// 0.0 if nothing was ever stored.
			set { _hasPnResetTimer = value; }		
		}
 

        /// <summary>
        /// This Timer is used only in the state lightsleep. After expiration of this timer the state is switched to prepare sleep. The timer is configurable and can be reset or stared from different states.
        /// </summary>
		public double PncPrepareSleepTimer
		{
			get 
			{
				if (!_hasPncPrepareSleepTimer)
				{
					// Thrown for the same reason as in PnResetTimer. GetPropertyValue avoids it by
					// returning null when HasPncPrepareSleepTimer is false.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MachineDesign.PncPrepareSleepTimer' failed. A value must be assigned first.");				
				}
				return _pncPrepareSleepTimer;	
			}
			set 
			{ 
				// Stored as given; the reader assigns through this setter, so reading the element
				// also sets the flag.
				_pncPrepareSleepTimer = value; 
				_hasPncPrepareSleepTimer = true;
			}
		}
		
		/// <summary>
		/// Indicates if optional property PncPrepareSleepTimer has a value assigned.
		/// </summary>
		public bool HasPncPrepareSleepTimer
		{
			get { return _hasPncPrepareSleepTimer; }
			set { _hasPncPrepareSleepTimer = value; }		
		}
 

        /// <summary>
        /// This association is used to define the Service Discovery configs available in a Machine.
        /// </summary>
        public ISomeipServiceDiscoveryCollection ServiceDiscoveryConfigs
        {
			get {
				// DeleteChild checks this collection last, and its branch there returns whether or
				// not an object was given.
				if (_serviceDiscoveryConfigs == null) _serviceDiscoveryConfigs = new SomeipServiceDiscoveryCollection(this);
				return _serviceDiscoveryConfigs; 
			}
        }
 

        /// <summary>
        /// This association identifies the Internet Control Message Protocol (IMCP) parameter sets available in a Machine.
        /// </summary>
        public IEthTcpIpIcmpPropsObjectRefCollection TcpIpIcmpPropsRefs
        {
			get {
				// Like EthIpPropsRefs, this collection is not searched by the name indexer.
				if (_tcpIpIcmpPropsRefs == null) _tcpIpIcmpPropsRefs = new EthTcpIpIcmpPropsObjectRefCollection(this);
				return _tcpIpIcmpPropsRefs; 
			}
        }
 

        /// <summary>
        /// This association identifies the Transmission Control Protocol (TCP) parameter sets available in a Machine.
        /// </summary>
        public IEthTcpIpPropsObjectRefCollection TcpIpPropsRefs
        {
			get {
				// The last element written by WriteElementsAsXml and the last one tested by
				// ReadElementsFromXml.
				if (_tcpIpPropsRefs == null) _tcpIpPropsRefs = new EthTcpIpPropsObjectRefCollection(this);
				return _tcpIpPropsRefs; 
			}
        }
 

		/// <summary>
		/// An indexer providing direct access to a contained sub AUTOSAR element by its short name.
		/// </summary>
		/// <param name="shortName">The short name of the searched sub AUTOSAR element.</param>
		/// <returns>The sub AUTOSAR element found, if any. Otherwise null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{ 
				// Searches the own collections CommunicationConnectors, CommunicationControllers,
				// CryptoKeySlots and FunctionalClusterDesigns, then the inherited Desc, AdminData,
				// Introduction and Annotations, then VariationPoint. The first non-null hit wins,
				// so if two children share a short name, the one earlier in this order is
				// returned. Reading these collection properties here creates any that were still
				// null.
				IAutosarReferrableObject result = CommunicationConnectors[shortName];
				if(result != null) return result;
				result = CommunicationControllers[shortName];
				if(result != null) return result;
				result = CryptoKeySlots[shortName];
				if(result != null) return result;
				result = FunctionalClusterDesigns[shortName];
				if(result != null) return result;
				// Desc, AdminData, Introduction and VariationPoint are each checked for null
				// before being asked. Annotations is asked directly.
				if(Desc != null) 
				{
					result = Desc[shortName];
					if(result != null) return result;
				}
				if(AdminData != null) 
				{
					result = AdminData[shortName];
					if(result != null) return result;
				}
				if(Introduction != null) 
				{
					result = Introduction[shortName];
					if(result != null) return result;
				}
				result = Annotations[shortName];
				if(result != null) return result;
				if(VariationPoint != null) 
				{
					result = VariationPoint[shortName];
					if(result != null) return result;
				}
				return null;
			}
		}
		#endregion
		
		#region methods

        /// <summary>
        /// Creates a <see cref="IVariationPoint">VariationPoint</see> element.
        /// </summary>
        /// <returns><see cref="IVariationPoint">VariationPoint element</see></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the factory. Assigning
            // through the property makes this object its parent before the child is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


		/// <summary>
		/// Handles an call from the visitor and calls the right visitor function for a class.
		/// </summary>
		/// <param name="visitor">The calling visitor.</param>
		/// <param name="role">Property name of parent object.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything below it, so the visitor never
			// sees it and the level counter is left untouched.
			if (IsDeleted) return;

			// The visitor sees this object before its children, under the role name given by the
			// parent.
			visitor.Visit(this, role);
			// Children are visited one level deeper, and each child call is guarded by
			// CurrentLevel <= MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, the increment
			// makes it 1, every guard fails and only this object is visited. With MaxLevel 1 the
			// direct children are visited as well.
			visitor.CurrentLevel++;

			// Inherited members come first, in the order ShortNameFragments, LongName, Desc,
			// AdminData, Introduction, Annotations. Null members and empty collections are not
			// visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Own collections follow in the order of their XML elements. The Count checks create
			// any collection that was still null.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectors.Count > 0) CommunicationConnectors.AcceptVisitor(visitor, "CommunicationConnectors");
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationControllers.Count > 0) CommunicationControllers.AcceptVisitor(visitor, "CommunicationControllers");
			if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoKeySlots.Count > 0) CryptoKeySlots.AcceptVisitor(visitor, "CryptoKeySlots");
			if (visitor.CurrentLevel <= visitor.MaxLevel && EthIpPropsRefs.Count > 0) EthIpPropsRefs.AcceptVisitor(visitor, "EthIpPropsRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && FunctionalClusterDesigns.Count > 0) FunctionalClusterDesigns.AcceptVisitor(visitor, "FunctionalClusterDesigns");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceDiscoveryConfigs.Count > 0) ServiceDiscoveryConfigs.AcceptVisitor(visitor, "ServiceDiscoveryConfigs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TcpIpIcmpPropsRefs.Count > 0) TcpIpIcmpPropsRefs.AcceptVisitor(visitor, "TcpIpIcmpPropsRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TcpIpPropsRefs.Count > 0) TcpIpPropsRefs.AcceptVisitor(visitor, "TcpIpPropsRefs");
			// Restores the level, so siblings visited after this object start at the same depth.
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region properties interface

		/// <summary>
		/// Gets the type descriptor with all meta data of the class.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Built on first access only. The same object is returned on every later call,
				// from every instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(MachineDesign));
					_typeDescriptor.XsdName = "MACHINE-DESIGN";
					_typeDescriptor.QualifiedName = "MachineDesign";
					_typeDescriptor.Description = "This meta-class represents the ability to define requirements on a Machine in the context of designing a system.";
					_typeDescriptor.RecommendedPackage = "MachineDesigns";
					// Points to the descriptor of AutosarIdentifiableObject, the class this type
					// derives from.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
					// Each realized interface is added as the static descriptor of a helper class,
					// and the order of additions is the order of the list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// own properties.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Own property descriptors are not created here but taken by name from helper
					// descriptors: VariationPoint from IHasVariationPointHelper and the rest from
					// IMachineDesignHelper. They are added in the same order in which the XML
					// writer emits the elements.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["AccessControl"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectors"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["CommunicationControllers"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlots"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["EthIpPropsRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["FunctionalClusterDesigns"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["PnResetTimer"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["PncPrepareSleepTimer"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["ServiceDiscoveryConfigs"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpPropsRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor.PropertyDescriptors["TcpIpPropsRefs"]);
				}
				return _typeDescriptor;
			}
        }

		/// <summary>
		/// Gets the type descriptor of this instance.
		/// </summary>
		/// <returns>Type descriptor instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so a caller holding only a base-typed
            // reference gets the MachineDesign metadata.
            return TypeDescriptor;
        }


		/// <summary>
		/// Gets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">True if property name has been found else false.</param>
		/// <returns>Value of property when found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class handles the inherited property names first. Only when it reports not
			// found are this class's names tried, so a name known to both resolves to the base
			// value.
			object baseResult = base.GetPropertyValue(propertyName, ref found);
			if (found) return baseResult;

			// Names are compared with case-sensitive ordinal equality. Optional scalars return
			// null when unset instead of calling the throwing getter, and a set value comes back
			// boxed; for example, PnResetTimer 0.5 comes back as a boxed double 0.5. Collection
			// names return the live collection, creating it if needed, so changes made through it
			// affect this object.
			if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
			else if (propertyName == "AccessControl") { found = true; if (HasAccessControl) return AccessControl; else return null; }
			else if (propertyName == "CommunicationConnectors") { found = true; return CommunicationConnectors; }
			else if (propertyName == "CommunicationControllers") { found = true; return CommunicationControllers; }
			else if (propertyName == "CryptoKeySlots") { found = true; return CryptoKeySlots; }
			else if (propertyName == "EthIpPropsRefs") { found = true; return EthIpPropsRefs; }
			else if (propertyName == "FunctionalClusterDesigns") { found = true; return FunctionalClusterDesigns; }
			else if (propertyName == "PnResetTimer") { found = true; if (HasPnResetTimer) return PnResetTimer; else return null; }
			else if (propertyName == "PncPrepareSleepTimer") { found = true; if (HasPncPrepareSleepTimer) return PncPrepareSleepTimer; else return null; }
			else if (propertyName == "ServiceDiscoveryConfigs") { found = true; return ServiceDiscoveryConfigs; }
			else if (propertyName == "TcpIpIcmpPropsRefs") { found = true; return TcpIpIcmpPropsRefs; }
			else if (propertyName == "TcpIpPropsRefs") { found = true; return TcpIpPropsRefs; }
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Property value.</param>
		/// <returns>True if value could be set to the property else false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited names are tried first; a true result from the base class ends the call.
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// A value that is not an IVariationPoint becomes null through the as-cast. For
			// optional scalars, null clears the has-flag and keeps the old value. Any other value
			// is unboxed with a direct cast, so it must be exactly an AccessControlEnum or a
			// double; a boxed int 5 for PnResetTimer throws InvalidCastException. Each collection
			// is cleared first and then refilled in the enumerable's order. If the value is null
			// or of another element type, the as-cast yields null and the foreach throws after the
			// clear has already happened.
			if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
			else if (propertyName == "AccessControl") { if (value == null) { HasAccessControl = false; return true; } else { AccessControl = (AccessControlEnum)value; return true; } }
			else if (propertyName == "CommunicationConnectors") { CommunicationConnectors.Clear(); foreach (var v in value as IEnumerable<IMachineDesign_CommunicationConnector>) CommunicationConnectors.Add(v); return true; }
			else if (propertyName == "CommunicationControllers") { CommunicationControllers.Clear(); foreach (var v in value as IEnumerable<IMachineDesign_CommunicationController>) CommunicationControllers.Add(v); return true; }
			else if (propertyName == "CryptoKeySlots") { CryptoKeySlots.Clear(); foreach (var v in value as IEnumerable<ICryptoKeySlotDesign>) CryptoKeySlots.Add(v); return true; }
			else if (propertyName == "EthIpPropsRefs") { EthIpPropsRefs.Clear(); foreach (var v in value as IEnumerable<IEthIpPropsObjectRef>) EthIpPropsRefs.Add(v); return true; }
			else if (propertyName == "FunctionalClusterDesigns") { FunctionalClusterDesigns.Clear(); foreach (var v in value as IEnumerable<IDoIpFunctionalClusterDesign>) FunctionalClusterDesigns.Add(v); return true; }
			else if (propertyName == "PnResetTimer") { if (value == null) { HasPnResetTimer = false; return true; } else { PnResetTimer = (double)value; return true; } }
			else if (propertyName == "PncPrepareSleepTimer") { if (value == null) { HasPncPrepareSleepTimer = false; return true; } else { PncPrepareSleepTimer = (double)value; return true; } }
			else if (propertyName == "ServiceDiscoveryConfigs") { ServiceDiscoveryConfigs.Clear(); foreach (var v in value as IEnumerable<ISomeipServiceDiscovery>) ServiceDiscoveryConfigs.Add(v); return true; }
			else if (propertyName == "TcpIpIcmpPropsRefs") { TcpIpIcmpPropsRefs.Clear(); foreach (var v in value as IEnumerable<IEthTcpIpIcmpPropsObjectRef>) TcpIpIcmpPropsRefs.Add(v); return true; }
			else if (propertyName == "TcpIpPropsRefs") { TcpIpPropsRefs.Clear(); foreach (var v in value as IEnumerable<IEthTcpIpPropsObjectRef>) TcpIpPropsRefs.Add(v); return true; }
			// Unknown name: nothing is changed and false tells the caller the name was not
			// handled.
			return false;
		}

		/// <summary>
		/// Removes a child object from the parent object. The removed child object is marked as deleted before it is removed from the parent object.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object for which the parent object has to be removed.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
				// Calls the child's DeleteChild with null, which in this class's convention
				// removes all of that object's children. This happens before the child itself is
				// flagged.
				objectToBeDeleted.DeleteChild(null);
				// The flag is set before the search below, so an object that turns out not to be a
				// child is already marked deleted when the exception is thrown.
				objectToBeDeleted.IsDeleted = true;
			}
			// For a non-null argument, the first slot that holds it is cleared and the method
			// returns, so the slots are searched in this order. An object of another type makes
			// the as-cast yield null, and Contains is then asked about null.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Single-valued members are matched by reference and simply set to null.
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
			// Service discovery is handled at the end, after the collections.
			if (objectToBeDeleted == null || CommunicationConnectors.Contains(objectToBeDeleted as IMachineDesign_CommunicationConnector)) { CommunicationConnectors.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Collections are asked to remove the object through their own DeleteChild. With a
			// null argument they are given null, as is every branch in this method.
			if (objectToBeDeleted == null || CommunicationControllers.Contains(objectToBeDeleted as IMachineDesign_CommunicationController)) { CommunicationControllers.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || CryptoKeySlots.Contains(objectToBeDeleted as ICryptoKeySlotDesign)) { CryptoKeySlots.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || FunctionalClusterDesigns.Contains(objectToBeDeleted as IDoIpFunctionalClusterDesign)) { FunctionalClusterDesigns.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || EthIpPropsRefs.Contains(objectToBeDeleted as IEthIpPropsObjectRef)) { EthIpPropsRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || TcpIpIcmpPropsRefs.Contains(objectToBeDeleted as IEthTcpIpIcmpPropsObjectRef)) { TcpIpIcmpPropsRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || TcpIpPropsRefs.Contains(objectToBeDeleted as IEthTcpIpPropsObjectRef)) { TcpIpPropsRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// This return is unconditional. With a null argument the method ends here after
			// clearing every slot, so the exception below is reached only for a non-null object
			// found in no slot.
			if (objectToBeDeleted == null || ServiceDiscoveryConfigs.Contains(objectToBeDeleted as ISomeipServiceDiscovery)) { ServiceDiscoveryConfigs.DeleteChild(objectToBeDeleted); return; }
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");		
		}
		#endregion
		
		#region read/write methods

		/// <summary>
		/// Writes all element and attribute data as XML. It is called by the default <see cref="WriteAsXml"/> implementation.
		/// </summary>
		/// <param name="xmlWriter">Instance of XmlWriter.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, then this class's twelve elements in a fixed
			// order that ReadElementsFromXml expects. Each element is written only when set or
			// non-empty, so unset optional values and empty collections produce no element at all.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null) 
			{
				// The wrapper element is written here; the child writes only its own content
				// inside it.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasAccessControl) 
			{
				xmlWriter.WriteStartElement("ACCESS-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
				// Written as the enum member's name through ToString. The reader turns it back
				// into a value with TryParseEnum.
				xmlWriter.WriteString(AccessControl.ToString());
				xmlWriter.WriteEndElement();
			}
			if (CommunicationConnectors.Count > 0) 
			{
				// The plural wrapper is opened once around all items and closed after the loop.
				xmlWriter.WriteStartElement("COMMUNICATION-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var objectToWrite in CommunicationConnectors)  
				{
					// Each connector is written in an element named after the interface it
					// implements. Every while loop ends with break, so it acts as an if test. An
					// object implementing two of these interfaces is written once per match, and
					// one implementing none is skipped without error.
					while (objectToWrite is ICanCommunicationConnector)
					{
						// Each block declares its own parameterData, which is possible because
						// each while body is a separate scope.
						var parameterData = (ICanCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IEthernetCommunicationConnector)
					{
						var parameterData = (IEthernetCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IFlexrayCommunicationConnector)
					{
						var parameterData = (IFlexrayCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is ILinCommunicationConnector)
					{
						var parameterData = (ILinCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("LIN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is ITtcanCommunicationConnector)
					{
						var parameterData = (ITtcanCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IUserDefinedCommunicationConnector)
					{
						var parameterData = (IUserDefinedCommunicationConnector)objectToWrite;
						xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (CommunicationControllers.Count > 0) 
			{
				xmlWriter.WriteStartElement("COMMUNICATION-CONTROLLERS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var objectToWrite in CommunicationControllers)  
				{
					// Same dispatch as for the connectors, with LIN split into separate LIN-MASTER
					// and LIN-SLAVE elements.
					while (objectToWrite is ICanCommunicationController)
					{
						var parameterData = (ICanCommunicationController)objectToWrite;
						xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IEthernetCommunicationController)
					{
						var parameterData = (IEthernetCommunicationController)objectToWrite;
						xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IFlexrayCommunicationController)
					{
						var parameterData = (IFlexrayCommunicationController)objectToWrite;
						xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is ILinMaster)
					{
						var parameterData = (ILinMaster)objectToWrite;
						xmlWriter.WriteStartElement("LIN-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is ILinSlave)
					{
						var parameterData = (ILinSlave)objectToWrite;
						xmlWriter.WriteStartElement("LIN-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is ITtcanCommunicationController)
					{
						var parameterData = (ITtcanCommunicationController)objectToWrite;
						xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
					while (objectToWrite is IUserDefinedCommunicationController)
					{
						var parameterData = (IUserDefinedCommunicationController)objectToWrite;
						xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						parameterData.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						break;
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (CryptoKeySlots.Count > 0) 
			{
				xmlWriter.WriteStartElement("CRYPTO-KEY-SLOTS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete CryptoKeySlotDesign class, so an
				// item of another class implementing the interface throws InvalidCastException
				// here.
				foreach (CryptoKeySlotDesign objectToWrite in CryptoKeySlots) 
				{
					xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-DESIGN", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (EthIpPropsRefs.Count > 0) 
			{
				xmlWriter.WriteStartElement("ETH-IP-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Reference items are written through their interface type without a cast.
				foreach (var objectToWrite in EthIpPropsRefs) 
				{
					xmlWriter.WriteStartElement("ETH-IP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (FunctionalClusterDesigns.Count > 0) 
			{
				xmlWriter.WriteStartElement("FUNCTIONAL-CLUSTER-DESIGNS", XmlFormatHelpers.ArNamespaceUrl);
				// Cast to the concrete DoIpFunctionalClusterDesign class, with the same
				// InvalidCastException rule as for CryptoKeySlots.
				foreach (DoIpFunctionalClusterDesign objectToWrite in FunctionalClusterDesigns) 
				{
					xmlWriter.WriteStartElement("DO-IP-FUNCTIONAL-CLUSTER-DESIGN", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasPnResetTimer) 
			{
				xmlWriter.WriteStartElement("PN-RESET-TIMER", XmlFormatHelpers.ArNamespaceUrl);
				// Written through DomainClassHelpers.Float64ToString and read back with
				// XmlReader.ReadContentAsDouble, so both sides must agree on the number format.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PnResetTimer));
				xmlWriter.WriteEndElement();
			}
			if (HasPncPrepareSleepTimer) 
			{
				xmlWriter.WriteStartElement("PNC-PREPARE-SLEEP-TIMER", XmlFormatHelpers.ArNamespaceUrl);
				// Only written while HasPncPrepareSleepTimer is true, so a cleared timer
				// disappears from the output even though its field still holds a number.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PncPrepareSleepTimer));
				xmlWriter.WriteEndElement();
			}
			if (ServiceDiscoveryConfigs.Count > 0) 
			{
				xmlWriter.WriteStartElement("SERVICE-DISCOVERY-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				// Cast to the concrete SomeipServiceDiscovery class, and each item is wrapped in a
				// SOMEIP-SERVICE-DISCOVERY element.
				foreach (SomeipServiceDiscovery objectToWrite in ServiceDiscoveryConfigs) 
				{
					xmlWriter.WriteStartElement("SOMEIP-SERVICE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TcpIpIcmpPropsRefs.Count > 0) 
			{
				// Each ICMP reference gets its own TCP-IP-ICMP-PROPS-REF wrapper inside the plural
				// element.
				xmlWriter.WriteStartElement("TCP-IP-ICMP-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var objectToWrite in TcpIpIcmpPropsRefs) 
				{
					xmlWriter.WriteStartElement("TCP-IP-ICMP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TcpIpPropsRefs.Count > 0) 
			{
				// Written last, matching the last block of ReadElementsFromXml.
				xmlWriter.WriteStartElement("TCP-IP-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var objectToWrite in TcpIpPropsRefs) 
				{
					xmlWriter.WriteStartElement("TCP-IP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
					objectToWrite.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all element and attribute data from XML. It is called by the default <see cref="ReadFromXml"/> implementation.
		/// </summary>
		/// <param name="xmlReader">Instance of XmlReader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has consumed its elements, each block below tests the current
			// node once. An element out of this order is not picked up by these blocks, and an
			// absent element leaves its property unset or its collection empty.
			base.ReadElementsFromXml(xmlReader);
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child, so any variation point
				// present before reading is replaced.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves the reader on from the child element, so the next block tests the
				// following node.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-CONTROL")
			{
				// An empty element such as <ACCESS-CONTROL/> has no text. The property stays
				// unset, and only the Read at the end of the block is needed.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-CONTROL");
					AccessControlEnum dest;
					// If the text is not a member name, TryParseEnum returns false and
					// AccessControl keeps its previous state. ReadContentAsString leaves the
					// reader on the end tag, which the Read below passes.
					if(XmlFormatUtilities.TryParseEnum<AccessControlEnum>(xmlReader.ReadContentAsString(), out dest, this, "AccessControl"))
					{
						AccessControl = dest;
					}
				}
				// Runs for both the empty and the filled form, leaving the reader on the node
				// after this element.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTORS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag to its first child node.
					xmlReader.Read();
					// Loops until the wrapper's end tag. Each recognised child name adds a new
					// connector of the matching kind, which then reads itself. Example: a wrapper
					// holding one CAN-COMMUNICATION-CONNECTOR adds one CAN connector, then meets
					// the COMMUNICATION-CONNECTORS end tag and breaks.
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewCanCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewEthernetCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewFlexrayCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewLinCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewTtcanCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONNECTOR")
						{
							CommunicationConnectors.AddNewUserDefinedCommunicationConnector().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMMUNICATION-CONNECTORS")
						{
							break;
						}
						else
						{
							// In this branch the loop itself does not move the reader, so progress
							// past an unrecognised node depends on HandleUnexpectedXmlNode.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CONNECTORS");
						}
					}
				}
				// Passes the wrapper's end tag, or the whole element when it was empty.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONTROLLERS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// The accepted child names match the writer's list, including the separate
						// LIN-MASTER and LIN-SLAVE forms.
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-COMMUNICATION-CONTROLLER")
						{
							CommunicationControllers.AddNewCanCommunicationController().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER")
						{
							CommunicationControllers.AddNewEthernetCommunicationController().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER")
						{
							CommunicationControllers.AddNewFlexrayCommunicationController().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-MASTER")
						{
							CommunicationControllers.AddNewLinMaster().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SLAVE")
						{
							CommunicationControllers.AddNewLinSlave().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONTROLLER")
						{
							CommunicationControllers.AddNewTtcanCommunicationController().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONTROLLER")
						{
							CommunicationControllers.AddNewUserDefinedCommunicationController().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMMUNICATION-CONTROLLERS")
						{
							break;
						}
						else
						{
							// Same handling of unrecognised nodes as in the connector loop.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CONTROLLERS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOTS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-DESIGN")
						{
							// Only CRYPTO-KEY-SLOT-DESIGN is accepted as a child; anything else
							// goes to HandleUnexpectedXmlNode.
							CryptoKeySlots.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CRYPTO-KEY-SLOTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-KEY-SLOTS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETH-IP-PROPS-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETH-IP-PROPS-REF")
						{
							// Each ETH-IP-PROPS-REF child becomes one new reference item, in
							// document order.
							EthIpPropsRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ETH-IP-PROPS-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ETH-IP-PROPS-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTIONAL-CLUSTER-DESIGNS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-FUNCTIONAL-CLUSTER-DESIGN")
						{
							// Children named DO-IP-FUNCTIONAL-CLUSTER-DESIGN fill
							// FunctionalClusterDesigns, the name under which the writer stores
							// them.
							FunctionalClusterDesigns.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FUNCTIONAL-CLUSTER-DESIGNS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTIONAL-CLUSTER-DESIGNS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PN-RESET-TIMER")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PN-RESET-TIMER");
					// Assigning through the property also sets HasPnResetTimer. Example:
					// <PN-RESET-TIMER>0.5</PN-RESET-TIMER> yields 0.5, and the reader is then on
					// the end tag, which the following Read passes.
					PnResetTimer = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-PREPARE-SLEEP-TIMER")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-PREPARE-SLEEP-TIMER");
					// Same pattern; an empty <PNC-PREPARE-SLEEP-TIMER/> leaves
					// HasPncPrepareSleepTimer as it was.
					PncPrepareSleepTimer = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DISCOVERY-CONFIGS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SERVICE-DISCOVERY")
						{
							// Each SOMEIP-SERVICE-DISCOVERY child adds one service discovery
							// config.
							ServiceDiscoveryConfigs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-DISCOVERY-CONFIGS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-DISCOVERY-CONFIGS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-PROPS-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-PROPS-REF")
						{
							// Each TCP-IP-ICMP-PROPS-REF child adds one reference, in document
							// order.
							TcpIpIcmpPropsRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TCP-IP-ICMP-PROPS-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TCP-IP-ICMP-PROPS-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-PROPS-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-PROPS-REF")
						{
							// Last collection read, matching the writer's final element.
							TcpIpPropsRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TCP-IP-PROPS-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TCP-IP-PROPS-REFS");
						}
					}
				}
				// After this block the reader rests on the node following this class's last
				// element, which is where the caller continues.
				xmlReader.Read();
			}
		}
		#endregion
    }
}
