/*
 * Models a timing view element in an AUTOSAR object tree: besides the identity data handled by the
 * base class, it owns an optional variation point, an optional timing resource, six timing
 * collections and a collection of service instance references. Single children are re-parented by
 * their setters, and each collection is created on first access with this object as owner. Name
 * lookup, visitor traversal, property access by name, deletion and XML writing all walk these
 * members in a fixed sequence after the inherited members. XML reading consumes child elements in
 * the same sequence the writer emits them, so the two methods must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the timing view for one or more service instances.
	/// </summary>
	public class ServiceTiming : AutosarIdentifiableObject, ITimingExtension, IServiceTiming
	{
		#region Primitive and Reference Properties

		/// <summary>
		/// Backing field for VariationPoint. Null means no variation point, which the multiplicity
		/// allows. Being private, it is written only through the VariationPoint setter, so any
		/// non-null value has had its ParentElement pointed at this object.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// This optional aggregation is used to enable the variation point concept for service timing.
		/// Type: VariationPoint Upper Multiplicity: 1 Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		public IVariationPoint VariationPoint
		{
			// Unlike the collection properties, this getter creates nothing and may return null,
			// which is why the indexer, visitor, writer and DeleteChild all test it before use.
			get => _variationPoint;
			set
			{
				// The reference is stored first, then the incoming child is re-parented. The value
				// being replaced is not detached here; detaching is done by DeleteChild, which
				// flags the old child deleted before setting this property to null.
				_variationPoint = value;
				// Assigning null only clears the reference, so there is no child to re-parent.
				if (value != null)
				{
					// Makes the new child report this ServiceTiming as its parent.
					// CreateVariationPoint, SetPropertyValue and ReadElementsFromXml all assign
					// through this setter, so each of those paths gets the parent link.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TdletZoneClock Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITdletZoneClockCollection _timingClocks;
		/// <summary>
		/// Lazily created list of clocks. It is the first collection probed by the short-name
		/// indexer, so a clock wins over any later member with the same short name.
		/// </summary>
		public ITdletZoneClockCollection TimingClocks
		{
			get
			{
				// The collection is built on the first read, so this getter never returns null.
				// Even a Count check, as in AcceptVisitor or WriteElementsAsXml, allocates an
				// empty collection when none exists yet.
				if (_timingClocks == null)
				{
					// The owning ServiceTiming is passed to the constructor; every collection
					// property in this class follows the same pattern, so items added later belong
					// to this object.
					_timingClocks = new TdletZoneClockCollection(this);
				}
				return _timingClocks;
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingClockSyncAccuracy Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;
		/// <summary>
		/// Same lazy pattern as TimingClocks. In XML each item is written and read as a
		/// TIMING-CLOCK-SYNC-ACCURACY element inside the TIMING-CLOCK-SYNC-ACCURACYS wrapper.
		/// </summary>
		public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
		{
			get
			{
				if (_timingClockSyncAccuracys == null)
				{
					// Created with this object as owner on first access; before that the field is
					// null, so code inside the class that reads the field instead of the property
					// must handle null.
					_timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
				}
				return _timingClockSyncAccuracys;
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingCondition Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITimingConditionCollection _timingConditions;
		/// <summary>
		/// Same lazy pattern; items appear in XML as TIMING-CONDITION elements under
		/// TIMING-CONDITIONS.
		/// </summary>
		public ITimingConditionCollection TimingConditions
		{
			get
			{
				if (_timingConditions == null)
				{
					_timingConditions = new TimingConditionCollection(this);
				}
				return _timingConditions;
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingExtensionTimingDescription Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
		/// <summary>
		/// Holds items of many kinds. The writer picks an element name from each item's runtime
		/// interface, and the reader picks a matching AddNew variant from the element name, so the
		/// set of kinds must be kept identical in both methods.
		/// </summary>
		public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
		{
			get
			{
				if (_timingDescriptions == null)
				{
					// Created on first access with this object as owner; it exposes one AddNew
					// method per description kind, which ReadElementsFromXml uses to create typed
					// items.
					_timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
				}
				return _timingDescriptions;
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingExtensionTimingGuarantee Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
		/// <summary>
		/// Holds constraint and event-triggering items. The same twelve element names are used for
		/// guarantees and requirements in XML, and only the enclosing TIMING-GUARANTEES wrapper
		/// decides which collection a read item lands in.
		/// </summary>
		public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
		{
			get
			{
				if (_timingGuarantees == null)
				{
					// Built on first access with this object as owner.
					_timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
				}
				return _timingGuarantees;
			}
		}

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingExtensionTimingRequirement Upper Multiplicity: *, Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private ITimingExtension_TimingRequirementsCollection _timingRequirements;
		/// <summary>
		/// Accepts the same twelve kinds as TimingGuarantees; its items are distinguished on disk
		/// only by the TIMING-REQUIREMENTS wrapper.
		/// </summary>
		public ITimingExtension_TimingRequirementsCollection TimingRequirements
		{
			get
			{
				if (_timingRequirements == null)
				{
					// Built on first access with this object as owner.
					_timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
				}
				return _timingRequirements;
			}
		}

		/// <summary>
		/// Backing field for the optional TimingResource; like _variationPoint it is written only
		/// by its property setter, which sets the parent link.
		/// </summary>
		private ITimingExtensionResource _timingResource;

		/// <summary>
		/// The parent is defined in ServiceTiming.
		/// Type: TimingExtensionResource Upper Multiplicity: 1 Lower Multiplicity: 0 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		public ITimingExtensionResource TimingResource
		{
			// May return null; there is no lazy creation for single-valued children.
			// CreateTimingResource is the way to get a new, already-parented resource.
			get => _timingResource;
			set
			{
				// The old resource, if any, is overwritten without being detached; DeleteChild
				// flags a resource as deleted before clearing this property.
				_timingResource = value;
				if (value != null)
				{
					// Points the incoming resource's ParentElement at this object; null
					// assignments skip this step.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Service instances that are referenced by this service timing view.
		/// Type: AdaptivePlatformServiceInstanceObjectRef Upper Multiplicity: unbounded Lower Multiplicity: 1 kind: aggregation isOrdered: false isAggregate: true
		/// </summary>
		private IAdaptivePlatformServiceInstanceObjectRefCollection _serviceInstanceRefs;
		/// <summary>
		/// The multiplicity note gives a lower bound of one, but the getter and the writer also
		/// accept an empty collection; the writer then omits the SERVICE-INSTANCE-REFS element
		/// entirely. The collection is created on first access like the others.
		/// </summary>
		public IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs
		{
			get
			{
				if (_serviceInstanceRefs == null)
				{
					// Created with this object as owner. This is the last element written to and
					// read from XML, after TIMING-RESOURCE.
					_serviceInstanceRefs = new AdaptivePlatformServiceInstanceObjectRefCollection(this);
				}
				return _serviceInstanceRefs;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every child unset; each collection appears lazily on first access and the single
		/// children stay null until assigned or created.
		/// </summary>
		public ServiceTiming()
		{
		}

		/// <summary>
		/// Hands the parent to the base class; the children are still created lazily, so the new
		/// object starts with no clocks, conditions or references.
		/// </summary>
		public ServiceTiming(IAutosarObjectBase parent)
				: base(parent)
		{
		}

		/// <summary>
		/// Passes the short name to the base class. A later lookup through the owner's indexer can
		/// then find this object by that name, depending on how the owner probes its own members.
		/// </summary>
		public ServiceTiming(string shortName)
				: base(shortName)
		{
		}

		#endregion

		#region IAutosarReferrableObject Members

		/// <summary>
		/// This method overrides the implementation in AutosarObject.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Resolves a short name to a direct child by probing members in a fixed order and
			// returning the first hit, or null when nothing matches. Because the six collection
			// getters are lazy, a single lookup creates every collection not yet built. When two
			// members hold children with the same short name, the earlier probe wins: a timing
			// clock and a timing condition both named Sync resolve to the clock. Only the members
			// probed below are searched.
			get
			{
				// The chain treats a null from each collection indexer as "not here" and moves on
				// to the next member.
				IAutosarReferrableObject autosarObject = TimingClocks[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				// Second probe, reached only after the clocks reported no match.
				autosarObject = TimingClockSyncAccuracys[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				autosarObject = TimingConditions[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				// Descriptions are probed before guarantees and requirements, so a name shared
				// with a guarantee returns the description.
				autosarObject = TimingDescriptions[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				autosarObject = TimingGuarantees[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				// Last of the six collections; requirements are reached only if clocks,
				// accuracies, conditions, descriptions and guarantees all returned null.
				autosarObject = TimingRequirements[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				// The resource is matched by comparing its own ShortName with ==, an ordinal,
				// case-sensitive comparison; nothing nested inside the resource is searched here.
				if (TimingResource != null)
				{
					if (TimingResource.ShortName == shortName)
					{
						return TimingResource;
					}
				}

				// Desc, AdminData and Introduction are optional and null-checked; when present,
				// their own indexers are asked, so a match can come from inside them.
				if (Desc != null)
				{
					autosarObject = Desc[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}

				if (AdminData != null)
				{
					autosarObject = AdminData[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}

				if (Introduction != null)
				{
					autosarObject = Introduction[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}

				// Annotations is used without a null test, so this code treats it as always
				// present.
				autosarObject = Annotations[shortName];
				if (autosarObject != null)
				{
					return autosarObject;
				}

				// The variation point is probed last; its own indexer decides what inside it can
				// match.
				if (VariationPoint != null)
				{
					autosarObject = VariationPoint[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}

				// No probed member held a child with this short name.
				return null;
			}
		}
		#endregion

		#region IServiceTiming Members

		/// <summary>
		/// The parent is set to the object on which this method is called.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Asks the shared factory for a new variation point and assigns it through the
			// property setter, which sets its parent. Any existing variation point is replaced
			// without being passed to DeleteChild.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			// Returns the value just stored, which is the same object the factory produced because
			// the setter stores it unchanged.
			return VariationPoint;
		}

		#endregion

		#region IServiceTiming_ Members

		/// <summary>
		/// The parent is set to the object on which this method is called.
		/// </summary>
		public ITimingExtensionResource CreateTimingResource(string shortName = null)
		{
			// Forwards the optional short name, null by default, to the factory, then assigns
			// through the setter so the resource is parented to this object. ReadElementsFromXml
			// calls this without a name, leaving naming to the XML content.
			TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
			// Returns the stored resource, so callers and the XML reader operate on the object now
			// owned by this ServiceTiming.
			return TimingResource;
		}

		#endregion

		#region Object Visitor

		/// <summary>
		/// Accepts a visitor object. It should call the VisitXXX method for each associated object.
		/// </summary>
		/// <param name="visitor"></param>
		/// <param name="role"></param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree: neither this node nor
			// any child reaches the visitor.
			if (IsDeleted)
			{
				return;
			}

			// The node is reported before its children, so visitors see a pre-order walk; role is
			// the member name the parent used, such as "TimingClocks".
			visitor.Visit(this, role);
			// Children are visited one level deeper. Example: a visitor at CurrentLevel 0 with
			// MaxLevel 0 visits this node, the level becomes 1, every guard below fails, and the
			// final decrement returns it to 0, so only this node is seen. With MaxLevel 1, direct
			// children are visited, and their own increment to 2 stops the grandchildren.
			visitor.CurrentLevel++;

			// The depth guard is repeated before each child. Every child's traversal ends by
			// restoring the level, so all guards see the same value unless a visitor changes
			// CurrentLevel during Visit.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited at all; only non-empty ones are handed to the
				// visitor, as a unit carrying the member name as role.
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Optional single members are visited only when set.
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
				// Annotations is tested by Count without a null check, matching how the indexer
				// uses it.
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The variation point is visited before the timing collections, the same position
				// it has in the XML output.
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The Count test runs the lazy getter, so traversal creates any collection not yet
				// built, even one that stays empty.
				if (TimingClocks.Count > 0)
				{
					TimingClocks.AcceptVisitor(visitor, "TimingClocks");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimingClockSyncAccuracys.Count > 0)
				{
					TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimingConditions.Count > 0)
				{
					TimingConditions.AcceptVisitor(visitor, "TimingConditions");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The descriptions collection is visited as one unit; the per-kind split used when
				// writing XML plays no part here.
				if (TimingDescriptions.Count > 0)
				{
					TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimingGuarantees.Count > 0)
				{
					TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimingRequirements.Count > 0)
				{
					TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// TimingResource is visited after the six collections and before
				// ServiceInstanceRefs, matching the writer's order.
				if (TimingResource != null)
				{
					TimingResource.AcceptVisitor(visitor, "TimingResource");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// ServiceInstanceRefs is the last child visited.
				if (ServiceInstanceRefs.Count > 0)
				{
					ServiceInstanceRefs.AcceptVisitor(visitor, "ServiceInstanceRefs");
				}
			}

			// Restores the depth for the caller, so sibling nodes are checked against the same
			// level this node saw on entry.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Cache shared by every ServiceTiming instance; it stays null until TypeDescriptor is
		/// first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This type supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and reused afterwards.
				if (_typeDescriptor == null)
				{
					// The descriptor records the runtime type it describes; the strings that
					// follow hold its schema name, qualified name, description, recommended
					// package and life-cycle status.
					_typeDescriptor = new TypeDescriptor(typeof(ServiceTiming));
					// The XsdName uses the same upper-case hyphenated form as the element names
					// written in WriteElementsAsXml.
					_typeDescriptor.XsdName = "SERVICE-TIMING";
					_typeDescriptor.QualifiedName = "ServiceTiming";
					_typeDescriptor.Description = "This meta-class represents the timing view for one or more service instances. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "TimingExtensions";
					// Linking the base descriptor lets inherited members be described by the base
					// rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					// Records each interface this type realizes through that interface's helper
					// descriptor, from IServiceTiming down to IAutosarObject and
					// IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceTimingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are borrowed from the interface helpers by name, so
					// each name must exist in that helper's table. These nine names are the same
					// ones handled in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
					// ServiceInstanceRefs comes from the IServiceTiming helper; the seven timing
					// properties above come from the ITimingExtension helper.
					_typeDescriptor.PropertyDescriptors.Add(IServiceTimingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
				}

				// Returns the cached instance, the same object every later call receives.
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Instances return the shared static descriptor rather than building their own.
			return TypeDescriptor;
		}

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first and wins for any name it knows; found tells the caller
			// whether a name was recognised at all, which matters because a known property can
			// legitimately have a null value.
			var result = base.GetPropertyValue(propertyName, ref found);
			// Example: "TimingResource" is unknown to the base, so found is false there and the
			// checks below run; on an unset resource the result is null with found set to true,
			// meaning known but empty.
			if (found)
			{
				return result;
			}

			// Names are matched with ==, an ordinal, case-sensitive comparison, so
			// "variationPoint" is not recognised.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// Returning a collection runs its lazy getter, so reading it by name creates it if
			// missing, and the caller receives the live collection, not a snapshot.
			if (propertyName == "TimingClocks")
			{
				found = true;
				return TimingClocks;
			}

			if (propertyName == "TimingClockSyncAccuracys")
			{
				found = true;
				return TimingClockSyncAccuracys;
			}

			if (propertyName == "TimingConditions")
			{
				found = true;
				return TimingConditions;
			}

			if (propertyName == "TimingDescriptions")
			{
				found = true;
				return TimingDescriptions;
			}

			if (propertyName == "TimingGuarantees")
			{
				found = true;
				return TimingGuarantees;
			}

			if (propertyName == "TimingRequirements")
			{
				found = true;
				return TimingRequirements;
			}

			if (propertyName == "TimingResource")
			{
				found = true;
				return TimingResource;
			}

			if (propertyName == "ServiceInstanceRefs")
			{
				found = true;
				return ServiceInstanceRefs;
			}

			// Neither the base nor this class knows the name; found false lets the caller tell an
			// unknown name from a null value.
			found = false;
			return null;
		}

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets first chance and, on success, nothing here runs.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of the wrong type into null, so such a value clears
				// the variation point; the call still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "TimingClocks")
			{
				// The collection is replaced, not merged: it is cleared and then refilled in the
				// value's enumeration order. Example: with three clocks present and a list of two
				// passed in, the result holds exactly those two.
				TimingClocks.Clear();
				// A value that is not an IEnumerable of the element type becomes null through as,
				// and GetEnumerator then throws, after the collection was already cleared.
				var enumerator = (value as IEnumerable<ITdletZoneClock>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingClocks.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingClockSyncAccuracys")
			{
				// Same clear-then-refill replacement as TimingClocks.
				TimingClockSyncAccuracys.Clear();
				var enumerator = (value as IEnumerable<ITimingClockSyncAccuracy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingClockSyncAccuracys.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingConditions")
			{
				TimingConditions.Clear();
				var enumerator = (value as IEnumerable<ITimingCondition>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingConditions.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingDescriptions")
			{
				// The descriptions collection is filled through its general Add, so items of any
				// description kind can be placed in it.
				TimingDescriptions.Clear();
				var enumerator = (value as IEnumerable<ITimingExtension_TimingDescription>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingDescriptions.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingGuarantees")
			{
				TimingGuarantees.Clear();
				var enumerator = (value as IEnumerable<ITimingExtension_TimingGuarantee>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingGuarantees.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingRequirements")
			{
				TimingRequirements.Clear();
				var enumerator = (value as IEnumerable<ITimingExtension_TimingRequirement>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					TimingRequirements.Add(objectItem);
				}
				return true;
			}

			if (propertyName == "TimingResource")
			{
				// A value of the wrong type becomes null and clears the resource, yet true is
				// returned.
				TimingResource = value as ITimingExtensionResource;
				return true;
			}

			if (propertyName == "ServiceInstanceRefs")
			{
				// Same clear-then-refill replacement; an empty enumerable leaves
				// ServiceInstanceRefs empty.
				ServiceInstanceRefs.Clear();
				var enumerator = (value as IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					ServiceInstanceRefs.Add(objectItem);
				}
				return true;
			}

			// False tells the caller that neither this class nor its base handles the name.
			return false;
		}

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own subtree is emptied first by calling its DeleteChild with null,
				// then the child is flagged, which is the flag AcceptVisitor checks to skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a specific child, membership is tested first and the matching member removes
				// it; the return right after makes the first matching member the only one changed.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Single-valued members are matched by reference, so only the very instance stored
			// here is cleared.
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

			// Annotations is searched after the optional single members and before the variation
			// point, the same order the visitor uses.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// A deleted variation point is cleared through the setter, which does nothing further
			// for null.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			// The six timing collections are searched in declaration order; the first collection
			// that contains the object removes it.
			if (objectToBeDeleted == null || TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock))
			{
				TimingClocks.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy))
			{
				TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || TimingConditions.Contains(objectToBeDeleted as ITimingCondition))
			{
				TimingConditions.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription))
			{
				TimingDescriptions.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee))
			{
				TimingGuarantees.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement))
			{
				TimingRequirements.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// ServiceInstanceRefs is checked before TimingResource here, although TimingResource
			// comes first in the XML output.
			if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAdaptivePlatformServiceInstanceObjectRef))
			{
				ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This branch returns unconditionally, so a null argument always ends here after every
			// member has been cleared, and never reaches the throw.
			if (objectToBeDeleted == null || TimingResource == objectToBeDeleted)
			{
				TimingResource = null;
				return;
			}

			// Reached only for a non-null object held by no member. By this point the argument has
			// already been emptied and flagged deleted by the first block.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first; the elements below follow in the
			// exact sequence ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// Optional single children are written only when set, each as a wrapper element whose
			// content the child writes itself.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty collection produces no wrapper element at all, and the reader treats the
			// missing wrapper as an empty collection.
			if (TimingClocks.Count > 0)
			{
				xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
				// Every item is cast to the concrete TdletZoneClock class, not the interface, so
				// any other implementation of the interface throws InvalidCastException here.
				var enumerator = TimingClocks.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = (TdletZoneClock)enumerator.Current;
					xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
					objectItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Same wrapper-and-items scheme, with the items cast to the concrete
			// TimingClockSyncAccuracy class.
			if (TimingClockSyncAccuracys.Count > 0)
			{
				xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = TimingClockSyncAccuracys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = (TimingClockSyncAccuracy)enumerator.Current;
					xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
					objectItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (TimingConditions.Count > 0)
			{
				xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = TimingConditions.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = (TimingCondition)enumerator.Current;
					xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					objectItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (TimingDescriptions.Count > 0)
			{
				// Descriptions are written in collection order, each under an element name picked
				// from its runtime interface.
				xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = TimingDescriptions.GetEnumerator();
				// The first MoveNext positions on the first item; Count was positive, so there is
				// at least one.
				var moveNext = enumerator.MoveNext();
				// Each outer pass tries the kinds in a fixed sequence, and each inner loop writes
				// a run of consecutive items of one kind. Example: items Frame, Complex, Frame.
				// Pass one: the Frame loop writes item 1 and moves to Complex, which no later loop
				// matches. Pass two: the Complex loop writes item 2, and the later Frame loop
				// writes item 3; MoveNext then returns false and the outer loop ends.
				while (moveNext)
				{
					// Reset before each pass; only an inner loop that advances the enumerator sets
					// it again, and that value decides whether another pass runs.
					moveNext = false;
					// The is test selects the element name; the cast to IXmlFormat then lets the
					// item write its own content inside that element.
					while (enumerator.Current is ITdEventBswInternalBehavior)
					{
						var objectItem = (ITdEventBswInternalBehavior)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventBswModeDeclaration)
					{
						var objectItem = (ITdEventBswModeDeclaration)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventBswModule)
					{
						var objectItem = (ITdEventBswModule)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventComplex)
					{
						var objectItem = (ITdEventComplex)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventFrClusterCycleStart)
					{
						var objectItem = (ITdEventFrClusterCycleStart)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventFrame)
					{
						var objectItem = (ITdEventFrame)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventFrameEthernet)
					{
						var objectItem = (ITdEventFrameEthernet)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventIPdu)
					{
						var objectItem = (ITdEventIPdu)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventISignal)
					{
						var objectItem = (ITdEventISignal)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventModeDeclaration)
					{
						var objectItem = (ITdEventModeDeclaration)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventOperation)
					{
						var objectItem = (ITdEventOperation)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventServiceInstanceDiscovery)
					{
						var objectItem = (ITdEventServiceInstanceDiscovery)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventServiceInstanceEvent)
					{
						var objectItem = (ITdEventServiceInstanceEvent)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventServiceInstanceField)
					{
						var objectItem = (ITdEventServiceInstanceField)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventServiceInstanceMethod)
					{
						var objectItem = (ITdEventServiceInstanceMethod)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventSwcInternalBehavior)
					{
						var objectItem = (ITdEventSwcInternalBehavior)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventSwcInternalBehaviorReference)
					{
						var objectItem = (ITdEventSwcInternalBehaviorReference)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventTrigger)
					{
						var objectItem = (ITdEventTrigger)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventTtCanCycleStart)
					{
						var objectItem = (ITdEventTtCanCycleStart)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventVariableDataPrototype)
					{
						var objectItem = (ITdEventVariableDataPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventVfbPortGroup)
					{
						var objectItem = (ITdEventVfbPortGroup)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITdEventVfbReference)
					{
						var objectItem = (ITdEventVfbReference)enumerator.Current;
						xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ITimingDescriptionEventChain)
					{
						var objectItem = (ITimingDescriptionEventChain)enumerator.Current;
						xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
				}
				// Closes the TIMING-DESCRIPTIONS wrapper after all items are written.
				xmlWriter.WriteEndElement();
			}

			// Guarantees use the same run-per-kind scheme as descriptions, with twelve constraint
			// and event-triggering kinds.
			if (TimingGuarantees.Count > 0)
			{
				xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = TimingGuarantees.GetEnumerator();
				// Positions on the first guarantee; Count was positive.
				var moveNext = enumerator.MoveNext();
				while (moveNext)
				{
					// As for descriptions, another pass happens only if some inner loop advanced
					// the enumerator during this one.
					moveNext = false;
					while (enumerator.Current is IAgeConstraint)
					{
						var objectItem = (IAgeConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IArbitraryEventTriggering)
					{
						var objectItem = (IArbitraryEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBurstPatternEventTriggering)
					{
						var objectItem = (IBurstPatternEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IConcretePatternEventTriggering)
					{
						var objectItem = (IConcretePatternEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IExecutionOrderConstraint)
					{
						var objectItem = (IExecutionOrderConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IExecutionTimeConstraint)
					{
						var objectItem = (IExecutionTimeConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ILatencyTimingConstraint)
					{
						var objectItem = (ILatencyTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IOffsetTimingConstraint)
					{
						var objectItem = (IOffsetTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IPeriodicEventTriggering)
					{
						var objectItem = (IPeriodicEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISporadicEventTriggering)
					{
						var objectItem = (ISporadicEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISynchronizationPointConstraint)
					{
						var objectItem = (ISynchronizationPointConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISynchronizationTimingConstraint)
					{
						var objectItem = (ISynchronizationTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}

			// Requirements use the same twelve element names as guarantees; on reading, only this
			// TIMING-REQUIREMENTS wrapper routes them to TimingRequirements.
			if (TimingRequirements.Count > 0)
			{
				xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = TimingRequirements.GetEnumerator();
				var moveNext = enumerator.MoveNext();
				while (moveNext)
				{
					moveNext = false;
					while (enumerator.Current is IAgeConstraint)
					{
						var objectItem = (IAgeConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IArbitraryEventTriggering)
					{
						var objectItem = (IArbitraryEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBurstPatternEventTriggering)
					{
						var objectItem = (IBurstPatternEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IConcretePatternEventTriggering)
					{
						var objectItem = (IConcretePatternEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IExecutionOrderConstraint)
					{
						var objectItem = (IExecutionOrderConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IExecutionTimeConstraint)
					{
						var objectItem = (IExecutionTimeConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ILatencyTimingConstraint)
					{
						var objectItem = (ILatencyTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IOffsetTimingConstraint)
					{
						var objectItem = (IOffsetTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IPeriodicEventTriggering)
					{
						var objectItem = (IPeriodicEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISporadicEventTriggering)
					{
						var objectItem = (ISporadicEventTriggering)enumerator.Current;
						xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISynchronizationPointConstraint)
					{
						var objectItem = (ISynchronizationPointConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISynchronizationTimingConstraint)
					{
						var objectItem = (ISynchronizationTimingConstraint)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}

			// The resource is written after the three timing lists and before the service instance
			// references.
			if (TimingResource != null)
			{
				xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TimingResource).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// References are written last, each under SERVICE-INSTANCE-REF; they are used through
			// the interface, so no concrete-class cast applies.
			if (ServiceInstanceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = ServiceInstanceRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var objectItem = enumerator.Current;
					xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)objectItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// This method supports the AUTOSAR infrastructure. It's usually not required for user applications.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads the inherited elements and leaves the reader on the next node. Each
			// block below consumes its element only if the reader is on it, so every element is
			// optional but they are recognised only in this sequence; an element out of sequence
			// is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint both builds and parents the new object, replacing any
				// variation point already present.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader one node on from where the child's reading stopped, so the next
				// block tests the following node.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS")
			{
				// An empty wrapper such as <TIMING-CLOCKS/> has no end tag, so the loop is skipped
				// and the final Read simply steps over the tag.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the wrapper's start tag to its first child node.
					xmlReader.Read();
					// Runs until the wrapper's end tag is met; each recognised item is added and
					// read, anything else goes to the unexpected-node helper.
					while (true)
					{
						// AddNew creates the item inside the collection, so it is owned by this
						// object before its content is read.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TDLET-ZONE-CLOCK")
						{
							((IXmlFormat)TimingClocks.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS")
						{
							// Leaves the loop on the wrapper's end tag; the Read after the loop
							// steps past it.
							break;
						}
						else
						{
							// The loop makes progress past such a node only if this helper moves
							// the reader.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
						}
					}
				}
				// Steps past the end tag, or past the empty tag when the wrapper had no content.
				xmlReader.Read();
			}

			// Same wrapper-and-items scheme as TIMING-CLOCKS, with TIMING-CLOCK-SYNC-ACCURACY
			// items.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
						{
							((IXmlFormat)TimingClockSyncAccuracys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
						}
					}
				}
				xmlReader.Read();
			}

			// Same scheme again, with TIMING-CONDITION items.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION")
						{
							((IXmlFormat)TimingConditions.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
						}
					}
				}
				xmlReader.Read();
			}

			// Unlike the plain lists, the element name of each child selects which typed AddNew
			// method creates the item; the 23 names here must match the writer's list.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Items are added in document order, so reading what the writer produced
						// restores the original item order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventBswInternalBehavior()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventBswModeDeclaration()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventBswModule()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventComplex()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventFrClusterCycleStart()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventFrame()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventFrameEthernet()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventIPdu()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventISignal()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventModeDeclaration()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventOperation()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceDiscovery()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceEvent()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceField()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceMethod()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehavior()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TRIGGER")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventTrigger()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventTtCanCycleStart()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventVariableDataPrototype()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventVfbPortGroup()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
						{
							((IXmlFormat)TimingDescriptions.AddNewTdEventVfbReference()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
						{
							((IXmlFormat)TimingDescriptions.AddNewTimingDescriptionEventChain()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
						{
							// The wrapper's end tag stops the loop; the Read after the loop steps
							// past it.
							break;
						}
						else
						{
							// A child whose name matches none of the 23 kinds is passed to the
							// helper with the wrapper's name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
						}
					}
				}
				xmlReader.Read();
			}

			// Guarantee items are created by the same element names as requirement items; being
			// inside this wrapper is what routes them to TimingGuarantees.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewAgeConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingGuarantees.AddNewArbitraryEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingGuarantees.AddNewBurstPatternEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingGuarantees.AddNewConcretePatternEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewExecutionOrderConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewExecutionTimeConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewLatencyTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewOffsetTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingGuarantees.AddNewPeriodicEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingGuarantees.AddNewSporadicEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewSynchronizationPointConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingGuarantees.AddNewSynchronizationTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
						}
					}
				}
				xmlReader.Read();
			}

			// The same twelve names as guarantees, routed to TimingRequirements by this wrapper.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewAgeConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingRequirements.AddNewArbitraryEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingRequirements.AddNewBurstPatternEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingRequirements.AddNewConcretePatternEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewExecutionOrderConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewExecutionTimeConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewLatencyTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewOffsetTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingRequirements.AddNewPeriodicEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
						{
							((IXmlFormat)TimingRequirements.AddNewSporadicEventTriggering()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewSynchronizationPointConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
						{
							((IXmlFormat)TimingRequirements.AddNewSynchronizationTimingConstraint()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
						}
					}
				}
				xmlReader.Read();
			}

			// The resource element is read only at this point, after requirements and before
			// service instance references.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE")
			{
				// Creates an unnamed, parented resource; its short name, if any, comes from the
				// XML it then reads.
				TimingResource = CreateTimingResource();
				((IXmlFormat)TimingResource).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Service instance references are the last elements this class reads, each
			// SERVICE-INSTANCE-REF creating one new item.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
						{
							((IXmlFormat)ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
						}
					}
				}
				// Steps past the wrapper, leaving the reader on whatever node follows this
				// object's content.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
