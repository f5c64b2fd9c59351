/*
 * Models an application software component type for the AUTOSAR adaptive platform as a node in an
 * object tree. It holds an optional variation point, a short name pattern, and several child
 * collections, each created the first time it is read. The other members all walk these same
 * children in a fixed order. One member finds a descendant by short name, another visits the tree
 * down to a depth limit, and two get or set properties by name. The rest delete children and write
 * or read the XML form. Each override calls the base class first and then handles only the members
 * added here, so base elements always come before these in XML and in lookups.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to support the formal modeling of application software on the AUTOSAR adaptive platform. Consequently, it shall only be used on the AUTOSAR adaptive platform.
	/// </summary>
	public class AdaptiveApplicationSwComponentType : AutosarIdentifiableObject, IAdaptiveApplicationSwComponentType
	{
		#region Constructors

		/// <inheritdoc/>
		public AdaptiveApplicationSwComponentType() : base() { }
		/// <inheritdoc/>
		public AdaptiveApplicationSwComponentType(IAutosarObjectBase parent) : base(parent) { }
		/// <inheritdoc/>
		public AdaptiveApplicationSwComponentType(string shortName) : base(shortName) { }

		#endregion

		#region Implementation of IHasVariationPoint

		/// <summary>
		/// Backing field for the single optional variation point. The XML reader fills it through
		/// CreateVariationPoint, and DeleteChild sets it to null.
		/// </summary>
		private IVariationPoint _variationPoint;  // rolename: VariationPoint

		/// <inheritdoc/>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// The new value's ParentElement is pointed at this component. A value that is being
			// replaced is not detached here.
			set
			{
				_variationPoint = value;
				// Null is allowed: assigning null just clears the slot, which is how DeleteChild
				// removes the variation point.
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		#region Implementation of IAtpBlueprint

		/// <summary>
		/// Like every collection field in this class, it stays null until the getter first runs.
		/// Reading the property therefore never returns null.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <inheritdoc/>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation: the first read builds the collection with this component passed
				// in, and later reads return that same instance. Lookups, visiting and XML writing
				// all read the property, so they create the collection even when it stays empty.
				if (_blueprintPolicys == null)
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// Plain string with no checks. The XML writer emits it only when it is not null, so an
		/// empty string is still written as an empty element.
		/// </summary>
		private string _shortNamePattern;
		/// <inheritdoc/>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		#endregion

		#region Implementation of ISwComponentType

		/// <summary>
		/// Same lazy pattern as the blueprint policies. The collection is created on first access
		/// and then reused.
		/// </summary>
		private ISwComponentDocumentationCollection _swComponentDocumentations;
		/// <inheritdoc/>
		public ISwComponentDocumentationCollection SwComponentDocumentations
		{
			get
			{
				if (_swComponentDocumentations == null)
					_swComponentDocumentations = new SwComponentDocumentationCollection(this);
				return _swComponentDocumentations;
			}
		}

		private IConsistencyNeedsCollection _consistencyNeedss;
		/// <inheritdoc/>
		public IConsistencyNeedsCollection ConsistencyNeedss
		{
			get
			{
				if (_consistencyNeedss == null)
					_consistencyNeedss = new ConsistencyNeedsCollection(this);
				return _consistencyNeedss;
			}
		}

		/// <summary>
		/// Holds ports of three kinds. The XML code tells P, PR and R port prototypes apart by
		/// runtime type when writing and by element name when reading.
		/// </summary>
		private ISwComponentType_PortsCollection _ports;
		/// <inheritdoc/>
		public ISwComponentType_PortsCollection Ports
		{
			get
			{
				if (_ports == null)
					_ports = new SwComponentType_PortsCollection(this);
				return _ports;
			}
		}

		private IPortGroupCollection _portGroups;
		/// <inheritdoc/>
		public IPortGroupCollection PortGroups
		{
			get
			{
				if (_portGroups == null)
					_portGroups = new PortGroupCollection(this);
				return _portGroups;
			}
		}

		/// <summary>
		/// Holds references rather than owned children, so the short name indexer below does not
		/// search it.
		/// </summary>
		private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
		/// <inheritdoc/>
		public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
		{
			get
			{
				if (_swcMappingConstraintRefs == null)
					_swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
				return _swcMappingConstraintRefs;
			}
		}

		private IUnitGroupObjectRefCollection _unitGroupRefs;
		/// <inheritdoc/>
		public IUnitGroupObjectRefCollection UnitGroupRefs
		{
			get
			{
				if (_unitGroupRefs == null)
					_unitGroupRefs = new UnitGroupObjectRefCollection(this);
				return _unitGroupRefs;
			}
		}

		#endregion

		#region Implementation of IAdaptiveApplicationSwComponentType

		/// <summary>
		/// The only member added by the adaptive interface itself. Its items are written and read
		/// as ADAPTIVE-SWC-INTERNAL-BEHAVIOR elements.
		/// </summary>
		private IAdaptiveSwcInternalBehaviorCollection _internalBehaviors;
		/// <inheritdoc/>
		public IAdaptiveSwcInternalBehaviorCollection InternalBehaviors
		{
			get
			{
				if (_internalBehaviors == null)
					_internalBehaviors = new AdaptiveSwcInternalBehaviorCollection(this);
				return _internalBehaviors;
			}
		}

		#endregion

		#region Implementation of IAutosarObjectBase

		/// <inheritdoc/>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the children in a fixed order and returns the first non-null hit, or
				// null if none matches. If a port and a port group are both named "A", the port is
				// returned because Ports is checked before PortGroups.
				IAutosarReferrableObject result;

				// Each collection indexer is asked for the short name directly. The indexer only
				// needs a non-null answer to stop searching.
				result = ConsistencyNeedss[shortName];
				if (result != null)
					return result;

				// Ports and port groups are searched before the internal behaviors and before any
				// base-class members.
				result = Ports[shortName];
				if (result != null)
					return result;

				result = PortGroups[shortName];
				if (result != null)
					return result;

				result = InternalBehaviors[shortName];
				if (result != null)
					return result;

				// The single-valued members can be null, so each one is tested first and then
				// queried through its IAutosarObject indexer.
				if (this.Desc != null)
				{
					result = ((IAutosarObject)this.Desc)[shortName];
					if (result != null)
						return result;
				}

				if (this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if (result != null)
						return result;
				}

				if (this.Introduction != null)
				{
					result = ((IAutosarObject)this.Introduction)[shortName];
					if (result != null)
						return result;
				}

				// Annotations is used without a null check, unlike Desc, AdminData and
				// Introduction just above.
				result = Annotations[shortName];
				if (result != null)
					return result;

				if (this.VariationPoint != null)
				{
					result = ((IAutosarObject)this.VariationPoint)[shortName];
					if (result != null)
						return result;
				}

				// Blueprint policies and documentations are searched last. ShortNameFragments,
				// LongName and the two reference collections are never consulted.
				result = BlueprintPolicys[shortName];
				if (result != null)
					return result;

				result = SwComponentDocumentations[shortName];
				if (result != null)
					return result;

				// Null means the name was not found among any of the searched children.
				return null;
			}
		}
		#endregion

		#region Creation of sub-elements

		/// <inheritdoc/>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh object from the factory. Because
			// this goes through the property setter, the new object's ParentElement is set to this
			// component.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region Implementation of IVisitable

		/// <summary>
		/// Accepts visitors.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">Current role of this element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped entirely: the visitor is not called for it or for any
			// of its children.
			if (IsDeleted)
				return;

			// The visitor sees this element before any of its children, so the walk is pre-order.
			visitor.Visit(this, role);
			// Children count as one level deeper. With MaxLevel 0, the level becomes 1 here and
			// fails every check below, so only this element is visited. With MaxLevel 1, its
			// direct children are visited at level 1.
			visitor.CurrentLevel++;
			// The depth test is repeated before each child, and only non-empty collections or
			// non-null members are visited. Each call passes the member's name as the role.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, nameof(LongName));
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, nameof(Desc));
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, nameof(AdminData));
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, nameof(Introduction));
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, nameof(Annotations));
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, nameof(VariationPoint));
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				BlueprintPolicys.AcceptVisitor(visitor, nameof(BlueprintPolicys));
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentDocumentations.Count > 0)
				SwComponentDocumentations.AcceptVisitor(visitor, nameof(SwComponentDocumentations));
			if (visitor.CurrentLevel <= visitor.MaxLevel && ConsistencyNeedss.Count > 0)
				ConsistencyNeedss.AcceptVisitor(visitor, nameof(ConsistencyNeedss));
			if (visitor.CurrentLevel <= visitor.MaxLevel && Ports.Count > 0)
				Ports.AcceptVisitor(visitor, nameof(Ports));
			if (visitor.CurrentLevel <= visitor.MaxLevel && PortGroups.Count > 0)
				PortGroups.AcceptVisitor(visitor, nameof(PortGroups));
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcMappingConstraintRefs.Count > 0)
				SwcMappingConstraintRefs.AcceptVisitor(visitor, nameof(SwcMappingConstraintRefs));
			if (visitor.CurrentLevel <= visitor.MaxLevel && UnitGroupRefs.Count > 0)
				UnitGroupRefs.AcceptVisitor(visitor, nameof(UnitGroupRefs));
			if (visitor.CurrentLevel <= visitor.MaxLevel && InternalBehaviors.Count > 0)
				InternalBehaviors.AcceptVisitor(visitor, nameof(InternalBehaviors));
			// Restores the level on the way out, so sibling elements are checked against the same
			// depth as this one.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Implementation of IAutosarObject

		/// <summary>
		/// Shared by every instance. It is built on first access to TypeDescriptor and then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the metadata of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy construction: the first call fills in the metadata, the realized interfaces
				// and the property list. Every later call returns the cached object.
				if (_typeDescriptor == null)
				{
					// XsdName is the element name this type uses in XML. BaseTypeDescriptor links
					// to the base class's own metadata.
					_typeDescriptor = new TypeDescriptor(typeof(AdaptiveApplicationSwComponentType))
					{
						XsdName = "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE",
						QualifiedName = "AdaptiveApplicationSwComponentType",
						Description = @"This meta-class represents the ability to support the formal modeling of application software on the AUTOSAR adaptive platform. Consequently, it shall only be used on the AUTOSAR adaptive platform.",
						RecommendedPackage = "AdaptiveApplicationSwComponentTypes",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid",
					};
					// Records every interface this type realizes, from the most specific to the
					// most general, each taken from that interface's helper descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveApplicationSwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helpers. These ten
					// names match the cases in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveApplicationSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Property query
			var result = base.GetPropertyValue(propertyName, ref found);
			// The base class is asked first. Only names it does not know fall through to the
			// members added here.
			if (found)
				return result;

			// For a name such as "Ports", found is set to true and the live collection object is
			// returned, not a copy of its items. A lazy collection is created by this call if it
			// did not exist yet.
			switch (propertyName)
			{
				case "VariationPoint":
				{
					found = true;
					return this.VariationPoint;
				}
				case "BlueprintPolicys":
				{
					found = true;
					return this.BlueprintPolicys;
				}
				case "ShortNamePattern":
				{
					found = true;
					return this.ShortNamePattern;
				}
				case "SwComponentDocumentations":
				{
					found = true;
					return this.SwComponentDocumentations;
				}
				case "ConsistencyNeedss":
				{
					found = true;
					return this.ConsistencyNeedss;
				}
				case "Ports":
				{
					found = true;
					return this.Ports;
				}
				case "PortGroups":
				{
					found = true;
					return this.PortGroups;
				}
				case "SwcMappingConstraintRefs":
				{
					found = true;
					return this.SwcMappingConstraintRefs;
				}
				case "UnitGroupRefs":
				{
					found = true;
					return this.UnitGroupRefs;
				}
				case "InternalBehaviors":
				{
					found = true;
					return this.InternalBehaviors;
				}
			}

			// An unknown name sets found to false and returns null. A null return with found set
			// to true means a known property whose value is null.
			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Names handled by the base class stop here and return true.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "VariationPoint":
				{
					// The as-cast turns a value of the wrong type into null, which clears the
					// variation point instead of throwing.
					this.VariationPoint = value as IVariationPoint;
					return true;
				}
				case "BlueprintPolicys":
				{
					// Collection properties are replaced as a whole: the collection is emptied and
					// then refilled from the value.
					this.BlueprintPolicys.Clear();
					// The value must be enumerable with the matching item type. Clear has already
					// run by this point, so a null or wrongly typed value leaves the collection
					// empty before the exception.
					foreach (IAtpBlueprint_BlueprintPolicy varBlueprintPolicys in (IEnumerable<IAtpBlueprint_BlueprintPolicy>)value)
						this.BlueprintPolicys.Add(varBlueprintPolicys);
					return true;
				}
				case "ShortNamePattern":
				{
					// A non-string value becomes null through the as-cast.
					this.ShortNamePattern = value as string;
					return true;
				}
				case "SwComponentDocumentations":
				{
					this.SwComponentDocumentations.Clear();
					foreach (ISwComponentDocumentation varSwComponentDocumentations in (IEnumerable<ISwComponentDocumentation>)value)
						this.SwComponentDocumentations.Add(varSwComponentDocumentations);
					return true;
				}
				case "ConsistencyNeedss":
				{
					this.ConsistencyNeedss.Clear();
					foreach (IConsistencyNeeds varConsistencyNeedss in (IEnumerable<IConsistencyNeeds>)value)
						this.ConsistencyNeedss.Add(varConsistencyNeedss);
					return true;
				}
				case "Ports":
				{
					this.Ports.Clear();
					foreach (ISwComponentType_Port varPorts in (IEnumerable<ISwComponentType_Port>)value)
						this.Ports.Add(varPorts);
					return true;
				}
				case "PortGroups":
				{
					this.PortGroups.Clear();
					foreach (IPortGroup varPortGroups in (IEnumerable<IPortGroup>)value)
						this.PortGroups.Add(varPortGroups);
					return true;
				}
				case "SwcMappingConstraintRefs":
				{
					this.SwcMappingConstraintRefs.Clear();
					foreach (ISwComponentMappingConstraintsObjectRef varSwcMappingConstraintRefs in (IEnumerable<ISwComponentMappingConstraintsObjectRef>)value)
						this.SwcMappingConstraintRefs.Add(varSwcMappingConstraintRefs);
					return true;
				}
				case "UnitGroupRefs":
				{
					this.UnitGroupRefs.Clear();
					foreach (IUnitGroupObjectRef varUnitGroupRefs in (IEnumerable<IUnitGroupObjectRef>)value)
						this.UnitGroupRefs.Add(varUnitGroupRefs);
					return true;
				}
				case "InternalBehaviors":
				{
					this.InternalBehaviors.Clear();
					foreach (IAdaptiveSwcInternalBehavior varInternalBehaviors in (IEnumerable<IAdaptiveSwcInternalBehavior>)value)
						this.InternalBehaviors.Add(varInternalBehaviors);
					return true;
				}
			}
			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}

		#endregion

		#region Implementation of IAutosarObject

		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target is first told to delete all of its own children, then marked
			// deleted. This happens before the checks below test whether it belongs to this
			// component at all.
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear every member it holds, so deletion goes
				// down through the child's whole subtree.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The branches are tried in order and only the first match is removed. With a null
			// argument every branch runs in turn, so every child is cleared.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Single-valued members are compared by reference and removed by setting them to null.
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
				{ this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
				{ this.VariationPoint = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
				{ BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation))
				{ SwComponentDocumentations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds))
				{ ConsistencyNeedss.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Ports.Contains(objectToBeDeleted as ISwComponentType_Port))
				{ Ports.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || PortGroups.Contains(objectToBeDeleted as IPortGroup))
				{ PortGroups.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
				{ SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef))
				{ UnitGroupRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// The last branch has no early return. A null argument ends here after clearing the
			// internal behaviors, while a non-null object that matched nothing reaches the
			// exception.
			if (objectToBeDeleted == null || InternalBehaviors.Contains(objectToBeDeleted as IAdaptiveSwcInternalBehavior))
				InternalBehaviors.DeleteChild(objectToBeDeleted);
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Implementation of IXmlFormat

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The members below follow in a fixed order that
			// ReadElementsFromXml expects when reading them back.
			base.WriteElementsAsXml(xmlWriter);

			// VariationPoint
			if (this.VariationPoint != null)
			{
				// The variation point is wrapped in a VARIATION-POINT element. Its content is
				// written by the child itself.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// BlueprintPolicys
			if (BlueprintPolicys.Count > 0)
			{
				// A wrapper element is written only when the collection has items, so an empty
				// collection leaves no trace in the output.
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy Item in BlueprintPolicys)
				{
					// The item's runtime type picks the element name. An item implementing none of
					// the three policy interfaces is skipped and writes nothing inside the
					// wrapper.
					if (Item is IBlueprintPolicyList aBlueprintPolicyList)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						aBlueprintPolicyList.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (Item is IBlueprintPolicyNotModifiable aBlueprintPolicyNotModifiable)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						aBlueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (Item is IBlueprintPolicySingle aBlueprintPolicySingle)
					{
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						aBlueprintPolicySingle.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			// ShortNamePattern
			if (_shortNamePattern != null)
			{
				// The pattern is written as the element's text, which XmlWriter escapes.
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			// SwComponentDocumentations
			if (SwComponentDocumentations.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach converts each item to the concrete SwComponentDocumentation class
				// instead of the interface. The same is done for ConsistencyNeeds, PortGroup and
				// AdaptiveSwcInternalBehavior below.
				foreach (SwComponentDocumentation Item in SwComponentDocumentations)
				{
					xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// ConsistencyNeedss
			if (ConsistencyNeedss.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ConsistencyNeeds Item in ConsistencyNeedss)
				{
					xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Ports
			if (Ports.Count > 0)
			{
				xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
				// A port is tested as P, then PR, then R port prototype, and the first type that
				// matches decides the tag.
				foreach (ISwComponentType_Port Item in Ports)
				{
					if (Item is IPPortPrototype aIPPortPrototype)
					{
						xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						aIPPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (Item is IPrPortPrototype aIPrPortPrototype)
					{
						xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						aIPrPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (Item is IRPortPrototype aIRPortPrototype)
					{
						xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						aIRPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			// PortGroups
			if (PortGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (PortGroup Item in PortGroups)
				{
					xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// SwcMappingConstraintRefs
			if (SwcMappingConstraintRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISwComponentMappingConstraintsObjectRef Item in SwcMappingConstraintRefs)
				{
					xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// UnitGroupRefs
			if (UnitGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IUnitGroupObjectRef Item in UnitGroupRefs)
				{
					xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// InternalBehaviors
			if (InternalBehaviors.Count > 0)
			{
				xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (AdaptiveSwcInternalBehavior Item in InternalBehaviors)
				{
					xmlWriter.WriteStartElement("ADAPTIVE-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
					Item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements first and leaves the reader on the next node.
			// Each section below is optional but must appear in the order the writer uses. An
			// element found out of place is not consumed by that earlier check.
			base.ReadElementsFromXml(xmlReader);

			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object. The assignment here stores
				// the same object again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// BlueprintPolicys
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// A self-closing wrapper such as <PORTS/> has no children to read. Only the Read
				// after the block runs, moving past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag onto its first child node.
					xmlReader.Read();
					// Each pass either reads one known child, stops at the wrapper's end tag, or
					// hands the node to HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The element name decides which kind of policy object is added. The
							// new object then reads its own content, and the following Read moves
							// on to the next sibling.
							this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
							break;
						// Any other node inside the wrapper, such as an unknown element, is passed
						// on with the wrapper's name.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
				// Moves past the wrapper's end tag, or past the self-closing element, so the next
				// section sees its own start tag.
				xmlReader.Read();
			}

			// ShortNamePattern
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// For an empty <SHORT-NAME-PATTERN/> the pattern is left unchanged, so it stays
				// null on a new object.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// Reading the content moves the reader past the text. The Read below then
					// steps past the end tag.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				// Leaves the reader on whatever node follows this element, ready for the next
				// optional section.
				xmlReader.Read();
			}

			// SwComponentDocumentations
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
						{
							this.SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
					}
				}
				xmlReader.Read();
			}

			// ConsistencyNeedss
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
						{
							this.ConsistencyNeedss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
					}
				}
				xmlReader.Read();
			}

			// Ports
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Port elements are matched by name to the matching AddNew method. Their
						// order inside PORTS is kept as it appears in the XML.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
						{
							this.Ports.AddNewPPortPrototype().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
						{
							this.Ports.AddNewPrPortPrototype().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
						{
							this.Ports.AddNewRPortPrototype().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORTS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
					}
				}
				xmlReader.Read();
			}

			// PortGroups
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
						{
							this.PortGroups.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-GROUPS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
					}
				}
				xmlReader.Read();
			}

			// SwcMappingConstraintRefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
						{
							this.SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
					}
				}
				xmlReader.Read();
			}

			// UnitGroupRefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REF")
						{
							this.UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNIT-GROUP-REFS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
					}
				}
				xmlReader.Read();
			}

			// InternalBehaviors
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADAPTIVE-SWC-INTERNAL-BEHAVIOR")
						{
							this.InternalBehaviors.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
					}
				}
				// After the final section the reader is left on the first node this class does not
				// read, which the caller handles.
				xmlReader.Read();
			}
		}

		#endregion

	}  // class AdaptiveApplicationSwComponentType

}  // namespace
