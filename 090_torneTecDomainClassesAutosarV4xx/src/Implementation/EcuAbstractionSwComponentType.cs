/*
 * Models an ECU abstraction software component type as a node in an AUTOSAR object tree. It holds
 * single-valued children, owned collections and reference collections, and it reaches them by
 * short-name lookup, visitor traversal, reflective get/set by property name, child deletion and
 * XML reading and writing. Collections are created on first access with this object as owner, and
 * single-valued setters make this object the parent of the assigned child. Writing and reading
 * both call the base class first and then handle this type's elements in one fixed order, so the
 * reader only recognises elements that appear in the order the writer produces them. One static
 * type descriptor, built on first access, is shared by all instances and lists the same property
 * names that the reflective accessors accept.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IVariationPoint = torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
using IAtpBlueprint_BlueprintPolicy = torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy;
using ISwComponentDocumentation = torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation;
using IConsistencyNeeds = torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeeds;
using ISwComponentType_Port = torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port;
using IPortGroup = torneTec.DomainClasses.Autosar.V4xx.IPortGroup;
using ISwComponentMappingConstraintsObjectRef = torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef;
using IUnitGroupObjectRef = torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef;
using ISwcInternalBehavior = torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior;
using ISymbolProps = torneTec.DomainClasses.Autosar.V4xx.ISymbolProps;
using IHwDescriptionEntityObjectRef = torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntityObjectRef;
using IShortNameFragment = torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment;
using IAnnotation = torneTec.DomainClasses.Autosar.V4xx.IAnnotation;
using IBlueprintPolicyList = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList;
using IBlueprintPolicyNotModifiable = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable;
using IBlueprintPolicySingle = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle;
using IPPortPrototype = torneTec.DomainClasses.Autosar.V4xx.IPPortPrototype;
using IPrPortPrototype = torneTec.DomainClasses.Autosar.V4xx.IPrPortPrototype;
using IRPortPrototype = torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Representation of atpObject EcuAbstractionSwComponentType in the model.
	/// 
	/// The ECUAbstraction is a special AtomicSwComponentType that resides between
	/// a software-component that wants to access ECU periphery and the
	/// Microcontroller Abstraction. The EcuAbstractionSwComponentType introduces
	/// the possibility to link from the software representation to its hardware
	/// description provided by the ECU Resource Template.
	/// </summary>
	public class EcuAbstractionSwComponentType : AutosarIdentifiableObject, IEcuAbstractionSwComponentType
	{
		/// <summary>
		/// Holds a single-valued child. The property setter makes this object its parent, and the
		/// field stays null until a value is assigned or read from XML.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Like every collection field here, this stays null until its property getter first runs.
		/// The getter then creates it with this object as owner, so code inside the class reads the
		/// property rather than the field.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// A plain string with no parent link. It is written as element text only when it is not
		/// null, so an empty string is still written.
		/// </summary>
		private string _shortNamePattern;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentDocumentationCollection _swComponentDocumentations;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.ConsistencyNeedsCollection _consistencyNeedss;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentType_PortsCollection _ports;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.PortGroupCollection _portGroups;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.UnitGroupObjectRefCollection _unitGroupRefs;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.SwcInternalBehaviorCollection _internalBehaviors;
		private ISymbolProps _symbolProps;
		private torneTec.DomainClasses.Autosar.V4xx.Implementation.HwDescriptionEntityObjectRefCollection _hardwareElementRefs;
		/// <summary>
		/// Shared by all instances and built lazily by the static TypeDescriptor getter on first
		/// access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EcuAbstractionSwComponentType()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent in the composition tree.</param>
		public EcuAbstractionSwComponentType(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">Short name for the new object.</param>
		public EcuAbstractionSwComponentType(string shortName) : 
				base(shortName)
		{
		}
        
		/// <summary>
		/// Setting a value makes this object the value's parent. Setting null only empties the slot
		/// and does not touch the object that was there before.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if ((value != null))
				{
					// Links the child back to this object so that tree walks upward from the child
					// reach this component.
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// The getter never returns null. The first read, including a Count check in AcceptVisitor
		/// or WriteElementsAsXml, creates an empty collection owned by this object.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if ((_blueprintPolicys == null))
				{
					// Passing this as owner lets the collection attach this component as parent to
					// the items added to it.
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}
		
		/// <summary>
		/// Created lazily like the other collections, so merely reading the property allocates an
		/// empty collection.
		/// </summary>
		public ISwComponentDocumentationCollection SwComponentDocumentations
		{
			get
			{
				if ((_swComponentDocumentations == null))
				{
					_swComponentDocumentations = new SwComponentDocumentationCollection(this);
				}
				return _swComponentDocumentations;
			}
		}
		
		public IConsistencyNeedsCollection ConsistencyNeedss
		{
			get
			{
				if ((_consistencyNeedss == null))
				{
					_consistencyNeedss = new ConsistencyNeedsCollection(this);
				}
				return _consistencyNeedss;
			}
		}

		/// <summary>
		/// Holds the port prototypes of three kinds: P-, PR- and R-. Writing and reading pick the
		/// XML element name from the concrete interface of each item.
		/// </summary>
		public ISwComponentType_PortsCollection Ports
		{
			get
			{
				if ((_ports == null))
				{
					_ports = new SwComponentType_PortsCollection(this);
				}
				return _ports;
			}
		}
		
		public IPortGroupCollection PortGroups
		{
			get
			{
				if ((_portGroups == null))
				{
					_portGroups = new PortGroupCollection(this);
				}
				return _portGroups;
			}
		}
		
		/// <summary>
		/// Holds references rather than owned objects. The indexer does not search this collection,
		/// but deletion, visiting and XML writing do cover it.
		/// </summary>
		public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
		{
			get
			{
				if ((_swcMappingConstraintRefs == null))
				{
					_swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
				}
				return _swcMappingConstraintRefs;
			}
		}
		
		public IUnitGroupObjectRefCollection UnitGroupRefs
		{
			get
			{
				if ((_unitGroupRefs == null))
				{
					_unitGroupRefs = new UnitGroupObjectRefCollection(this);
				}
				return _unitGroupRefs;
			}
		}
		
		/// <summary>
		/// The indexer searches this collection by short name, and reading from XML creates each
		/// entry through AddNew(null).
		/// </summary>
		public ISwcInternalBehaviorCollection InternalBehaviors
		{
			get
			{
				if ((_internalBehaviors == null))
				{
					_internalBehaviors = new SwcInternalBehaviorCollection(this);
				}
				return _internalBehaviors;
			}
		}
		
		/// <summary>
		/// Uses the same parent-linking setter pattern as VariationPoint. The indexer matches it by
		/// comparing its ShortName directly, because it is a single object rather than a
		/// collection.
		/// </summary>
		public ISymbolProps SymbolProps
		{
			get
			{
				return _symbolProps;
			}
			set
			{
				_symbolProps = value;
				if ((value != null))
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Holds references to hardware description entities. It is the only property this type
		/// adds on top of the atomic component properties, as the descriptor built in
		/// TypeDescriptor also records.
		/// </summary>
		public IHwDescriptionEntityObjectRefCollection HardwareElementRefs
		{
			get
			{
				if ((_hardwareElementRefs == null))
				{
					_hardwareElementRefs = new HwDescriptionEntityObjectRefCollection(this);
				}
				return _hardwareElementRefs;
			}
		}
		
		/// <summary>
		/// Gets the referred element with the given name.
		/// </summary>
		/// <param name="shortName">The short name of the referred element.</param>
		/// <returns>The referred element.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches children in a fixed order and returns the first match, or null when nothing
			// matches. If a consistency need and a port share the name "X", the consistency need
			// is returned. Reading the collection properties here creates any empty collections
			// that do not exist yet. The reference collections are not consulted.
			get
			{
				IAutosarReferrableObject tmpResult;
				// Each collection indexer is expected to return null when the name is absent, and
				// every step relies on that to fall through to the next source.
				tmpResult = ConsistencyNeedss[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				tmpResult = Ports[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				tmpResult = PortGroups[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				tmpResult = InternalBehaviors[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				// SymbolProps is matched by its own ShortName, because it has no indexer of its
				// own.
				if (((this.SymbolProps != null) && (this.SymbolProps.ShortName == shortName)))
				{
					return this.SymbolProps;
				}
				// Desc, AdminData, Introduction and VariationPoint may be null, so each is
				// searched only when present. Annotations is indexed without a null check.
				if ((Desc != null))
				{
					tmpResult = Desc[shortName];
					if ((tmpResult != null))
					{
						return tmpResult;
					}
				}
				if ((this.AdminData != null))
				{
					tmpResult = this.AdminData[shortName];
					if ((tmpResult != null))
					{
						return tmpResult;
					}
				}
				if ((Introduction != null))
				{
					tmpResult = Introduction[shortName];
					if ((tmpResult != null))
					{
						return tmpResult;
					}
				}
				tmpResult = Annotations[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				if ((this.VariationPoint != null))
				{
					tmpResult = this.VariationPoint[shortName];
					if ((tmpResult != null))
					{
						return tmpResult;
					}
				}
				// Blueprint policies and documentations are searched last, after the base-class
				// members, so a name held there loses to an equal name in any earlier source.
				tmpResult = BlueprintPolicys[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				tmpResult = SwComponentDocumentations[shortName];
				if ((tmpResult != null))
				{
					return tmpResult;
				}
				// No source held the name, so callers must handle a null result.
				return null;
			}
		}

		#region Methods
		#region Factory methods
		/// <summary>
		/// Creates and sets a new IVariationPoint instance.
		/// </summary>
		/// <returns>The element that was created.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property rather than the field sets this object as parent. Any
			// existing variation point is replaced, not merged.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Creates and sets a new ISymbolProps instance.
		/// </summary>
		/// <returns>The element that was created.</returns>
		public ISymbolProps CreateSymbolProps()
		{
			// Passes null to the factory and then assigns through the setter, so the parent link
			// is set just as it is for VariationPoint.
			this.SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
			return this.SymbolProps;
		}
		#endregion
		
		/// <summary>
		/// Executes the visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this object. When this object is a child object, it is the property name of the parent object otherwise it is null.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped, so visitors never see children
			// of a removed element.
			if (this.IsDeleted)
			{
				return;
			}
			// Pre-order traversal: this object is visited before any of its children.
			visitor.Visit(this, role);
			// Raising the level before the children are checked enforces the depth limit. With
			// MaxLevel 0, this object is visited, the level becomes 1, every check below fails,
			// and no child is visited.
			visitor.CurrentLevel++;
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.ShortNameFragments.Count > 0)))
			{
				// Each child is passed the property name as its role, so the visitor can tell
				// which slot a child came from.
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.LongName != null)))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.Desc != null)))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.AdminData != null)))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.Introduction != null)))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.Annotations.Count > 0)))
			{
				// Empty collections and null single values are skipped, so the visitor is never
				// called for an absent member.
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.VariationPoint != null)))
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.BlueprintPolicys.Count > 0)))
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.SwComponentDocumentations.Count > 0)))
			{
				this.SwComponentDocumentations.AcceptVisitor(visitor, "SwComponentDocumentations");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.ConsistencyNeedss.Count > 0)))
			{
				this.ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.Ports.Count > 0)))
			{
				this.Ports.AcceptVisitor(visitor, "Ports");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.PortGroups.Count > 0)))
			{
				this.PortGroups.AcceptVisitor(visitor, "PortGroups");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.SwcMappingConstraintRefs.Count > 0)))
			{
				this.SwcMappingConstraintRefs.AcceptVisitor(visitor, "SwcMappingConstraintRefs");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.UnitGroupRefs.Count > 0)))
			{
				this.UnitGroupRefs.AcceptVisitor(visitor, "UnitGroupRefs");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.InternalBehaviors.Count > 0)))
			{
				this.InternalBehaviors.AcceptVisitor(visitor, "InternalBehaviors");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.SymbolProps != null)))
			{
				this.SymbolProps.AcceptVisitor(visitor, "SymbolProps");
			}
			if (((visitor.CurrentLevel <= visitor.MaxLevel) 
						&& (this.HardwareElementRefs.Count > 0)))
			{
				this.HardwareElementRefs.AcceptVisitor(visitor, "HardwareElementRefs");
			}
			// Restores the level so that the caller's later siblings are checked against the same
			// depth as this object.
			visitor.CurrentLevel--;
		}
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// Gets the TypeDescriptor of this AUTOSAR element.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			// Built once on first access and then reused. Its property names must equal the
			// strings that GetPropertyValue and SetPropertyValue test for, since reflective tools
			// look properties up by these names.
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcuAbstractionSwComponentType));
					// The XSD name matches the element name under which this type is serialised in
					// AUTOSAR XML.
					_typeDescriptor.XsdName = "ECU-ABSTRACTION-SW-COMPONENT-TYPE";
					_typeDescriptor.QualifiedName = "EcuAbstractionSwComponentType";
					_typeDescriptor.Description = "The ECUAbstraction is a special AtomicSwComponentType that resides between a software-component that wants to access ECU periphery and the Microcontroller Abstraction. The EcuAbstractionSwComponentType introduces the possibility to link from the software representation to its hardware description provided by the ECU Resource Template.";
					_typeDescriptor.RecommendedPackage = "SwComponentTypes";
					// Links to the base class descriptor, so that information about the inherited
					// members can be reached through the base chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add the descriptors of the base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuAbstractionSwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					// Add the property descriptors of the base interfaces.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SymbolProps"]);
					// HardwareElementRefs is the only property taken from this type's own
					// interface helper. The others come from the atomic, component, blueprint and
					// variation-point helpers.
					_typeDescriptor.PropertyDescriptors.Add(IEcuAbstractionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["HardwareElementRefs"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the TypeDescriptor of this object instance.
		/// </summary>
		/// <returns>The TypeDescriptor instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same static descriptor.
			return TypeDescriptor;
		}
		#endregion

		#region Properties
		#region Public Methods
		/// <summary>
		/// Gets the current value of a specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the specified property was found.</param>
		/// <returns>The current value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property name is resolved there and
			// never reaches the checks below.
			object result;
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			// Names are compared with exact, case-sensitive string equality, so "ports" does not
			// match "Ports".
			if ((propertyName == "VariationPoint"))
			{
				found = true;
				return this.VariationPoint;
			}
			if ((propertyName == "BlueprintPolicys"))
			{
				found = true;
				// Collections are returned as the live collection object, so a caller that changes
				// the returned value changes this component.
				return this.BlueprintPolicys;
			}
			if ((propertyName == "ShortNamePattern"))
			{
				found = true;
				return this.ShortNamePattern;
			}
			if ((propertyName == "SwComponentDocumentations"))
			{
				found = true;
				return this.SwComponentDocumentations;
			}
			if ((propertyName == "ConsistencyNeedss"))
			{
				found = true;
				return this.ConsistencyNeedss;
			}
			if ((propertyName == "Ports"))
			{
				found = true;
				return this.Ports;
			}
			if ((propertyName == "PortGroups"))
			{
				found = true;
				return this.PortGroups;
			}
			if ((propertyName == "SwcMappingConstraintRefs"))
			{
				found = true;
				return this.SwcMappingConstraintRefs;
			}
			if ((propertyName == "UnitGroupRefs"))
			{
				found = true;
				return this.UnitGroupRefs;
			}
			if ((propertyName == "InternalBehaviors"))
			{
				found = true;
				return this.InternalBehaviors;
			}
			if ((propertyName == "SymbolProps"))
			{
				found = true;
				return this.SymbolProps;
			}
			if ((propertyName == "HardwareElementRefs"))
			{
				found = true;
				return this.HardwareElementRefs;
			}
			// An unknown name sets found to false and returns null, so callers should test found
			// rather than the return value, because a known property can also be null.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of a specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>true, if the property has been found, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance. A true result means it handled the name, and
			// this class does nothing more.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if ((propertyName == "VariationPoint"))
			{
				// The as-cast turns a value of the wrong type into null, so such a value empties
				// the slot instead of throwing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if ((propertyName == "BlueprintPolicys"))
			{
				// The whole collection is replaced. It is cleared first, then every item from
				// value is added in enumeration order. value is expected to be an enumerable of
				// the collection's item type.
				this.BlueprintPolicys.Clear();
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> it = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (it.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy instance;
					instance = it.Current;
					this.BlueprintPolicys.Add(instance);
				}
				return true;
			}
			if ((propertyName == "ShortNamePattern"))
			{
				// A non-string value becomes null through the as-cast.
				this.ShortNamePattern = value as string;
				return true;
			}
			if ((propertyName == "SwComponentDocumentations"))
			{
				this.SwComponentDocumentations.Clear();
				System.Collections.Generic.IEnumerator<ISwComponentDocumentation> it = (value as System.Collections.Generic.IEnumerable<ISwComponentDocumentation>).GetEnumerator();
				while (it.MoveNext())
				{
					ISwComponentDocumentation instance;
					instance = it.Current;
					this.SwComponentDocumentations.Add(instance);
				}
				return true;
			}
			if ((propertyName == "ConsistencyNeedss"))
			{
				this.ConsistencyNeedss.Clear();
				System.Collections.Generic.IEnumerator<IConsistencyNeeds> it = (value as System.Collections.Generic.IEnumerable<IConsistencyNeeds>).GetEnumerator();
				while (it.MoveNext())
				{
					IConsistencyNeeds instance;
					instance = it.Current;
					this.ConsistencyNeedss.Add(instance);
				}
				return true;
			}
			if ((propertyName == "Ports"))
			{
				// Adding goes through the owning collection, so each port gets the collection's
				// ownership handling just as items read from XML do.
				this.Ports.Clear();
				System.Collections.Generic.IEnumerator<ISwComponentType_Port> it = (value as System.Collections.Generic.IEnumerable<ISwComponentType_Port>).GetEnumerator();
				while (it.MoveNext())
				{
					ISwComponentType_Port instance;
					instance = it.Current;
					this.Ports.Add(instance);
				}
				return true;
			}
			if ((propertyName == "PortGroups"))
			{
				this.PortGroups.Clear();
				System.Collections.Generic.IEnumerator<IPortGroup> it = (value as System.Collections.Generic.IEnumerable<IPortGroup>).GetEnumerator();
				while (it.MoveNext())
				{
					IPortGroup instance;
					instance = it.Current;
					this.PortGroups.Add(instance);
				}
				return true;
			}
			if ((propertyName == "SwcMappingConstraintRefs"))
			{
				this.SwcMappingConstraintRefs.Clear();
				System.Collections.Generic.IEnumerator<ISwComponentMappingConstraintsObjectRef> it = (value as System.Collections.Generic.IEnumerable<ISwComponentMappingConstraintsObjectRef>).GetEnumerator();
				while (it.MoveNext())
				{
					ISwComponentMappingConstraintsObjectRef instance;
					instance = it.Current;
					this.SwcMappingConstraintRefs.Add(instance);
				}
				return true;
			}
			if ((propertyName == "UnitGroupRefs"))
			{
				this.UnitGroupRefs.Clear();
				System.Collections.Generic.IEnumerator<IUnitGroupObjectRef> it = (value as System.Collections.Generic.IEnumerable<IUnitGroupObjectRef>).GetEnumerator();
				while (it.MoveNext())
				{
					IUnitGroupObjectRef instance;
					instance = it.Current;
					this.UnitGroupRefs.Add(instance);
				}
				return true;
			}
			if ((propertyName == "InternalBehaviors"))
			{
				this.InternalBehaviors.Clear();
				System.Collections.Generic.IEnumerator<ISwcInternalBehavior> it = (value as System.Collections.Generic.IEnumerable<ISwcInternalBehavior>).GetEnumerator();
				while (it.MoveNext())
				{
					ISwcInternalBehavior instance;
					instance = it.Current;
					this.InternalBehaviors.Add(instance);
				}
				return true;
			}
			if ((propertyName == "SymbolProps"))
			{
				// Goes through the property setter, so a non-null value is made a child of this
				// object.
				this.SymbolProps = value as ISymbolProps;
				return true;
			}
			if ((propertyName == "HardwareElementRefs"))
			{
				this.HardwareElementRefs.Clear();
				System.Collections.Generic.IEnumerator<IHwDescriptionEntityObjectRef> it = (value as System.Collections.Generic.IEnumerable<IHwDescriptionEntityObjectRef>).GetEnumerator();
				while (it.MoveNext())
				{
					IHwDescriptionEntityObjectRef instance;
					instance = it.Current;
					this.HardwareElementRefs.Add(instance);
				}
				return true;
			}
			// Returning false tells the caller that neither this class nor its bases know the
			// property name.
			return false;
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Deletes the specified child object from this instance if the object is a
		/// child of this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted and it is marked deleted before its slot here
			// is located. This happens even when it later turns out not to be a child of this
			// object.
			if ((objectToBeDeleted != null))
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) 
						|| this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// A branch runs when the object is in this member. Collections remove it through
				// their own DeleteChild, and single-valued members are set to null.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				// For a specific object, deletion stops at the first member that holds it, so an
				// object is removed from one slot only.
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.LongName == objectToBeDeleted)))
			{
				// Clearing through the property keeps any logic in the base setter.
				this.LongName = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.Desc == objectToBeDeleted)))
			{
				this.Desc = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.AdminData == objectToBeDeleted)))
			{
				this.AdminData = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.Introduction == objectToBeDeleted)))
			{
				this.Introduction = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.VariationPoint == objectToBeDeleted)))
			{
				this.VariationPoint = null;
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation)))
			{
				this.SwComponentDocumentations.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds)))
			{
				this.ConsistencyNeedss.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.Ports.Contains(objectToBeDeleted as ISwComponentType_Port)))
			{
				this.Ports.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.PortGroups.Contains(objectToBeDeleted as IPortGroup)))
			{
				this.PortGroups.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.InternalBehaviors.Contains(objectToBeDeleted as ISwcInternalBehavior)))
			{
				this.InternalBehaviors.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef)))
			{
				this.SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef)))
			{
				this.UnitGroupRefs.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| this.HardwareElementRefs.Contains(objectToBeDeleted as IHwDescriptionEntityObjectRef)))
			{
				this.HardwareElementRefs.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			if (((objectToBeDeleted == null) 
						|| (this.SymbolProps == objectToBeDeleted)))
			{
				// This is the last branch and returns unconditionally, which ends the null case
				// after every member has been cleared.
				this.SymbolProps = null;
				return;
			}
			// Reached only for a non-null object that no branch held. By then the object has
			// already been marked deleted by the steps at the top.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region XML
		/// <summary>
		/// Write child elements into XML.
		/// </summary>
		/// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Writes the child elements of the parent.
			base.WriteElementsAsXml(xmlWriter);

			// Runs after the base elements are written and emits this type's elements in schema
			// order. Null members and empty collections produce no element, and
			// ReadElementsFromXml expects this same order.
			if ((this.VariationPoint != null))
			{
			    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			    this.VariationPoint.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
			if ((this.BlueprintPolicys.Count > 0))
			{
			    // The wrapper element holds one child element per policy, and each child is named
			    // after the item's concrete policy interface.
			    xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> it = this.BlueprintPolicys.GetEnumerator();
				// Items are written in collection order. Each inner loop writes a run of
				// consecutive items of one kind, and the outer loop repeats while an inner loop
				// has advanced. For the list [Single, List], the first pass writes the Single and
				// the second pass writes the List.
				bool isValidEnumerator = it.MoveNext();
				while(isValidEnumerator)
				{
					// Reset on each pass, so the outer loop continues only if one of the inner
					// loops below moved the enumerator.
					isValidEnumerator = false;
					while(it.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)it.Current;
			    		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
					while(it.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)it.Current;
			    		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
					while(it.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)it.Current;
			    		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
				}
			    xmlWriter.WriteEndElement();
			}
			// Tests the backing field directly. Any non-null pattern, including an empty string,
			// produces the element.
			if ((this._shortNamePattern != null))
			{
			    xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
			    // WriteString escapes markup characters in the pattern text.
			    xmlWriter.WriteString(this.ShortNamePattern);
			    xmlWriter.WriteEndElement();
			}
			if ((this.SwComponentDocumentations.Count > 0))
			{
			    xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISwComponentDocumentation> it = this.SwComponentDocumentations.GetEnumerator();
				while (it.MoveNext())
				{
					// The cast to the concrete class requires every documentation in the
					// collection to be that class. Any other implementation of the interface
					// raises InvalidCastException here.
					SwComponentDocumentation item = (SwComponentDocumentation)it.Current;
		    		xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.ConsistencyNeedss.Count > 0))
			{
			    xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IConsistencyNeeds> it = this.ConsistencyNeedss.GetEnumerator();
				while (it.MoveNext())
				{
					// Like the documentations, consistency needs must be the concrete
					// ConsistencyNeeds class for this cast to succeed.
					ConsistencyNeeds item = (ConsistencyNeeds)it.Current;
		    		xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.Ports.Count > 0))
			{
			    xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISwComponentType_Port> it = this.Ports.GetEnumerator();
				// Uses the same run-grouping loop as the blueprint policies. The element name for
				// each port is chosen by its interface: P-, PR- or R-PORT-PROTOTYPE.
				bool isValidEnumerator = it.MoveNext();
				while(isValidEnumerator)
				{
					isValidEnumerator = false;
					while(it.Current is IPPortPrototype)
					{
						IPPortPrototype item = (IPPortPrototype)it.Current;
			    		xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
					while(it.Current is IPrPortPrototype)
					{
						IPrPortPrototype item = (IPrPortPrototype)it.Current;
			    		xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
					while(it.Current is IRPortPrototype)
					{
						IRPortPrototype item = (IRPortPrototype)it.Current;
			    		xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
						isValidEnumerator = it.MoveNext();
					}
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.PortGroups.Count > 0))
			{
			    xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IPortGroup> it = this.PortGroups.GetEnumerator();
				while (it.MoveNext())
				{
					// Port groups must be the concrete PortGroup class for this cast to succeed.
					PortGroup item = (PortGroup)it.Current;
		    		xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.SwcMappingConstraintRefs.Count > 0))
			{
			    xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISwComponentMappingConstraintsObjectRef> it = this.SwcMappingConstraintRefs.GetEnumerator();
				while (it.MoveNext())
				{
					// Reference items are cast only to their interface, so any implementation is
					// accepted.
					ISwComponentMappingConstraintsObjectRef item = (ISwComponentMappingConstraintsObjectRef)it.Current;
		    		xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.UnitGroupRefs.Count > 0))
			{
			    xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IUnitGroupObjectRef> it = this.UnitGroupRefs.GetEnumerator();
				while (it.MoveNext())
				{
					IUnitGroupObjectRef item = (IUnitGroupObjectRef)it.Current;
		    		xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.InternalBehaviors.Count > 0))
			{
			    xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISwcInternalBehavior> it = this.InternalBehaviors.GetEnumerator();
				while (it.MoveNext())
				{
					// Internal behaviours must be the concrete SwcInternalBehavior class. Each is
					// written under the element name SWC-INTERNAL-BEHAVIOR.
					SwcInternalBehavior item = (SwcInternalBehavior)it.Current;
		    		xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
			if ((this.SymbolProps != null))
			{
			    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
			    // The element is written only when SymbolProps is set, mirroring the null check
			    // used for VariationPoint.
			    this.SymbolProps.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
			if ((this.HardwareElementRefs.Count > 0))
			{
			    xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IHwDescriptionEntityObjectRef> it = this.HardwareElementRefs.GetEnumerator();
				while (it.MoveNext())
				{
					// Each reference is written as its own HARDWARE-ELEMENT-REF element inside the
					// wrapper.
					IHwDescriptionEntityObjectRef item = (IHwDescriptionEntityObjectRef)it.Current;
		    		xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
			    xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Read child elements from XML.
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reads the child elements of the parent.
			base.ReadElementsFromXml(xmlReader);

			// Reads VARIATION-POINT (variationPoint).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// The base reader has already consumed its elements, so the reader is on the next
				// child. Each block below checks only the current node, so an element that appears
				// out of this order is not matched by any earlier block.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader so that the next block's check sees the node after this
				// child.
				xmlReader.Read();
			}
			// Reads BLUEPRINT-POLICYS (blueprintPolicys).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
			{
				// An empty wrapper such as <BLUEPRINT-POLICYS/> has no end tag. The loop is
				// skipped, and the Read below moves past the single node.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Dispatches on the local name of each child to the matching typed AddNew. The
					// loop ends only at this wrapper's end tag, and any other node is passed to
					// HandleUnexpectedXmlNode.
					while(true)
					{
						// Reads BLUEPRINT-POLICY-LIST.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
						{
							// New items are appended, so reading into an object whose collection
							// is already filled adds to the existing items rather than replacing
							// them.
							this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// Reads BLUEPRINT-POLICY-NOT-MODIFIABLE.
						else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// Reads BLUEPRINT-POLICY-SINGLE.
						else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
						{
							this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
							{
								break;
							}
							else
							{
								// Nodes that are neither a known child nor the closing tag, such
								// as an unknown element, are handed to the shared handler along
								// with this object and the wrapper name.
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
							}							
						}
					}
				}
				// Moves past the wrapper's end tag, or past the empty element, so the next block
				// starts on the following sibling.
				xmlReader.Read();
			}
			// Reads SHORT-NAME-PATTERN (shortNamePattern).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
				// An empty element leaves ShortNamePattern unchanged, which is null unless it was
				// set before.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks that the node after the start tag is text before the content is read.
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString joins the text nodes and stops on the end tag, which the
					// Read on the next line then steps past.
					this.ShortNamePattern = xmlReader.ReadContentAsString();}
				xmlReader.Read();
			}
			// Reads SW-COMPONENT-DOCUMENTATIONS (swComponentDocumentations).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads SW-COMPONENT-DOCUMENTATION.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION"))
						{
							// Documentations are created with the parameterless AddNew, while
							// named items such as consistency needs and port groups use
							// AddNew(null).
							this.SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads CONSISTENCY-NEEDSS (consistencyNeedss).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads CONSISTENCY-NEEDS.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "CONSISTENCY-NEEDS"))
						{
							// Each new item is created in the collection first and then filled
							// from the reader.
							this.ConsistencyNeedss.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "CONSISTENCY-NEEDSS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads PORTS (ports).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "PORTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads P-PORT-PROTOTYPE.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "P-PORT-PROTOTYPE"))
						{
							// The port kind is chosen by element name, so the created object
							// matches the kind that WriteElementsAsXml chose when writing.
							this.Ports.AddNewPPortPrototype(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// Reads PR-PORT-PROTOTYPE.
						else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
						{
							this.Ports.AddNewPrPortPrototype(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// Reads R-PORT-PROTOTYPE.
						else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "R-PORT-PROTOTYPE"))
						{
							this.Ports.AddNewRPortPrototype(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "PORTS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
							}							
						}
					}
				}
				// Steps past the PORTS end tag or the empty PORTS element before the port groups
				// are checked.
				xmlReader.Read();
			}
			// Reads PORT-GROUPS (portGroups).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "PORT-GROUPS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads PORT-GROUP.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "PORT-GROUP"))
						{
							// New port groups are appended in the order they appear in the
							// document.
							this.PortGroups.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "PORT-GROUPS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads SWC-MAPPING-CONSTRAINT-REFS (swcMappingConstraintRefs).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads SWC-MAPPING-CONSTRAINT-REF.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF"))
						{
							// Each reference element is read into a fresh reference object
							// appended to the collection.
							this.SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads UNIT-GROUP-REFS (unitGroupRefs).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "UNIT-GROUP-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads UNIT-GROUP-REF.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "UNIT-GROUP-REF"))
						{
							// Unit group references are read the same way as the mapping
							// constraint references.
							this.UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "UNIT-GROUP-REFS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads INTERNAL-BEHAVIORS (internalBehaviors).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads SWC-INTERNAL-BEHAVIOR.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR"))
						{
							// Each SWC-INTERNAL-BEHAVIOR element becomes one appended behaviour
							// filled from the reader.
							this.InternalBehaviors.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "INTERNAL-BEHAVIORS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
							}							
						}
					}
				}
				xmlReader.Read();
			}
			// Reads SYMBOL-PROPS (symbolProps).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SYMBOL-PROPS"))
			{
				// The factory method already assigns and parents the new object. The outer
				// assignment stores the same instance again.
				this.SymbolProps = this.CreateSymbolProps();
				this.SymbolProps.ReadFromXml(xmlReader);
				// Advances past the SYMBOL-PROPS content so that the hardware references block
				// sees the next node.
				xmlReader.Read();
			}
			// Reads HARDWARE-ELEMENT-REFS (hardwareElementRefs).
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "HARDWARE-ELEMENT-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						// Reads HARDWARE-ELEMENT-REF.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "HARDWARE-ELEMENT-REF"))
						{
							// Hardware element references come last in both writing and reading,
							// so they must follow every other element of this type in the
							// document.
							this.HardwareElementRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						//Could be EndElement or unexpected node
						else
						{
							// Reading ends if it is an end tag of an element implementing this interface.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
										&& (xmlReader.LocalName == "HARDWARE-ELEMENT-REFS"))
							{
								break;
							}
							else
							{
								torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HARDWARE-ELEMENT-REFS");
							}							
						}
					}
				}
				// Leaves the reader on the first node after this type's elements, which is where
				// the caller continues.
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}
