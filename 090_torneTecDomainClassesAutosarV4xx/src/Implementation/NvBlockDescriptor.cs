/*
 * Models one NVRAM block descriptor as a node in an AUTOSAR object tree, holding single child
 * objects, several child collections, a timing-event reference and a dirty-flag string.
 * Collections and the timing-event reference are built on the first read of their getters, with
 * this descriptor as owner, and single-valued children get their ParentElement set when assigned.
 * The indexer, the visitor walk, the by-name property access, deletion and XML writing and reading
 * all go over the same members, including inherited ones such as Desc and Annotations, each in its
 * own fixed order. XML reading expects the elements in exactly the order the writer emits them. A
 * static type descriptor lists the realized interfaces and properties for generic access.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the properties of exactly one NVRAM Block.
	/// </summary>
	public class NvBlockDescriptor : AutosarIdentifiableObject, INvBlockDescriptor
	{
		/// <summary>
		/// Specifies the data assignment(s) for the client.
		/// </summary>
		public IRoleBasedPortAssignmentCollection ClientServerPorts
		{
			// The collection is created on first read with this descriptor as owner, so the getter
			// never returns null and even read-only callers such as the indexer, AcceptVisitor or
			// WriteElementsAsXml allocate it.
			get
			{
				if (_clientServerPorts == null)
				{
					_clientServerPorts = new RoleBasedPortAssignmentCollection(this);
				}
				return _clientServerPorts;
			}
		}

		/// <summary>
		/// Specifies the references to constant specification mappings sets that are used for this NvBlock of the block descriptors.
		/// </summary>
		public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
		{
			// Built lazily in the same way, with this descriptor passed as owner.
			get
			{
				if (_constantValueMappingRefs == null)
				{
					_constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
				}
				return _constantValueMappingRefs;
			}
		}

		/// <summary>
		/// Used data type mapping sets.
		/// </summary>
		public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
		{
			get
			{
				if (_dataTypeMappingRefs == null)
				{
					_dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
				}
				return _dataTypeMappingRefs;
			}
		}

		/// <summary>
		/// Applied default values for variables with itemized "instantiation" attributes within a given ECU instance system.
		/// </summary>
		public IInstantiationDataDefPropsCollection InstantiationDataDefPropss
		{
			get
			{
				if (_instantiationDataDefPropss == null)
				{
					_instantiationDataDefPropss = new InstantiationDataDefPropsCollection(this);
				}
				return _instantiationDataDefPropss;
			}
		}

		/// <summary>
		/// ModeSwitchEvents triggering this BswModuleEntity.
		/// </summary>
		public IModeSwitchEventTriggeredActivityCollection ModeSwitchEventTriggeredActivitys
		{
			get
			{
				if (_modeSwitchEventTriggeredActivitys == null)
				{
					_modeSwitchEventTriggeredActivitys = new ModeSwitchEventTriggeredActivityCollection(this);
				}
				return _modeSwitchEventTriggeredActivitys;
			}
		}

		/// <summary>
		/// Maps the nv data variables to the nv blocks.
		/// </summary>
		public INvBlockDataMappingCollection NvBlockDataMappings
		{
			get
			{
				if (_nvBlockDataMappings == null)
				{
					_nvBlockDataMappings = new NvBlockDataMappingCollection(this);
				}
				return _nvBlockDataMappings;
			}
		}

		/// <summary>
		/// Specifies the needs for all RAM blocks; common.
		/// </summary>
		public INvBlockNeeds NvBlockNeeds
		{
			get
			{
				return _nvBlockNeeds;
			}
			// Only a non-null new value is re-parented to this descriptor; the replaced value
			// leaves the field without its ParentElement being touched, and assigning null simply
			// empties the slot.
			set
			{
				_nvBlockNeeds = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Access point of the NvBlock data in RAM.
		/// </summary>
		public IVariableDataPrototype RamBlock
		{
			get
			{
				return _ramBlock;
			}
			// Same re-parenting rule as NvBlockNeeds.
			set
			{
				_ramBlock = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Access point of the NvBlock data in ROM.
		/// </summary>
		public IParameterDataPrototype RomBlock
		{
			get
			{
				return _romBlock;
			}
			// Same re-parenting rule as NvBlockNeeds.
			set
			{
				_romBlock = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Held as raw text rather than a bool, so whatever was set or read from XML is returned
		/// and written back unchanged.
		/// </summary>
		public string SupportDirtyFlag
		{
			get
			{
				return _supportDirtyFlag;
			}
			set
			{
				// A value that fails the boolean facet check is reported to the shared validator
				// as a pattern-constraint failure, yet it is still stored on the next line, so the
				// text survives and WriteElementsAsXml writes it out.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SupportDirtyFlag", value, null));
				}
				_supportDirtyFlag = value;
			}
		}

		/// <summary>
		/// Defines a timing event that computes this NvBlock.
		/// </summary>
		public ITimingEventObjectRef TimingEventRef
		{
			// Created on first read and never replaced: there is no setter, SetPropertyValue
			// refuses this name, and ReadElementsFromXml reads into this same object, so once this
			// getter has run the null checks on it elsewhere always pass.
			get
			{
				if (_timingEventRef == null)
				{
					_timingEventRef = new TimingEventObjectRef(this);
				}
				return _timingEventRef;
			}
		}

		/// <summary>
		/// Specifies strategies that can be used for writing RAM mirrors back to NvM.
		/// </summary>
		public IRoleBasedDataAssignmentCollection WritingStrategys
		{
			get
			{
				if (_writingStrategys == null)
				{
					_writingStrategys = new RoleBasedDataAssignmentCollection(this);
				}
				return _writingStrategys;
			}
		}

		/// <summary>
		/// Specifies which strategy has actually been chosen to be used for writing the data back to NvM.
		/// </summary>
		public IRoleBasedDataAssignment WritingStrategyRole
		{
			get
			{
				return _writingStrategyRole;
			}
			// Same re-parenting rule as NvBlockNeeds.
			set
			{
				_writingStrategyRole = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The vatiation point that relates to this NvBlock Descriptor.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Same re-parenting rule as NvBlockNeeds.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the named element of this element's namespace.
		/// </summary>
		/// <param name="shortName">The short name of the element to be found.</param>
		/// <value>The named element if existing; otherwise <c>null</c>.</value>
		/// <remarks>You can pass a short name fragment by separating the fragment's type and value with a colon (":").<br/>
		/// If you don't want to look in the sub-elements, you can optionally pass the type information.</remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search order decides which of several equally named elements wins: the three
				// single-valued children are compared by their own ShortName only, while later
				// members are searched through their own indexers, and the first non-null hit ends
				// the search.
				if (NvBlockNeeds != null && NvBlockNeeds.ShortName == shortName)
				{
					return NvBlockNeeds;
				}

				// Example: if RamBlock.ShortName is "X" and an item in ClientServerPorts is also
				// named "X", RamBlock is returned and the collection is never consulted.
				if (RamBlock != null && RamBlock.ShortName == shortName)
				{
					return RamBlock;
				}

				if (RomBlock != null && RomBlock.ShortName == shortName)
				{
					return RomBlock;
				}

				IAutosarReferrableObject elementFound;
				if (Desc != null)
				{
					elementFound = ((IAutosarObject)Desc)[shortName];
					if (elementFound != null)
					{
						return elementFound;
					}
				}

				if (AdminData != null)
				{
					elementFound = ((IAutosarObject)AdminData)[shortName];
					if (elementFound != null)
					{
						return elementFound;
					}
				}

				if (Introduction != null)
				{
					elementFound = ((IAutosarObject)Introduction)[shortName];
					if (elementFound != null)
					{
						return elementFound;
					}
				}

				// From here on, the collections are reached through their getters, which create
				// empty collections when none exist yet; ConstantValueMappingRefs,
				// DataTypeMappingRefs, TimingEventRef, ShortNameFragments and LongName take no
				// part in this lookup.
				elementFound = Annotations[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				elementFound = ClientServerPorts[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				elementFound = InstantiationDataDefPropss[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				elementFound = ModeSwitchEventTriggeredActivitys[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				elementFound = NvBlockDataMappings[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				elementFound = WritingStrategys[shortName];
				if (elementFound != null)
				{
					return elementFound;
				}

				// Searched after WritingStrategys, so a same-named item in that collection takes
				// precedence over anything under WritingStrategyRole.
				if (WritingStrategyRole != null)
				{
					elementFound = ((IAutosarObject)WritingStrategyRole)[shortName];
					if (elementFound != null)
					{
						return elementFound;
					}
				}

				if (VariationPoint != null)
				{
					elementFound = ((IAutosarObject)VariationPoint)[shortName];
					if (elementFound != null)
					{
						return elementFound;
					}
				}

				// Reached when no member produced a match.
				return null;
			}
		}
		/// <summary>
		/// Creates a new instance of <see cref="INvBlockNeeds" />.
		/// </summary>
		/// <returns>The created instance.</returns>
		/// <param name="shortName">Initial value for the <c>ShortName</c> property.</param>
		public INvBlockNeeds CreateNvBlockNeeds(string shortName = null)
		{
			// Goes through the property setter, so the new object is parented to this descriptor
			// and replaces any existing NvBlockNeeds; the result is read back from the property.
			NvBlockNeeds = V4xxMain.Factory.CreateNvBlockNeeds(shortName);
			return NvBlockNeeds;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IVariableDataPrototype" />.
		/// </summary>
		/// <returns>The created instance.</returns>
		/// <param name="shortName">Initial value for the <c>ShortName</c> property.</param>
		public IVariableDataPrototype CreateRamBlock(string shortName = null)
		{
			// Replaces any existing RamBlock in the same way, through the re-parenting setter.
			RamBlock = V4xxMain.Factory.CreateVariableDataPrototype(shortName);
			return RamBlock;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IParameterDataPrototype" />.
		/// </summary>
		/// <returns>The created instance.</returns>
		/// <param name="shortName">Initial value for the <c>ShortName</c> property.</param>
		public IParameterDataPrototype CreateRomBlock(string shortName = null)
		{
			// Replaces any existing RomBlock in the same way.
			RomBlock = V4xxMain.Factory.CreateParameterDataPrototype(shortName);
			return RomBlock;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IRoleBasedDataAssignment" />.
		/// </summary>
		/// <returns>The created instance.</returns>
		public IRoleBasedDataAssignment CreateWritingStrategyRole()
		{
			// Created without a short name and installed through the setter, replacing any earlier
			// WritingStrategyRole.
			WritingStrategyRole = V4xxMain.Factory.CreateRoleBasedDataAssignment();
			return WritingStrategyRole;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IVariationPoint" />.
		/// </summary>
		/// <returns>The created instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing VariationPoint through the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted descriptor is skipped entirely, including its own Visit call, so nothing
			// of its subtree is reported.
			if (IsDeleted) return;

			// The visitor sees this node at the caller's level; the level is then raised for the
			// children and lowered again at the end, so siblings visited afterwards see the same
			// level.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			// Each child is gated on CurrentLevel <= MaxLevel. Example: entering at level 2 with
			// MaxLevel 2 raises the level to 3 and no child is visited; with MaxLevel 3, each
			// child is visited at level 3 and sees none of its own children.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			// Reading Count goes through the lazy getters, so a visit creates any collection that
			// did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ClientServerPorts.Count > 0)
				{
					ClientServerPorts.AcceptVisitor(visitor, "ClientServerPorts");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ConstantValueMappingRefs.Count > 0)
				{
					ConstantValueMappingRefs.AcceptVisitor(visitor, "ConstantValueMappingRefs");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DataTypeMappingRefs.Count > 0)
				{
					DataTypeMappingRefs.AcceptVisitor(visitor, "DataTypeMappingRefs");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (InstantiationDataDefPropss.Count > 0)
				{
					InstantiationDataDefPropss.AcceptVisitor(visitor, "InstantiationDataDefPropss");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ModeSwitchEventTriggeredActivitys.Count > 0)
				{
					ModeSwitchEventTriggeredActivitys.AcceptVisitor(visitor, "ModeSwitchEventTriggeredActivitys");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (NvBlockDataMappings.Count > 0)
				{
					NvBlockDataMappings.AcceptVisitor(visitor, "NvBlockDataMappings");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (NvBlockNeeds != null)
				{
					NvBlockNeeds.AcceptVisitor(visitor, "NvBlockNeeds");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RamBlock != null)
				{
					RamBlock.AcceptVisitor(visitor, "RamBlock");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RomBlock != null)
				{
					RomBlock.AcceptVisitor(visitor, "RomBlock");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The getter creates the reference, so this branch always runs and the reference
				// is visited even when it has no target.
				if (TimingEventRef != null)
				{
					TimingEventRef.AcceptVisitor(visitor, "TimingEventRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (WritingStrategys.Count > 0)
				{
					WritingStrategys.AcceptVisitor(visitor, "WritingStrategys");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (WritingStrategyRole != null)
				{
					WritingStrategyRole.AcceptVisitor(visitor, "WritingStrategyRole");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			// Must mirror the increment above; an exception from a child's AcceptVisitor skips
			// this line and leaves the level raised.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Cache filled on the first TypeDescriptor read and then shared by every instance.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once: it links the base type's descriptor and adds only the interfaces and
				// properties that this type contributes.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NvBlockDescriptor));
					_typeDescriptor.XsdName = "NV-BLOCK-DESCRIPTOR";
					_typeDescriptor.QualifiedName = "NvBlockDescriptor";
					_typeDescriptor.Description = "Specifies the properties of exactly one NVRAM Block.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are looked up by name in the interface helper's
					// descriptor and listed in the same order that WriteElementsAsXml emits the
					// elements.
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["ClientServerPorts"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["ConstantValueMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["InstantiationDataDefPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["ModeSwitchEventTriggeredActivitys"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["NvBlockDataMappings"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["NvBlockNeeds"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["RamBlock"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["RomBlock"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["SupportDirtyFlag"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["TimingEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["WritingStrategys"]);
					_typeDescriptor.PropertyDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor.PropertyDescriptors["WritingStrategyRole"]);
					// VariationPoint is taken from the IHasVariationPointHelper descriptor rather
					// than from the NvBlockDescriptor one.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Returns the static descriptor, so every instance reports the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited names are resolved by the base first; only when it reports not found are
			// this type's names compared, using exact, case-sensitive string equality.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			// Collection names return the live collection object, created on demand, so a caller
			// that modifies the result changes this descriptor.
			if (propertyName == "ClientServerPorts")
			{
				found = true;
				return ClientServerPorts;
			}
			if (propertyName == "ConstantValueMappingRefs")
			{
				found = true;
				return ConstantValueMappingRefs;
			}
			if (propertyName == "DataTypeMappingRefs")
			{
				found = true;
				return DataTypeMappingRefs;
			}
			if (propertyName == "InstantiationDataDefPropss")
			{
				found = true;
				return InstantiationDataDefPropss;
			}
			if (propertyName == "ModeSwitchEventTriggeredActivitys")
			{
				found = true;
				return ModeSwitchEventTriggeredActivitys;
			}
			if (propertyName == "NvBlockDataMappings")
			{
				found = true;
				return NvBlockDataMappings;
			}
			if (propertyName == "NvBlockNeeds")
			{
				found = true;
				return NvBlockNeeds;
			}
			if (propertyName == "RamBlock")
			{
				found = true;
				return RamBlock;
			}
			if (propertyName == "RomBlock")
			{
				found = true;
				return RomBlock;
			}
			if (propertyName == "SupportDirtyFlag")
			{
				found = true;
				return SupportDirtyFlag;
			}
			if (propertyName == "TimingEventRef")
			{
				found = true;
				return TimingEventRef;
			}
			if (propertyName == "WritingStrategys")
			{
				found = true;
				return WritingStrategys;
			}
			if (propertyName == "WritingStrategyRole")
			{
				found = true;
				return WritingStrategyRole;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// An unknown name yields null with found set to false, which is how callers tell it
			// apart from a known property whose value is null.
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true when the base class or one of the properties handled the name; collection
		/// properties are replaced, not merged.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited names are handled by the base and short-circuit here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ClientServerPorts")
			{
				// The collection is emptied before value is enumerated, and value must be an
				// IEnumerable of the element type because the result of the as-cast is enumerated
				// without a null check; passing this same collection as value leaves it empty.
				ClientServerPorts.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IRoleBasedPortAssignment>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IRoleBasedPortAssignment item = (IRoleBasedPortAssignment)tempArray.Current;
					ClientServerPorts.Add(item);
				}
				return true;
			}
			if (propertyName == "ConstantValueMappingRefs")
			{
				ConstantValueMappingRefs.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IConstantSpecificationMappingSetObjectRef>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IConstantSpecificationMappingSetObjectRef item = (IConstantSpecificationMappingSetObjectRef)tempArray.Current;
					ConstantValueMappingRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "DataTypeMappingRefs")
			{
				DataTypeMappingRefs.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IDataTypeMappingSetObjectRef>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IDataTypeMappingSetObjectRef item = (IDataTypeMappingSetObjectRef)tempArray.Current;
					DataTypeMappingRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "InstantiationDataDefPropss")
			{
				InstantiationDataDefPropss.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IInstantiationDataDefProps>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IInstantiationDataDefProps item = (IInstantiationDataDefProps)tempArray.Current;
					InstantiationDataDefPropss.Add(item);
				}
				return true;
			}
			if (propertyName == "ModeSwitchEventTriggeredActivitys")
			{
				ModeSwitchEventTriggeredActivitys.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IModeSwitchEventTriggeredActivity>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IModeSwitchEventTriggeredActivity item = (IModeSwitchEventTriggeredActivity)tempArray.Current;
					ModeSwitchEventTriggeredActivitys.Add(item);
				}
				return true;
			}
			if (propertyName == "NvBlockDataMappings")
			{
				NvBlockDataMappings.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<INvBlockDataMapping>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					INvBlockDataMapping item = (INvBlockDataMapping)tempArray.Current;
					NvBlockDataMappings.Add(item);
				}
				return true;
			}
			if (propertyName == "NvBlockNeeds")
			{
				// Single-valued names use an as-cast, so a value of the wrong type sets the
				// property to null instead of throwing, and a non-null value is re-parented by the
				// setter.
				NvBlockNeeds = value as INvBlockNeeds;
				return true;
			}
			if (propertyName == "RamBlock")
			{
				RamBlock = value as IVariableDataPrototype;
				return true;
			}
			if (propertyName == "RomBlock")
			{
				RomBlock = value as IParameterDataPrototype;
				return true;
			}
			if (propertyName == "SupportDirtyFlag")
			{
				// Goes through the property setter, so the facet check and validator report apply
				// here too.
				SupportDirtyFlag = value as string;
				return true;
			}
			if (propertyName == "TimingEventRef")
			{
				// TimingEventRef is changed through the reference object itself, so setting it by
				// name throws rather than returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'NvBlockDescriptor.TimingEventRef' is readonly.");
			}
			if (propertyName == "WritingStrategys")
			{
				WritingStrategys.Clear();
				System.Collections.IEnumerator tempArray = (value as IEnumerable<IRoleBasedDataAssignment>).GetEnumerator();
				while(tempArray.MoveNext())
				{
					IRoleBasedDataAssignment item = (IRoleBasedDataAssignment)tempArray.Current;
					WritingStrategys.Add(item);
				}
				return true;
			}
			if (propertyName == "WritingStrategyRole")
			{
				WritingStrategyRole = value as IRoleBasedDataAssignment;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// false tells the caller that no property of this name exists on this type or its
			// base.
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The removed object first clears its own children through the null form of
				// DeleteChild and is flagged IsDeleted, which makes AcceptVisitor skip it; this
				// runs before the owner is searched, so an object that is not a child here is
				// still flagged when the exception below is thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a specific object, only the first member that holds it is cleared, and the
				// method returns there.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ClientServerPorts.Contains(objectToBeDeleted as IRoleBasedPortAssignment))
			{
				ClientServerPorts.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || InstantiationDataDefPropss.Contains(objectToBeDeleted as IInstantiationDataDefProps))
			{
				InstantiationDataDefPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ModeSwitchEventTriggeredActivitys.Contains(objectToBeDeleted as IModeSwitchEventTriggeredActivity))
			{
				ModeSwitchEventTriggeredActivitys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || NvBlockDataMappings.Contains(objectToBeDeleted as INvBlockDataMapping))
			{
				NvBlockDataMappings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || NvBlockNeeds == objectToBeDeleted)
			{
				NvBlockNeeds = null;
				if (objectToBeDeleted != null) return;
			}
			// Example: deleting the current RamBlock passes every earlier branch, sets RamBlock to
			// null, which empties the field, and returns.
			if (objectToBeDeleted == null || RamBlock == objectToBeDeleted)
			{
				RamBlock = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || RomBlock == objectToBeDeleted)
			{
				RomBlock = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || WritingStrategys.Contains(objectToBeDeleted as IRoleBasedDataAssignment))
			{
				WritingStrategys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || WritingStrategyRole == objectToBeDeleted)
			{
				WritingStrategyRole = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ConstantValueMappingRefs.Contains(objectToBeDeleted as IConstantSpecificationMappingSetObjectRef))
			{
				ConstantValueMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || DataTypeMappingRefs.Contains(objectToBeDeleted as IDataTypeMappingSetObjectRef))
			{
				DataTypeMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// VariationPoint comes last, so its branch ends the null-argument sweep with a return;
			// TimingEventRef has no branch, so a sweep leaves it in place and deleting it by
			// object throws below.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that none of the members holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, then this type's members in a fixed order that
			// ReadElementsFromXml expects back.
			base.WriteElementsAsXml(xmlWriter);
			// Each collection is wrapped in a plural container with one element per item, and an
			// empty collection writes no container at all; two port assignments, for example, give
			// one CLIENT-SERVER-PORTS holding two ROLE-BASED-PORT-ASSIGNMENT elements.
			if (ClientServerPorts.Count > 0)
			{
				xmlWriter.WriteStartElement("CLIENT-SERVER-PORTS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IRoleBasedPortAssignment> enumerator = ClientServerPorts.GetEnumerator();
				while(enumerator.MoveNext())
				{
				// Items are cast to the concrete RoleBasedPortAssignment class, so an item of
				// another IRoleBasedPortAssignment implementation throws InvalidCastException
				// here; the two reference collections below use their interface type directly.
				RoleBasedPortAssignment item = (RoleBasedPortAssignment)enumerator.Current;
					xmlWriter.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (ConstantValueMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IConstantSpecificationMappingSetObjectRef> enumerator = ConstantValueMappingRefs.GetEnumerator();
				while(enumerator.MoveNext())
				{
					IConstantSpecificationMappingSetObjectRef item = enumerator.Current;
					xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (DataTypeMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IDataTypeMappingSetObjectRef> enumerator = DataTypeMappingRefs.GetEnumerator();
				while(enumerator.MoveNext())
				{
					IDataTypeMappingSetObjectRef item = enumerator.Current;
					xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (InstantiationDataDefPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IInstantiationDataDefProps> enumerator = InstantiationDataDefPropss.GetEnumerator();
				while(enumerator.MoveNext())
				{
				InstantiationDataDefProps item = (InstantiationDataDefProps)enumerator.Current;
					xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (ModeSwitchEventTriggeredActivitys.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IModeSwitchEventTriggeredActivity> enumerator = ModeSwitchEventTriggeredActivitys.GetEnumerator();
				while(enumerator.MoveNext())
				{
				ModeSwitchEventTriggeredActivity item = (ModeSwitchEventTriggeredActivity)enumerator.Current;
					xmlWriter.WriteStartElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (NvBlockDataMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<INvBlockDataMapping> enumerator = NvBlockDataMappings.GetEnumerator();
				while(enumerator.MoveNext())
				{
				NvBlockDataMapping item = (NvBlockDataMapping)enumerator.Current;
					xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// A single child writes its wrapper element and delegates the content to the child; a
			// null child is left out.
			if (NvBlockNeeds != null)
			{
				xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
				NvBlockNeeds.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (RamBlock != null)
			{
				xmlWriter.WriteStartElement("RAM-BLOCK", XmlFormatHelpers.ArNamespaceUrl);
				RamBlock.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (RomBlock != null)
			{
				xmlWriter.WriteStartElement("ROM-BLOCK", XmlFormatHelpers.ArNamespaceUrl);
				RomBlock.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tested on the field, so an empty string is still written as an empty
			// SUPPORT-DIRTY-FLAG element; only null is left out.
			if (_supportDirtyFlag != null)
			{
				xmlWriter.WriteStartElement("SUPPORT-DIRTY-FLAG", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SupportDirtyFlag);
				xmlWriter.WriteEndElement();
			}

			// The reference exists once the getter has run, so TargetPath is what decides: a
			// reference with a null or empty target is left out of the output.
			if (TimingEventRef != null && !System.String.IsNullOrEmpty(TimingEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TIMING-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				TimingEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (WritingStrategys.Count > 0)
			{
				xmlWriter.WriteStartElement("WRITING-STRATEGYS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IRoleBasedDataAssignment> enumerator = WritingStrategys.GetEnumerator();
				while(enumerator.MoveNext())
				{
				RoleBasedDataAssignment item = (RoleBasedDataAssignment)enumerator.Current;
					xmlWriter.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (WritingStrategyRole != null)
			{
				xmlWriter.WriteStartElement("WRITING-STRATEGY-ROLE", XmlFormatHelpers.ArNamespaceUrl);
				WritingStrategyRole.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes the inherited elements; each if below then tests the current node
			// once, so an element that appears out of the written order is not consumed here and
			// is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-PORTS")
			{
				// An empty container has no children and no separate end tag, so only the final
				// Read below runs to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the container's start tag onto its first child.
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-PORT-ASSIGNMENT")
						{
							// Items are appended in document order, so the collection keeps the
							// file's ordering.
							ClientServerPorts.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLIENT-SERVER-PORTS")
						{
							break;
						}
						// Any other node goes to HandleUnexpectedXmlNode; within this loop, such
						// nodes are moved past only through that call.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-SERVER-PORTS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
						{
							ConstantValueMappingRefs.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-VALUE-MAPPING-REFS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
						{
							DataTypeMappingRefs.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-REFS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS")
						{
							InstantiationDataDefPropss.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INSTANTIATION-DATA-DEF-PROPSS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY")
						{
							ModeSwitchEventTriggeredActivitys.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPING")
						{
							NvBlockDataMappings.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPINGS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-BLOCK-DATA-MAPPINGS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-NEEDS")
			{
				// CreateNvBlockNeeds already installs a fresh, unnamed object through the setter,
				// replacing any previous one; ReadFromXml then fills that object from the element.
				NvBlockNeeds = CreateNvBlockNeeds();
				(NvBlockNeeds as IXmlFormat).ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAM-BLOCK")
			{
				// Same create-then-read pattern as NvBlockNeeds.
				RamBlock = CreateRamBlock();
				(RamBlock as IXmlFormat).ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROM-BLOCK")
			{
				RomBlock = CreateRomBlock();
				(RomBlock as IXmlFormat).ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORT-DIRTY-FLAG")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The node after the start tag is checked as text, and ReadContentAsString
					// consumes it and stops on the end tag, which the Read below passes; an empty
					// element leaves SupportDirtyFlag as it was.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORT-DIRTY-FLAG");
					// Goes through the setter, so a non-boolean value is reported to the validator
					// but kept.
					SupportDirtyFlag = xmlReader.ReadContentAsString();
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-EVENT-REF")
			{
				// Reads into the existing reference object instead of creating a new one, since
				// TimingEventRef cannot be replaced.
				TimingEventRef.ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-STRATEGYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// WRITING-STRATEGYS holds ROLE-BASED-DATA-ASSIGNMENT items, matching what
						// the writer emits for WritingStrategys.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-DATA-ASSIGNMENT")
						{
							WritingStrategys.AddNew().ReadFromXml(xmlReader);
							// read back last '>'
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "WRITING-STRATEGYS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "WRITING-STRATEGYS");
					}
				}
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-STRATEGY-ROLE")
			{
				// Same create-then-read pattern as NvBlockNeeds.
				WritingStrategyRole = CreateWritingStrategyRole();
				(WritingStrategyRole as IXmlFormat).ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// VARIATION-POINT is the last element this type reads; anything after it is left
				// to the caller.
				VariationPoint = CreateVariationPoint();
				(VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				// read back last '>'
				xmlReader.Read();
			}
		}

		#region private part
		/// <summary>
		/// The collection fields and _timingEventRef stay null until their getters first run, and
		/// no other code here assigns them; the other fields are null until set through their
		/// properties or Create methods.
		/// </summary>
		IRoleBasedPortAssignmentCollection _clientServerPorts;
		IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
		IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
		IInstantiationDataDefPropsCollection _instantiationDataDefPropss;
		IModeSwitchEventTriggeredActivityCollection _modeSwitchEventTriggeredActivitys;
		INvBlockDataMappingCollection _nvBlockDataMappings;
		INvBlockNeeds _nvBlockNeeds;
		IVariableDataPrototype _ramBlock;
		IParameterDataPrototype _romBlock;
		string _supportDirtyFlag;
		ITimingEventObjectRef _timingEventRef;
		IRoleBasedDataAssignmentCollection _writingStrategys;
		IRoleBasedDataAssignment _writingStrategyRole;
		IVariationPoint _variationPoint;
		#endregion private part
		/// <summary>
		/// Each constructor only forwards to the matching base constructor; no member is built
		/// here, because the collections and TimingEventRef are created lazily by their getters.
		/// </summary>
		public NvBlockDescriptor()
		{
		}
		public NvBlockDescriptor(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public NvBlockDescriptor(string shortName)
			: base(shortName)
		{
		}
	}
}
