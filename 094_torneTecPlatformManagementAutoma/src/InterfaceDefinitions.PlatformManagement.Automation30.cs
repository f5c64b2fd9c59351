/*
 * Declares the automation interfaces through which COM clients reach Ethernet adapters and
 * switches, experiment platforms, host interface data, I/O modules, I/O platforms and units,
 * inventory data, and MicroAutoBox board, memory and register details. The public interfaces are
 * ComVisible, dispatch-only and carry a fixed Guid, so scripting clients bind to members by name
 * at run time, and existing clients bind to those Guids. Each member of a public interface names,
 * through a MethodOrigin attribute, the interface it comes from. Some of those origin interfaces
 * are declared here with ComVisible(false) and an InterfaceDeclaration attribute that names their
 * public twin. The collection interfaces share one shape: Count, an enumerator, Item by an object
 * index, and Contains.
 */
using torneTec.Runtime.InterfaceDefinitions;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.PlatformManagement.Automation
{
	#region Interfaces

	/// <summary>Interface representing a collection of Ethernet adapters.</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2641498B-25DA-4EF2-A7F9-0C7788FCF61E")]
	[Description("Interface representing a collection of Ethernet adapters.")]
	public interface IPmEthernetAdapters
	{
		/// <summary>
		/// MethodOrigin names the internal interface that supplies this member, which ties the
		/// public dispatch surface to that interface. If the member is renamed or retyped on either
		/// side, the two declarations no longer agree.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetAdaptersInternal))]
		int Count
		{
			// The Description attribute sits on the getter rather than the property, the pattern
			// used for every described property in this file.
			[Description("Gets the number of Ethernet adapters in the collection.")]
			get;
		}

		/// <summary>
		/// An IDispatch interface that exposes GetEnumerator returning IEnumerator is published to
		/// COM as the _NewEnum member. That is what lets scripting clients walk the collection with
		/// For Each, and the Description text reflects it.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetAdaptersInternal))]
		[Description("ethernetAdapter _NewEnum")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The index is typed object so that a COM VARIANT can arrive unchanged. The result is
		/// returned as the typed adapter interface, not as a bare IDispatch.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetAdaptersInternal))]
		[Description("Returns the Ethernet adapter from the collection specified by the index.")]
		IPmEthernetAdapter Item(object Index);

		/// <summary>
		/// Contains accepts the same object index as Item, so a caller can test an index before
		/// passing it to Item.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetAdaptersInternal))]
		[Description("Checks whether an Ethernet adapter with a specified index exists in the collection.")]
		bool Contains(object Index);
	}


	/// <summary>Interface representing an ethernet switch.</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("AD0C1B32-414A-4E8A-8304-08DA8A6CE822")]
	[Description("Interface representing an ethernet switch.")]
	public interface IPmEthernetSwitch
	{
		/// <summary>
		/// Unlike the other interfaces here, Name has both a getter and a setter, so COM clients
		/// can assign to it as a plain property.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchInternal))]
		string Name
		{
			[Description("Gets or sets the name of the ethernet switch.")]
			get;
			set;
		}

		/// <summary>
		/// Owner points back to the I/O platform that holds the switch, typed as the IPmIOPlatform
		/// interface declared further down in this file.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchInternal))]
		IPmIOPlatform Owner
		{
			[Description("Gets the IO platform the ethernet switch belongs to.")]
			get;
		}
	}


	/// <summary>Interface representing a collection of ethernet switches.</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("96CE7D8B-8FB8-4007-B931-9733153EFA52")]
	[Description("Interface representing a collection of ethernet switches.")]
	public interface IPmEthernetSwitches
	{
		/// <summary>
		/// Same collection shape as the Ethernet adapter collection, with switch elements and an
		/// internal switches interface as the member origin.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchesInternal))]
		int Count
		{
			[Description("Gets the number of ethernet switches in the collection.")]
			get;
		}

		/// <summary>
		/// Published to COM as _NewEnum, which lets clients enumerate the switches with For Each.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchesInternal))]
		[Description("Returns an enumerator for the ethernet switches.")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Returns the typed switch interface for an index passed as object.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchesInternal))]
		[Description("Returns the ethernet switch from the collection specified by the index.")]
		IPmEthernetSwitch Item(object Index);

		/// <summary>
		/// Uses the same object index type as Item, so one index value serves both calls.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmEthernetSwitchesInternal))]
		[Description("Checks whether an athernet switch with the specified index exists in the collection.")]
		bool Contains(object Index);
	}




	/// <summary>IPmPlatformsSmartExtensionInternal Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2B16C144-214A-4F26-802F-7B76E7455545")]
	[Description("IPmPlatformsSmartExtensionInternal Interface")]
	public interface IPmExperimentPlatformsCollection
	{
		/// <summary>
		/// The first four members come from a platforms collection interface in the BaseInterfaces
		/// namespace rather than from Internal. Any change to them has to match that origin.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmPlatformsCollectionInternal))]
		int Count
		{
			[Description("Returns the number of platforms in the collection.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmPlatformsCollectionInternal))]
		[Description("property _NewEnum")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The MarshalAs return attribute hands the element back as an IDispatch pointer rather
		/// than a VARIANT holding some other type. Because the declared type is object, clients
		/// reach the platform's members by late binding.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmPlatformsCollectionInternal))]
		[Description("Returns the platform from the collection specified by the index.")]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(Object Index);

		/// <summary>
		/// Contains takes the same object index as Item.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmPlatformsCollectionInternal))]
		[Description("Checks whether a platform exists in the platforms collection.")]
		bool Contains(object Index);

		/// <summary>
		/// This member carries a MemberAccess attribute, which names a condition string; no other
		/// member in this file has one. Its origin is an experiment-specific collection interface
		/// rather than the one supplying the other four members, so this dispatch interface
		/// combines members from two origin interfaces.
		/// </summary>
		[torneTec.Common.Types.Automation.MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmExperimentPlatformsCollectionInternal))]
		[Description("Renames an existing platform/device..")] 
		void Rename(object Index, string NewPlatformName);
	}



	/// <summary>IPmHostInterfaceInformationInternal interface.</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("EE34D12D-D17D-4B4D-BDCF-35E96098B4CE")]
	[Description("IPmHostInterfaceInformationInternal interface.")]
	public interface IPmHostInterfaceInformation
	{
		/// <summary>
		/// All four members are read-only strings. Addresses and modes reach clients as text, not
		/// as numeric or structured values.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmHostInterfaceInformationInternal))]
		string IPAddress
		{
			[Description("Gets the IP address of the hardware board's host interface.")]
			get;
		}

		/// <summary>
		/// IPMode is a string as well, so clients compare it as text rather than against an
		/// enumeration.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmHostInterfaceInformationInternal))]
		string IPMode
		{
			[Description("Gets the IP mode of the hardware board's host interface.")]
			get;
		}

		/// <summary>
		/// The MAC address is also returned as a string.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmHostInterfaceInformationInternal))]
		string MACAddress
		{
			[Description("Gets the MAC address of the hardware board's host interface.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmHostInterfaceInformationInternal))]
		string SubnetMask
		{
			[Description("Gets the MAC address of the hardware board's host interface.")]
			get;
		}
	}



	/// <summary>IPmIOModule interface</summary>
	[torneTec.Common.Types.InterfaceGenerator.InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmIOModule", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmIOModule interface")]
	public interface IPmIOModuleInternal
	{
		/// <summary>
		/// Internal counterpart of IPmIOModule. ComVisible(false) keeps it out of COM, and
		/// InterfaceDeclaration names the namespace, the public interface name and the dispatch
		/// interface type. It has no Guid of its own; the public twin carries the Guid.
		/// </summary>
		IPmProperties Properties
		{
			[Description("Gets the supported property collection of the I/O module.")]
			get;
		}

	}


	/// <summary>IPmIOModule interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8e3ef330-0dbc-4de5-b809-79c131d55ec3")]
	[Description("IPmIOModule interface")]
	public interface IPmIOModule
	{
		/// <summary>
		/// MethodOrigin points at the internal twin above. The signature here must match the one
		/// declared there.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModuleInternal))]
		IPmProperties Properties
		{
			[Description("Gets the supported property collection of the I/O module.")]
			get;
		}

	}


	/// <summary>IPmIOModuleOwningPlatform interface</summary>
	[torneTec.Common.Types.InterfaceGenerator.InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmIOModuleOwningPlatform", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmIOModuleOwningPlatform interface")]
	public interface IPmIOModuleOwningPlatformInternal
	{
		/// <summary>
		/// Internal source of the IOModules member. It is paired by name with the public
		/// IPmIOModuleOwningPlatform below.
		/// </summary>
		IPmIOModules IOModules
		{
			[Description("Gets the connected I/O modules.")]
			get;
		}

	}


	/// <summary>IPmIOModuleOwningPlatform interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("1d04c995-ae77-4f0d-a546-711888f6c7f7")]
	[Description("IPmIOModuleOwningPlatform interface")]
	public interface IPmIOModuleOwningPlatform
	{
		/// <summary>
		/// Returns the public IPmIOModules collection, so COM clients receive a dispatch interface
		/// with Count, enumeration, Item and Contains.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModuleOwningPlatformInternal))]
		IPmIOModules IOModules
		{
			[Description("Gets the connected I/O modules.")]
			get;
		}
	}



	/// <summary>IPmIOModules Interface</summary>
	[torneTec.Common.Types.InterfaceGenerator.InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmIOModules", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmIOModules Interface")]
	public interface IPmIOModulesInternal
	{
		/// <summary>
		/// Internal twin of IPmIOModules. It declares the collection members without MethodOrigin
		/// attributes, because the public interface refers back to it.
		/// </summary>
		int Count
		{
			[Description("Returns the number of I/O modules in the collection.")]
			get;
		}

		/// <summary>
		/// When mirrored on the public twin, this becomes its _NewEnum member.
		/// </summary>
		[Description("Returns an enumerator for the IO modules.")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Item accepts an integer or a string through the object parameter, and returns the module
		/// as an IDispatch pointer.
		/// </summary>
		[Description("Returns the item specified by index. The index can be an integer or a string value.")]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(Object Index);

		/// <summary>
		/// Contains takes only a string name, unlike Item, which also accepts an integer. A caller
		/// holding a numeric index cannot test it with Contains.
		/// </summary>
		[Description("Checks whether an I/O module with the specified name is in the collection.")]
		bool Contains(string IOModuleName);

	}


	/// <summary>IPmIOModules Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("476816c3-788c-4c25-8ac7-183de0f45b80")]
	[Description("IPmIOModules Interface")]
	public interface IPmIOModules
	{
		/// <summary>
		/// Each member below repeats the internal declaration with a MethodOrigin pointing at
		/// IPmIOModulesInternal. A signature change must be made in both interfaces.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModulesInternal))]
		int Count
		{
			[Description("Returns the number of I/O modules in the collection.")]
			get;
		}

		/// <summary>
		/// Exposed to COM as _NewEnum for For Each enumeration.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModulesInternal))]
		[Description("Returns an enumerator for the IO modules.")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The integer-or-string index and the IDispatch return mirror the internal Item exactly.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModulesInternal))]
		[Description("Returns the item specified by index. The index can be an integer or a string value.")]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(Object Index);

		/// <summary>
		/// As in the internal twin, the lookup is by module name only.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOModulesInternal))]
		[Description("Checks whether an I/O module with the specified name is in the collection.")]
		bool Contains(string IOModuleName);
	}


	/// <summary>IPmIOPlatformInternal</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("c804da66-8eff-4f93-843d-6a1c48376aeb")]
	[Description("IPmIOPlatformInternal")]
	public interface IPmIOPlatform
	{
		/// <summary>
		/// Every member here comes from IPmBaseIOPlatform. Name serves as the unique identifier,
		/// while DisplayName adds type information for the navigator, so lookups should use Name.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		string Name
		{
			[Description("Gets the name of the I/O platform used as a unique identifier.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		string DisplayName
		{
			[Description("Gets the name of the I/O platform, including type information, as shown in the navigator.")]
			get;
		}

		/// <summary>
		/// The type is returned as the IOPlatformType enumeration, not as a string, unlike the unit
		/// Type in IPmIOUnit.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		IOPlatformType Type
		{
			[Description("Gets the type of the I/O platform.")]
			get;
		}

		/// <summary>
		/// The serial number is an int, while the board revision that follows is a string.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		int SerialNumber
		{
			[Description("Gets the serial number of the I/O platform.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		string BoardRevision
		{
			[Description("Gets the revision of the I/O platform.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		string Description
		{
			[Description("Gets a description of the I/O platform.")]
			get;
		}

		/// <summary>
		/// Gives access to the platform's supported property collection through the shared
		/// IPmProperties interface, the same one that modules and units return.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBaseIOPlatform))]
		IPmProperties Properties
		{
			[Description("Gets the supported property collection of the I/O platform.")]
			get;
		}

	}


	/// <summary>IPmIOPlatforms Interface</summary>
	[torneTec.Common.Types.InterfaceGenerator.InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmIOPlatforms", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmIOPlatforms Interface")]
	public interface IPmIOPlatformsInternal
	{
		/// <summary>
		/// Internal twin of IPmIOPlatforms, built on the same pattern as the I/O module pair:
		/// ComVisible(false) and no Guid.
		/// </summary>
		int Count
		{
			[Description("Returns the number of I/O platforms in the collection.")]
			get;
		}

		/// <summary>
		/// Mirrored on the public twin as _NewEnum.
		/// </summary>
		[Description("Returns an enumerator for the IO platforms.")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Item takes an integer or a string and returns the platform through IDispatch.
		/// </summary>
		[Description("Returns the item specified by index. The index can be an integer or a string value.")]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(Object Index);

		/// <summary>
		/// Contains checks by platform name only, so numeric indexes work with Item but not with
		/// Contains.
		/// </summary>
		[Description("Checks whether an I/O platform with the specified name is in the collection.")]
		bool Contains(string IOPlatformName);

	}


	/// <summary>IPmIOPlatforms Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("0574d491-5e6d-417b-a67e-1f9ec689d8b6")]
	[Description("IPmIOPlatforms Interface")]
	public interface IPmIOPlatforms
	{
		/// <summary>
		/// The public collection of I/O platforms, returned by IPmIOUnit.IOPlatforms. Each member
		/// points back to IPmIOPlatformsInternal.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOPlatformsInternal))]
		int Count
		{
			[Description("Returns the number of I/O platforms in the collection.")]
			get;
		}

		/// <summary>
		/// Published to COM as _NewEnum.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOPlatformsInternal))]
		[Description("Returns an enumerator for the IO platforms.")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Same integer-or-string index and IDispatch return as the internal declaration.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOPlatformsInternal))]
		[Description("Returns the item specified by index. The index can be an integer or a string value.")]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(Object Index);

		/// <summary>
		/// Name-only lookup, matching the internal twin.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmIOPlatformsInternal))]
		[Description("Checks whether an I/O platform with the specified name is in the collection.")]
		bool Contains(string IOPlatformName);
	}


	/// <summary>Interface to access a IO unit.</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("36d3fbff-7373-4f4b-957c-381041c8e66f")]
	[Description("Interface to access a IO unit.")]
	public interface IPmIOUnit
	{
		/// <summary>
		/// The unit name is changed through a SetName method while the Name property stays
		/// read-only. This differs from IPmEthernetSwitch, whose Name has a setter.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
		void SetName(string Name);

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
		string Name
		{
			[Description("Gets the name of the unit.")]
			get;
		}

		/// <summary>
		/// The rack name follows the same pattern: a SetRackName method paired with a read-only
		/// RackName property. Both come from a separate rack-name origin interface, so IPmIOUnit
		/// combines members from three origin interfaces.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
		void SetRackName(string Name);

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
		string RackName
		{
			[Description("Gets the name of the rack the hardware element belongs to.")]
			get;
		}

		/// <summary>
		/// The unit type is a string here, unlike the IOPlatformType value that IPmIOPlatform
		/// returns.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
		string Type
		{
			[Description("Gets the type of the unit.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
		IPmProperties Properties
		{
			[Description("Gets the supported property collection of the platform properties.")]
			get;
		}

		/// <summary>
		/// Returns the public IPmIOPlatforms collection of the I/O platforms connected to the unit.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmIOUnitInternal))]
		IPmIOPlatforms IOPlatforms
		{
			[Description("Gets the connected I/O platforms.")]
			get;
		}

	}


	/// <summary>IPmInventoryInformationInternal Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("d6065301-25cf-48b5-a27d-ef146e14449c")]
	[Description("IPmInventoryInformationInternal Interface")]
	public interface IPmInventoryInformation
	{
		/// <summary>
		/// Both inventory members are read-only strings without Description attributes on their
		/// getters.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmInventoryInformationInternal))]
		string ModuleVersion
		{
			get;
		}

		/// <summary>
		/// The inventory comes back as a single string of XML text, so callers parse it themselves.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmInventoryInformationInternal))]
		string XMLInventoryInformation
		{
			get;
		}

	}


	/// <summary>IPmMABXBoardDetailsInternal Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("65db7d70-f2a0-44ee-928d-418621004c3f")]
	[Description("IPmMABXBoardDetailsInternal Interface")]
	public interface IPmMABXBoardDetails
	{
		/// <summary>
		/// The first seven members come from a shared board-details base interface. The last three
		/// come from a MicroAutoBox-specific interface.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		int PortAddress
		{
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		string ProcessorType
		{
			get;
		}

		/// <summary>
		/// The property shares its name with its ProcessorState type, which C# allows; references
		/// inside this interface resolve by context.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		ProcessorState ProcessorState
		{
			get;
		}

		/// <summary>
		/// Frequencies are doubles. The code states no unit for them.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		double ProcessorFrequency
		{
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		int SerialNumber
		{
			get;
		}

		/// <summary>
		/// The board version is a string, while the serial number above is an int.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		string BoardVersion
		{
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmBoardDetailsBase))]
		double BusFrequency
		{
			get;
		}

		/// <summary>
		/// The battery voltage and both temperatures are read-only doubles from the
		/// MicroAutoBox-specific origin interface.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXBoardDetailsInternal))]
		double BatteryVoltage
		{
			[Description("Gets the battery voltage of the MicroAutoBox hardware.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXBoardDetailsInternal))]
		double BoardTemperature
		{
			[Description("Gets the board temperature of the MicroAutoBox hardware.")]
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXBoardDetailsInternal))]
		double ProcessorTemperature
		{
			[Description("Gets the processor temperature of the MicroAutoBox hardware.")]
			get;
		}
	}



	/// <summary>IPmMABXMemoryInfo Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("33ff5b39-8127-411c-9412-c85a33af81d0")]
	[Description("IPmMABXMemoryInfo Interface")]
	public interface IPmMABXMemoryInfo
	{
		/// <summary>
		/// All three memory sizes are read-only ints from one internal origin interface. The code
		/// states no unit for them.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXMemoryInfoInternal))]
		int FlashEPROMSize
		{
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXMemoryInfoInternal))]
		int GlobalRAMSize
		{
			get;
		}

		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(torneTec.PlatformManagement.Automation.Internal.IPmMABXMemoryInfoInternal))]
		int LocalRAMSize
		{
			get;
		}

	}


	/// <summary>IPmMABXPlatformInternal Interface</summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("e1754fb2-5afd-4b80-a215-7bb60c7f81a6")]
	[Description("IPmMABXPlatformInternal Interface")]
	public interface IPmMABXRegisterInfo
	{
		/// <summary>
		/// The typeof here is unqualified, so IPmRegisterInfoNetClient resolves through this
		/// namespace or the imported runtime namespace. NetClient is writable as well as readable.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmRegisterInfoNetClient))]
		string NetClient
		{
			get;
			set;
		}

		/// <summary>
		/// Type comes from a separate base interface and returns PlatformType, a different type
		/// from the IOPlatformType used by IPmIOPlatform.
		/// </summary>
		[torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmRegisterInfoBase))]
		PlatformType Type
		{
			[Description("Returns the type of the platform.")]
			get;
		}

	}

	#endregion Interfaces
}
