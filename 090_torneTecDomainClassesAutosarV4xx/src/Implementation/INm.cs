/*
 * Builds, on first request, metadata descriptors for five NM-related interface types: a reference
 * to NmEcu, NmEcu itself, two choice-collection element interfaces, and a mapping from a network
 * handle to function group states. Each helper class caches one static descriptor. Its getter
 * creates the descriptor once and fills in names, description, realized interfaces and property
 * descriptors, and every later call returns that same instance. Descriptors link to each other by
 * reading other helpers' TypeDescriptor properties, so asking for one may build several. Each
 * field is assigned before those reads, so a getter re-entered during its own build gets the
 * partly filled instance instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	#region NmEcuObjectRef interface implementor definition
	/// <summary>
	/// <para>
	/// Interface for object reference. Valid target types are:
	/// NmEcu
	/// </para>
	/// <para xml:lang="de">
	/// Interface für Objektreferenzen. Gültige Zieltypen sind:
	/// NmEcu
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class INmEcuObjectRefHelper {
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the one built instance,
		/// which nothing here resets.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Builds the descriptor for the NmEcu reference interface. Its single property, Dest,
		/// targets the NmEcu descriptor with lower and upper multiplicity both 1, so a reference of
		/// this type holds exactly one destination.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// The null check makes the build run once. Later calls skip the block and return
				// the cached instance unchanged.
				if (_typeDescriptor == null) {
					// The field is set before any other helper is read. The self-reference on the
					// realized-interface lines below depends on this order.
					_typeDescriptor = new TypeDescriptor(typeof(INmEcuObjectRef));
					_typeDescriptor.XsdName = "INmEcuObjectRef";
					_typeDescriptor.QualifiedName = "NmEcuRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     NmEcu";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Adds this type's own descriptor, read back through the property. Because
					// _typeDescriptor is already non-null, the call returns the same instance
					// instead of starting a second build, so the list starts with the type itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmEcuObjectRefHelper.TypeDescriptor);
					// The remaining entries are the realized interfaces. Reading each one may
					// trigger that helper's own first-time build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// AddNew yields the property descriptor that the following lines fill in. The
					// local variable only names it while its fields are set.
					IPropertyDescriptor d = _typeDescriptor.PropertyDescriptors.AddNew();
					d.Name = "Dest";
					d.XsdName = "DEST";

					d.Description = "Attribute DEST.";
					// The NmEcu descriptor is the only target type Dest accepts.
					d.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmEcuHelper.TypeDescriptor);
					d.LowerMultiplicity = 1;
					d.UpperMultiplicity = 1;
					d.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		} // End property TypeDescriptor
	} // End class INmEcuObjectRefHelper
	
	#endregion NmEcuObjectRef interface implementor definition
	
	#region INmEcu interface implementor definition
	/// <summary>
	/// <para xml:lang="en">
	/// ECU on which NM is running.
	/// </para>
	/// <para xml:lang="de">
	/// ECU, auf der das Netzwerkmanagement aktiv ist.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class INmEcuHelper {
		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the shared NmEcu descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Builds the NmEcu descriptor with seven realized interfaces and sixteen property
		/// descriptors. Ten properties carry status valid and six carry status removed, and all
		/// sixteen stay in the list.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(INmEcu));
					_typeDescriptor.XsdName = "INmEcu";
					_typeDescriptor.QualifiedName = "NmEcu";
					_typeDescriptor.Description = "ECU on which NM is running.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// BusDependentNmEcus is a choice collection. Any entry may be one of the four
					// bus-specific NmEcu types listed below.
					IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
					n.Name = "BusDependentNmEcus";
					n.XsdName = "BUS-DEPENDENT-NM-ECUS";
					n.QualifiedName = "NmEcu.busDependentNmEcu";
					n.Description = "Cluster specific NmEcu attributes";
					n.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanNmEcuHelper.TypeDescriptor);
					n.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor);
					n.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939NmEcuHelper.TypeDescriptor);
					n.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUdpNmEcuHelper.TypeDescriptor);
					n.LowerMultiplicity = 0;
					// Lower 0 and upper int.MaxValue mean the collection may be empty or hold many
					// entries, for example one CAN and one UDP entry together.
					n.UpperMultiplicity = int.MaxValue;
					n.LifeCycleStatus = "valid";
					// BusSpecificNmEcu accepts the same four element types as BusDependentNmEcus.
					// It allows at most one entry and has status removed.
					IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
					o.Name = "BusSpecificNmEcu";
					o.XsdName = "BUS-SPECIFIC-NM-ECU";
					o.QualifiedName = "NmEcu.busSpecificNmEcu";
					o.Description = "Busspecific NmEcu attributes. Please note that this aggregation is deprecated and is replaced by the busDependentNmEcu aggregation. [LifeCycleStatus = REMOVED!!!]";
					o.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanNmEcuHelper.TypeDescriptor);
					o.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayNmEcuHelper.TypeDescriptor);
					o.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939NmEcuHelper.TypeDescriptor);
					o.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUdpNmEcuHelper.TypeDescriptor);
					o.LowerMultiplicity = 0;
					o.UpperMultiplicity = 1;
					o.LifeCycleStatus = "removed";
					// The target is the reference helper for EcuInstance, not an EcuInstance
					// descriptor, so this property holds a reference object. The descriptor at the
					// top of the file works the same way, with Dest pointing at NmEcu.
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "EcuInstanceRef";
					p.XsdName = "ECU-INSTANCE-REF";
					p.QualifiedName = "NmEcu.ecuInstance";
					p.Description = "Association to an ECUInstance in the topology description.";
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
					// This setting, and most settings below, adds no type descriptor, so its
					// descriptor names no element type. Among the settings, only NmCoordinator
					// names one.
					IPropertyDescriptor q = _typeDescriptor.PropertyDescriptors.AddNew();
					q.Name = "NmBusSynchronizationEnabled";
					q.XsdName = "NM-BUS-SYNCHRONIZATION-ENABLED";
					q.QualifiedName = "NmEcu.nmBusSynchronizationEnabled";
					q.Description = "Enables bus synchronization support.";
					q.LowerMultiplicity = 0;
					q.UpperMultiplicity = 1;
					q.LifeCycleStatus = "valid";
					IPropertyDescriptor r = _typeDescriptor.PropertyDescriptors.AddNew();
					r.Name = "NmComControlEnabled";
					r.XsdName = "NM-COM-CONTROL-ENABLED";
					r.QualifiedName = "NmEcu.nmComControlEnabled";
					r.Description = "Enables the Communication Control support.";
					r.LowerMultiplicity = 0;
					r.UpperMultiplicity = 1;
					r.LifeCycleStatus = "valid";
					// NmCoordinator is an optional single aggregate. Its descriptor names the
					// coordinator type as its element type.
					IPropertyDescriptor s = _typeDescriptor.PropertyDescriptors.AddNew();
					s.Name = "NmCoordinator";
					s.XsdName = "NM-COORDINATOR";
					s.QualifiedName = "NmEcu.nmCoordinator";
					s.Description = "Nm ECU may coordinate different clusters.";
					s.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmCoordinatorHelper.TypeDescriptor);
					s.LowerMultiplicity = 0;
					s.UpperMultiplicity = 1;
					s.LifeCycleStatus = "valid";
					// The description gives the unit as seconds. The descriptor itself carries no
					// unit or range, so nothing here checks the value.
					IPropertyDescriptor t = _typeDescriptor.PropertyDescriptors.AddNew();
					t.Name = "NmCycletimeMainFunction";
					t.XsdName = "NM-CYCLETIME-MAIN-FUNCTION";
					t.QualifiedName = "NmEcu.nmCycletimeMainFunction";
					t.Description = "The period between successive calls to the Main Function of the NM Interface in seconds.";
					t.LowerMultiplicity = 0;
					t.UpperMultiplicity = 1;
					t.LifeCycleStatus = "valid";
					// Marked removed. It still gets a full descriptor, so code that walks
					// PropertyDescriptors sees it next to the valid ones.
					IPropertyDescriptor u = _typeDescriptor.PropertyDescriptors.AddNew();
					u.Name = "NmMultipleChannelsEnabled";
					u.XsdName = "NM-MULTIPLE-CHANNELS-ENABLED";
					u.QualifiedName = "NmEcu.nmMultipleChannelsEnabled";
					u.Description = "Enables channel multiplicity support. [LifeCycleStatus = REMOVED!!!]";
					u.LowerMultiplicity = 0;
					u.UpperMultiplicity = 1;
					u.LifeCycleStatus = "removed";
					// The description makes this setting valid only when NmNodeIdEnabled is true.
					// That dependency exists only in the text, and no field of the descriptor
					// records it.
					IPropertyDescriptor v = _typeDescriptor.PropertyDescriptors.AddNew();
					v.Name = "NmNodeDetectionEnabled";
					v.XsdName = "NM-NODE-DETECTION-ENABLED";
					v.QualifiedName = "NmEcu.nmNodeDetectionEnabled";
					v.Description = "Enables the Request Repeat Message Request support. Only valid if nmNodeIdEnabled is set to true. Please note that this attribute is deprecated and will be removed in future. It is replaced by the channel specific attribute located in NmCluster. [LifeCycleStatus = REMOVED!!!]";
					v.LowerMultiplicity = 0;
					v.UpperMultiplicity = 1;
					v.LifeCycleStatus = "removed";
					// Marked removed. Per its description, the channel-specific attribute in
					// NmCluster takes its place.
					IPropertyDescriptor w = _typeDescriptor.PropertyDescriptors.AddNew();
					w.Name = "NmNodeIdEnabled";
					w.XsdName = "NM-NODE-ID-ENABLED";
					w.QualifiedName = "NmEcu.nmNodeIdEnabled";
					w.Description = "Enables the source node identifier. Please note that this attribute is deprecated and will be removed in future. It is replaced by the channel specific attribute located in NmCluster. [LifeCycleStatus = REMOVED!!!]";
					w.LowerMultiplicity = 0;
					w.UpperMultiplicity = 1;
					w.LifeCycleStatus = "removed";
					// Marked removed, like the other settings whose description ends with the
					// REMOVED tag.
					IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
					x.Name = "NmPassiveModeEnabled";
					x.XsdName = "NM-PASSIVE-MODE-ENABLED";
					x.QualifiedName = "NmEcu.nmPassiveModeEnabled";
					x.Description = "This attribute enables the support of the Passive Mode. [LifeCycleStatus = REMOVED!!!]";
					x.LowerMultiplicity = 0;
					x.UpperMultiplicity = 1;
					x.LifeCycleStatus = "removed";
					// A valid optional switch, with multiplicity 0 to 1 like every setting here.
					IPropertyDescriptor y = _typeDescriptor.PropertyDescriptors.AddNew();
					y.Name = "NmPduRxIndicationEnabled";
					y.XsdName = "NM-PDU-RX-INDICATION-ENABLED";
					y.QualifiedName = "NmEcu.nmPduRxIndicationEnabled";
					y.Description = "Switch for enabling the PDU Rx Indication.";
					y.LowerMultiplicity = 0;
					y.UpperMultiplicity = 1;
					y.LifeCycleStatus = "valid";
					IPropertyDescriptor z = _typeDescriptor.PropertyDescriptors.AddNew();
					z.Name = "NmRemoteSleepIndEnabled";
					z.XsdName = "NM-REMOTE-SLEEP-IND-ENABLED";
					z.QualifiedName = "NmEcu.nmRemoteSleepIndEnabled";
					z.Description = "Switch for enabling remote sleep indication support.";
					z.LowerMultiplicity = 0;
					z.UpperMultiplicity = 1;
					z.LifeCycleStatus = "valid";
					// Marked removed. The description points to the channel-specific attribute in
					// NmCluster.
					IPropertyDescriptor aa = _typeDescriptor.PropertyDescriptors.AddNew();
					aa.Name = "NmRepeatMsgIndEnabled";
					aa.XsdName = "NM-REPEAT-MSG-IND-ENABLED";
					aa.QualifiedName = "NmEcu.nmRepeatMsgIndEnabled";
					aa.Description = "Switch for enabling the Repeat Message Bit Indication. Please note that this attribute is deprecated and will be removed in future. It is replaced by the channel specific attribute located in NmCluster. [LifeCycleStatus = REMOVED!!!]";
					aa.LowerMultiplicity = 0;
					aa.UpperMultiplicity = 1;
					aa.LifeCycleStatus = "removed";
					// A valid optional switch. Its description speaks of CAN, but it sits on the
					// bus-independent NmEcu type.
					IPropertyDescriptor ab = _typeDescriptor.PropertyDescriptors.AddNew();
					ab.Name = "NmStateChangeIndEnabled";
					ab.XsdName = "NM-STATE-CHANGE-IND-ENABLED";
					ab.QualifiedName = "NmEcu.nmStateChangeIndEnabled";
					ab.Description = "Enables the CAN Network Management state change notification.";
					ab.LowerMultiplicity = 0;
					ab.UpperMultiplicity = 1;
					ab.LifeCycleStatus = "valid";
					// The last property of NmEcu. Once it is set, the block ends and the finished
					// descriptor is returned.
					IPropertyDescriptor ac = _typeDescriptor.PropertyDescriptors.AddNew();
					ac.Name = "NmUserDataEnabled";
					ac.XsdName = "NM-USER-DATA-ENABLED";
					ac.QualifiedName = "NmEcu.nmUserDataEnabled";
					ac.Description = "Switch for enabling user data support.";
					ac.LowerMultiplicity = 0;
					ac.UpperMultiplicity = 1;
					ac.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		} // End property TypeDescriptor
	} // End class INmEcuHelper
	
	#endregion INmEcu interface implementor definition
	
	#region INmEcu_BusDependentNmEcu interface implementor definition
	/// <summary>
	/// <para>
	/// Interface for the elements in a choice collection.
	/// Valid element types are:
	/// CanNmEcu
	/// FlexrayNmEcu
	/// J1939NmEcu
	/// UdpNmEcu
	/// </para>
	/// <para xml:lang="de">
	/// Interface für die Elemente einer Auswahl-Aggregation.
	/// Gültige Elementtypen sind:
	/// CanNmEcu
	/// FlexrayNmEcu
	/// J1939NmEcu
	/// UdpNmEcu
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class INmEcu_BusDependentNmEcuHelper {
		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the element-interface descriptor
		/// for BusDependentNmEcus.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Builds the element interface for the BusDependentNmEcus choice collection. It has three
		/// realized interfaces and no property descriptors of its own.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(INmEcu_BusDependentNmEcu));
					_typeDescriptor.XsdName = "INmEcu_BusDependentNmEcu";
					_typeDescriptor.QualifiedName = "INmEcu_BusDependentNmEcu";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanNmEcu     FlexrayNmEcu     J1939NmEcu     UdpNmEcu";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmEcu_BusDependentNmEcuHelper.TypeDescriptor);
					// Both choice element interfaces in this file realize the IBusspecificNmEcu
					// descriptor, so the valid and removed aggregations share that interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusspecificNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		} // End property TypeDescriptor
	} // End class INmEcu_BusDependentNmEcuHelper
	
	#endregion INmEcu_BusDependentNmEcu interface implementor definition
	
	#region INmEcu_BusSpecificNmEcu interface implementor definition
	/// <summary>
	/// <para>
	/// Interface for the elements in a choice collection.
	/// Valid element types are:
	/// CanNmEcu
	/// FlexrayNmEcu
	/// J1939NmEcu
	/// UdpNmEcu
	/// </para>
	/// <para xml:lang="de">
	/// Interface für die Elemente einer Auswahl-Aggregation.
	/// Gültige Elementtypen sind:
	/// CanNmEcu
	/// FlexrayNmEcu
	/// J1939NmEcu
	/// UdpNmEcu
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class INmEcu_BusSpecificNmEcuHelper {
		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the element-interface descriptor
		/// for BusSpecificNmEcu.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Matches the BusDependentNmEcu element getter above, except for the wrapped type and the
		/// names set on the descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(INmEcu_BusSpecificNmEcu));
					_typeDescriptor.XsdName = "INmEcu_BusSpecificNmEcu";
					_typeDescriptor.QualifiedName = "INmEcu_BusSpecificNmEcu";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanNmEcu     FlexrayNmEcu     J1939NmEcu     UdpNmEcu";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// As in the other getters, this self-reference returns the instance assigned
					// two lines above rather than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmEcu_BusSpecificNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusspecificNmEcuHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		} // End property TypeDescriptor
	} // End class INmEcu_BusSpecificNmEcuHelper
	
	#endregion INmEcu_BusSpecificNmEcu interface implementor definition
	
	#region INmHandleToFunctionGroupStateMapping interface implementor definition
	/// <summary>
	/// <para>
	/// This meta-class represents the ability to create a mapping between an
	/// NmNetworkHandle and a collection of function group states. This way, the
	/// impact of function groups on the network management can be specified.
	/// </para>
	/// <para xml:lang="de">
	/// Diese Metaklasse beschreibt wie ein Mapping zwischen einem
	/// Netzwerkmanagement-Handle und einer Menge von
	/// Funktionsgruppenzustaenden erzeugt wird. Damit kann der Einfluss von
	/// Funktionsgruppen auf den Netzwerkmanagement-Status dargestellt werden.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class INmHandleToFunctionGroupStateMappingHelper {
		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the mapping descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Builds the mapping descriptor with twelve realized interfaces and three optional
		/// properties: the function group states, the mapping direction and the network handle
		/// reference.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(INmHandleToFunctionGroupStateMapping));
					_typeDescriptor.XsdName = "INmHandleToFunctionGroupStateMapping";
					_typeDescriptor.QualifiedName = "NmHandleToFunctionGroupStateMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to create a mapping between an NmNetworkHandle and a collection of function group states. This way, the impact of function groups on the network management can be specified.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The list starts with this type itself, and the reads that follow may build
					// each realized helper for the first time.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// FunctionGroupStateIrefs uses the instance-reference descriptor as its
					// element type. With bounds 0 to int.MaxValue, a mapping may list no states or
					// many.
					IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
					n.Name = "FunctionGroupStateIrefs";
					n.XsdName = "FUNCTION-GROUP-STATE-IREFS";
					n.QualifiedName = "NmHandleToFunctionGroupStateMapping.functionGroupState";
					n.Description = "This reference identifies the collection of function group states in the context of the mapping.";
					n.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
					n.LowerMultiplicity = 0;
					n.UpperMultiplicity = int.MaxValue;
					n.LifeCycleStatus = "valid";
					// MappingDirection adds no type descriptor, so its descriptor names no value
					// type. It is optional with at most one value.
					IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
					o.Name = "MappingDirection";
					o.XsdName = "MAPPING-DIRECTION";
					o.QualifiedName = "NmHandleToFunctionGroupStateMapping.mappingDirection";
					o.Description = "This attribute describes the direction of the mapping.";
					o.LowerMultiplicity = 0;
					o.UpperMultiplicity = 1;
					o.LifeCycleStatus = "valid";
					// NmHandleRef targets the reference helper for NmNetworkHandle. Lower 0 lets a
					// mapping be described without a handle, and upper 1 allows at most one
					// handle.
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "NmHandleRef";
					p.XsdName = "NM-HANDLE-REF";
					p.QualifiedName = "NmHandleToFunctionGroupStateMapping.nmHandle";
					p.Description = "This reference identifies the applicable NmNetworkHandle in the context of the mapping.";
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmNetworkHandleObjectRefHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				// On the first call this returns the instance just filled. On later calls it
				// returns the cached instance without rebuilding.
				return _typeDescriptor;
			}
		} // End property TypeDescriptor
	} // End class INmHandleToFunctionGroupStateMappingHelper
	
	#endregion INmHandleToFunctionGroupStateMapping interface implementor definition
}
