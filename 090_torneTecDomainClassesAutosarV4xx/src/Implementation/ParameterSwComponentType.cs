/*
 * Holds an in-memory model element for a parameter software component type and converts it to and
 * from XML. Single children and lazily created child collections are owned by the object: each
 * collection is built with this object as its owner, and the variation point gets its parent set
 * when it is assigned. Visitor traversal, reflective get and set, deletion, and XML write and read
 * all walk the properties in one declared order. Name lookup searches only the child-bearing
 * members, in a different order. XML reading runs after the base reader and expects this class's
 * elements in exactly the order the writer emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Inherits identification, names, descriptions, admin data and annotations from
	/// AutosarIdentifiableObject. Property get and set and both XML methods call the base first.
	/// The indexer, AcceptVisitor and DeleteChild handle the inherited members themselves, next to
	/// this class's own.
	/// </summary>
	public class ParameterSwComponentType : AutosarIdentifiableObject, IParameterSwComponentType
	{
		//
		// Private Data Members
		//
	
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Each collection field from here on stays null until its property getter first runs, and
		/// that getter creates it with this object as owner. The members below read the properties
		/// rather than these fields, so every such read can create a collection.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// Plain text rather than a child object. Null means absent and suppresses
		/// SHORT-NAME-PATTERN on write, while an empty string is still written as an empty element.
		/// </summary>
		private string _shortNamePattern;
		private ISwComponentDocumentationCollection _swComponentDocumentations;
		private IConsistencyNeedsCollection _consistencyNeedss;
		private ISwComponentType_PortsCollection _ports;
		private IPortGroupCollection _portGroups;
		private ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
		private IUnitGroupObjectRefCollection _unitGroupRefs;
		private IConstantSpecificationMappingSetObjectRefCollection _constantMappingRefs;
		private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
		private IInstantiationDataDefPropsCollection _instantiationDataDefPropss;

		/// <summary>
		/// Static, so one descriptor is built on first access to TypeDescriptor and shared by every
		/// instance of this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		//
		// Contructors
		//

		/// <summary>
		/// Default contructor.
		/// </summary>
		public ParameterSwComponentType()
			: base()
		{
		}

		/// <summary>
		/// Constructor for a new object with a parent element.
		/// </summary>
		/// <param name="parent">parent element</param>
		public ParameterSwComponentType(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor for a new object with a given short name.
		/// </summary>
		/// <param name="shortName">short name for new object</param>
		public ParameterSwComponentType(string shortName)
			: base(shortName)
		{
		}

		//
		// Properties
		//

		public IVariationPoint VariationPoint { 
			get
			{
				return _variationPoint; 
			}
			// Assigning a non-null value makes this object its parent. Null just empties the slot,
			// which is how DeleteChild detaches the variation point.
			set
			{
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { 
			// The collection is created on first read, so even a read-only caller such as a Count
			// test in AcceptVisitor or WriteElementsAsXml leaves an empty collection behind. Later
			// reads return the same instance, so a caller holding it sees every later change.
			get
			{
				if (_blueprintPolicys == null)
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return _blueprintPolicys; 
			}
		}
		
		public string ShortNamePattern { 
			get
			{
				return _shortNamePattern; 
			}
			// Stores the text as given. Null and empty string are kept apart, because the writer
			// tests only for null.
			set
			{
				_shortNamePattern = value;
			}
		}
		
		public ISwComponentDocumentationCollection SwComponentDocumentations { 
			// Same lazy pattern as BlueprintPolicys. The collection is also searched by the
			// indexer and visited, deleted and serialized under the SW-COMPONENT-DOCUMENTATIONS
			// wrapper.
			get
			{
				if (_swComponentDocumentations == null)
					_swComponentDocumentations = new SwComponentDocumentationCollection(this);
				return _swComponentDocumentations; 
			}
		}
		
		public IConsistencyNeedsCollection ConsistencyNeedss { 
			get
			{
				if (_consistencyNeedss == null)
					_consistencyNeedss = new ConsistencyNeedsCollection(this);
				return _consistencyNeedss; 
			}
		}
		
		public ISwComponentType_PortsCollection Ports { 
			// One collection holds the three port prototype kinds that ReadElementsFromXml creates
			// by name and WriteElementsAsXml tells apart by interface.
			get
			{
				if (_ports == null)
					_ports = new SwComponentType_PortsCollection(this);
				return _ports; 
			}
		}
		
		public IPortGroupCollection PortGroups { 
			get
			{
				if (_portGroups == null)
					_portGroups = new PortGroupCollection(this);
				return _portGroups; 
			}
		}
		
		/// <summary>
		/// This collection and the next three hold references rather than named children. They are
		/// visited, deleted, reflected and serialized, but the indexer does not search them.
		/// </summary>
		public ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs { 
			get
			{
				if (_swcMappingConstraintRefs == null)
					_swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
				return _swcMappingConstraintRefs; 
			}
		}
		
		public IUnitGroupObjectRefCollection UnitGroupRefs { 
			get
			{
				if (_unitGroupRefs == null)
					_unitGroupRefs = new UnitGroupObjectRefCollection(this);
				return _unitGroupRefs; 
			}
		}
		
		public IConstantSpecificationMappingSetObjectRefCollection ConstantMappingRefs { 
			get
			{
				if (_constantMappingRefs == null)
					_constantMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
				return _constantMappingRefs; 
			}
		}
		
		public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { 
			get
			{
				if (_dataTypeMappingRefs == null)
					_dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
				return _dataTypeMappingRefs; 
			}
		}
		
		public IInstantiationDataDefPropsCollection InstantiationDataDefPropss { 
			get
			{
				if (_instantiationDataDefPropss == null)
					_instantiationDataDefPropss = new InstantiationDataDefPropsCollection(this);
				return _instantiationDataDefPropss; 
			}
		}
		
		/// <summary>
		/// Returns the element with given short name from this
		/// element's children or null if there is no such
		/// model element.
		/// </summary>
		/// <param name="shortName">
		/// short name of the element to look up.
		/// </param>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Asks each container in a fixed order and returns the first non-null hit. For
			// example, if a port and a port group both have the short name "X", this["X"] returns
			// the port, because Ports is asked before PortGroups. Because the collections are read
			// through their lazy getters, one lookup can create several empty collections.
			get 
			{ 
				IAutosarReferrableObject element = ConsistencyNeedss[shortName];
				if (element != null)
					return element;
				element = Ports[shortName];
				if (element != null)
					return element;
				element = PortGroups[shortName];
				if (element != null)
					return element;
				// Desc, AdminData, Introduction and VariationPoint are not created on demand and
				// may be null, so each is tested before its indexer is used.
				if (Desc != null)
				{
					element = Desc[shortName];
					if (element != null)
						return element;
				}
				if (AdminData != null)
				{
					element = AdminData[shortName];
					if (element != null)
						return element;
				}
				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null)
						return element;
				}
				element = Annotations[shortName];
				if (element != null)
					return element;
				if (VariationPoint != null)
				{
					element = VariationPoint[shortName];
					if (element != null)
						return element;
				}
				// The blueprint policies, documentations and instantiation properties are searched
				// after every inherited member, so a name found in Desc or Annotations hides one
				// with the same name here.
				element = BlueprintPolicys[shortName];
				if (element != null)
					return element;
				element = SwComponentDocumentations[shortName];
				if (element != null)
					return element;
				element = InstantiationDataDefPropss[shortName];
				if (element != null)
					return element;
				// Null only when none of the containers above knows the name. LongName,
				// ShortNameFragments and the four reference collections are not consulted.
				return null; 
			}
		}

		//
		// Methods and Functions
		//
		
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the VariationPoint setter, so the new object replaces any previous one
			// and gets this object as its parent. The factory is reached through V4xxMain.Factory.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// The role names the property the child was reached through, and this method passes its
		/// own property names as roles to its children. Deleted objects get no visit at all, and
		/// neither does any part of their subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if(IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before any child is tried, so children are visited only when the
			// raised level is within MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, Visit
			// is called for this object, the level becomes 1, 1 <= 0 fails for every child, and
			// the level returns to 0.
			visitor.CurrentLevel++;
			// The depth test is repeated for every child, and empty collections or null singles
			// get no call. The role strings equal the names that GetPropertyValue accepts.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentDocumentations.Count > 0)
				SwComponentDocumentations.AcceptVisitor(visitor, "SwComponentDocumentations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ConsistencyNeedss.Count > 0)
				ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Ports.Count > 0)
				Ports.AcceptVisitor(visitor, "Ports");
			if (visitor.CurrentLevel <= visitor.MaxLevel && PortGroups.Count > 0)
				PortGroups.AcceptVisitor(visitor, "PortGroups");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcMappingConstraintRefs.Count > 0)
				SwcMappingConstraintRefs.AcceptVisitor(visitor, "SwcMappingConstraintRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && UnitGroupRefs.Count > 0)
				UnitGroupRefs.AcceptVisitor(visitor, "UnitGroupRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ConstantMappingRefs.Count > 0)
				ConstantMappingRefs.AcceptVisitor(visitor, "ConstantMappingRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && DataTypeMappingRefs.Count > 0)
				DataTypeMappingRefs.AcceptVisitor(visitor, "DataTypeMappingRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && InstantiationDataDefPropss.Count > 0)
				InstantiationDataDefPropss.AcceptVisitor(visitor, "InstantiationDataDefPropss");
			// Restores the level so that the caller's remaining sibling tests see the same depth
			// as before this call.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Declared new and static, so it hides the base's static descriptor rather than overriding
		/// it. Instance code reaches it through GetTypeDescriptor. It is built on first access and
		/// cached in _typeDescriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ParameterSwComponentType));
					// The XSD name equals the element name this type's XML is known by, matching
					// the tag style used by the write and read methods below.
					_typeDescriptor.XsdName = "PARAMETER-SW-COMPONENT-TYPE";
					_typeDescriptor.QualifiedName = "ParameterSwComponentType";
					_typeDescriptor.Description = "The ParameterSwComponentType defines parameters and characteristic values accessible via provided Ports. The provided values are the same for all connected SwComponentPrototypes";
					_typeDescriptor.RecommendedPackage = "SwComponentTypes";
					// Links to the base's descriptor, so that the inherited members are described
					// by that chain rather than repeated in this descriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The interface descriptors are listed from the most specific interface down
					// to the foundation object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are shared instances looked up by name in the
					// interface helpers' descriptors. They are added in the same order as
					// WriteElementsAsXml emits the elements and as GetPropertyValue tests the
					// names.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConstantMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InstantiationDataDefPropss"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Virtual access to the static descriptor, so code holding a base-typed reference still
		/// gets this class's descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base is asked first, so an inherited name never reaches these branches. Names are
		/// compared with ==, which is ordinal and case-sensitive: "Ports" sets found to true and
		/// returns the live Ports collection, while "ports" ends with found set to false and null
		/// returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;
			else if (propertyName == "VariationPoint")
			{
				found = true;
				// Returns the stored value, which may be null. The collection branches below go
				// through lazy getters and so never return null.
				return VariationPoint;
			}
			else if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			else if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			else if (propertyName == "SwComponentDocumentations")
			{
				found = true;
				return SwComponentDocumentations;
			}
			else if (propertyName == "ConsistencyNeedss")
			{
				found = true;
				return ConsistencyNeedss;
			}
			else if (propertyName == "Ports")
			{
				found = true;
				return Ports;
			}
			else if (propertyName == "PortGroups")
			{
				found = true;
				return PortGroups;
			}
			else if (propertyName == "SwcMappingConstraintRefs")
			{
				found = true;
				return SwcMappingConstraintRefs;
			}
			else if (propertyName == "UnitGroupRefs")
			{
				found = true;
				return UnitGroupRefs;
			}
			else if (propertyName == "ConstantMappingRefs")
			{
				found = true;
				return ConstantMappingRefs;
			}
			else if (propertyName == "DataTypeMappingRefs")
			{
				found = true;
				return DataTypeMappingRefs;
			}
			else if (propertyName == "InstantiationDataDefPropss")
			{
				found = true;
				return InstantiationDataDefPropss;
			}
			// Explicit even though the base already reported not found, so the out flag and the
			// null result agree for every unknown name.
			found = false;
			return null;
        }
		
		/// <summary>
		/// Returns true when either the base or one of these branches handled the name, and false
		/// when the name is unknown and nothing was changed.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			else if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of any other type into null, which empties the slot. A
				// matching value gets this object as parent through the setter.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "BlueprintPolicys")
			{
				// Replaces the contents but keeps the collection instance: it is cleared, then
				// each item of the given sequence is added in order. Example: setting
				// BlueprintPolicys to a list of two policies leaves exactly those two, in that
				// order, in the same collection object that others may already hold.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy child in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
					BlueprintPolicys.Add(child);
				return true;
			}
			else if (propertyName == "ShortNamePattern")
			{
				// A non-string value becomes null, which drops SHORT-NAME-PATTERN from the next
				// XML write.
				ShortNamePattern = value as string;
				return true;
			}
			else if (propertyName == "SwComponentDocumentations")
			{
				SwComponentDocumentations.Clear();
				foreach (ISwComponentDocumentation child in value as System.Collections.Generic.IEnumerable<ISwComponentDocumentation>)
					SwComponentDocumentations.Add(child);
				return true;
			}
			else if (propertyName == "ConsistencyNeedss")
			{
				ConsistencyNeedss.Clear();
				foreach (IConsistencyNeeds child in value as System.Collections.Generic.IEnumerable<IConsistencyNeeds>)
					ConsistencyNeedss.Add(child);
				return true;
			}
			else if (propertyName == "Ports")
			{
				// Same clear-then-add replacement. The collection accepts any of the port
				// prototype kinds that ISwComponentType_Port covers.
				Ports.Clear();
				foreach (ISwComponentType_Port child in value as System.Collections.Generic.IEnumerable<ISwComponentType_Port>)
					Ports.Add(child);
				return true;
			}
			else if (propertyName == "PortGroups")
			{
				PortGroups.Clear();
				foreach (IPortGroup child in value as System.Collections.Generic.IEnumerable<IPortGroup>)
					PortGroups.Add(child);
				return true;
			}
			else if (propertyName == "SwcMappingConstraintRefs")
			{
				SwcMappingConstraintRefs.Clear();
				foreach (ISwComponentMappingConstraintsObjectRef child in value as System.Collections.Generic.IEnumerable<ISwComponentMappingConstraintsObjectRef>)
					SwcMappingConstraintRefs.Add(child);
				return true;
			}
			else if (propertyName == "UnitGroupRefs")
			{
				UnitGroupRefs.Clear();
				foreach (IUnitGroupObjectRef child in value as System.Collections.Generic.IEnumerable<IUnitGroupObjectRef>)
					UnitGroupRefs.Add(child);
				return true;
			}
			else if (propertyName == "ConstantMappingRefs")
			{
				ConstantMappingRefs.Clear();
				foreach (IConstantSpecificationMappingSetObjectRef child in value as System.Collections.Generic.IEnumerable<IConstantSpecificationMappingSetObjectRef>)
					ConstantMappingRefs.Add(child);
				return true;
			}
			else if (propertyName == "DataTypeMappingRefs")
			{
				DataTypeMappingRefs.Clear();
				foreach (IDataTypeMappingSetObjectRef child in value as System.Collections.Generic.IEnumerable<IDataTypeMappingSetObjectRef>)
					DataTypeMappingRefs.Add(child);
				return true;
			}
			else if (propertyName == "InstantiationDataDefPropss")
			{
				InstantiationDataDefPropss.Clear();
				foreach (IInstantiationDataDefProps child in value as System.Collections.Generic.IEnumerable<IInstantiationDataDefProps>)
					InstantiationDataDefPropss.Add(child);
				return true;
			}
			// Unknown name: nothing in this object was touched.
			return false;
		}

		/// <summary>
		/// With a non-null argument, the object is first emptied of its own children and then
		/// detached from the first slot that holds it. With null, every slot here is emptied.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Cascades down the subtree by asking the object to delete all of its own
				// children, then flags it deleted, so a later AcceptVisitor on it does nothing.
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single children are matched by reference and detached by assigning null. Collection
			// members are matched with Contains on an as cast, where a value of another type is
			// passed as null.
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName =  null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc =  null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData =  null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction =  null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				// Goes through the setter, which leaves a null value untouched.
				VariationPoint =  null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwComponentDocumentations.Contains(objectToBeDeleted as ISwComponentDocumentation))
			{
				SwComponentDocumentations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds))
			{
				ConsistencyNeedss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Ports.Contains(objectToBeDeleted as ISwComponentType_Port))
			{
				Ports.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PortGroups.Contains(objectToBeDeleted as IPortGroup))
			{
				PortGroups.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwcMappingConstraintRefs.Contains(objectToBeDeleted as ISwComponentMappingConstraintsObjectRef))
			{
				SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || UnitGroupRefs.Contains(objectToBeDeleted as IUnitGroupObjectRef))
			{
				UnitGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ConstantMappingRefs.Contains(objectToBeDeleted as IConstantSpecificationMappingSetObjectRef))
			{
				ConstantMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || DataTypeMappingRefs.Contains(objectToBeDeleted as IDataTypeMappingSetObjectRef))
			{
				DataTypeMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last branch needs no return: for a null argument it ends the sweep, and for a
			// match it is the final step anyway.
			if (objectToBeDeleted == null || InstantiationDataDefPropss.Contains(objectToBeDeleted as IInstantiationDataDefProps))
			{
				InstantiationDataDefPropss.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached only for a non-null object that no slot above holds.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// The base writes the inherited elements first. This method then appends its own elements
		/// in the order ReadElementsFromXml expects them. Each collection goes inside a wrapper
		/// with one element per item, and a null single or empty collection writes nothing at all,
		/// not even the wrapper.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				// The child writes only its content, so the element's start and end tags come from
				// here. The same holds for every child written below.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// The enumerator is driven by hand so that each item's tag can follow its runtime
				// interface while the collection order is kept. Each inner loop writes a run of
				// consecutive items of one kind, and the outer loop repeats while any inner loop
				// advanced.
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				bool hasMore = enumerator.MoveNext();
				while (hasMore)
				{
					// Reset on each pass, so the outer loop ends once a pass finds no item to
					// write. An item of none of the three kinds therefore also ends the loop at
					// that point.
					hasMore = false;
					// Example: for the items List, Single, List, the first pass writes List then
					// Single and stops on the second List with hasMore true. The second pass
					// writes that List, and MoveNext returns false.
					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList child = (IBlueprintPolicyList)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable child = (IBlueprintPolicyNotModifiable)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle child = (IBlueprintPolicySingle)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Tests the field rather than calling the getter. Only null suppresses the element; an
			// empty string produces an empty SHORT-NAME-PATTERN element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (SwComponentDocumentations.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete SwComponentDocumentation class, not
				// to its interface. ConsistencyNeedss, PortGroups and InstantiationDataDefPropss
				// below do the same with their own classes.
				foreach (SwComponentDocumentation child in SwComponentDocumentations)
				{
					xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ConsistencyNeedss.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ConsistencyNeeds child in ConsistencyNeedss)
				{
					xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Ports.Count > 0)
			{
				xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.ArNamespaceUrl);
				// Same hand-driven loop as BLUEPRINT-POLICYS. The P, PR and R port interfaces
				// select the tag, and the collection order is preserved across kinds.
				System.Collections.Generic.IEnumerator<ISwComponentType_Port> enumerator = Ports.GetEnumerator();
				bool hasMore = enumerator.MoveNext();
				while (hasMore)
				{
					hasMore = false;
					while (enumerator.Current is IPPortPrototype)
					{
						IPPortPrototype child = (IPPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
					while (enumerator.Current is IPrPortPrototype)
					{
						IPrPortPrototype child = (IPrPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
					while (enumerator.Current is IRPortPrototype)
					{
						IRPortPrototype child = (IRPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
						child.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (PortGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (PortGroup child in PortGroups)
				{
					xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (SwcMappingConstraintRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// The reference collections are cast to their interfaces, and each reference
				// writes its own content inside the tag opened here.
				foreach (ISwComponentMappingConstraintsObjectRef child in SwcMappingConstraintRefs)
				{
					xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (UnitGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("UNIT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IUnitGroupObjectRef child in UnitGroupRefs)
				{
					xmlWriter.WriteStartElement("UNIT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ConstantMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSTANT-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IConstantSpecificationMappingSetObjectRef child in ConstantMappingRefs)
				{
					xmlWriter.WriteStartElement("CONSTANT-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (DataTypeMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDataTypeMappingSetObjectRef child in DataTypeMappingRefs)
				{
					xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (InstantiationDataDefPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (InstantiationDataDefProps child in InstantiationDataDefPropss)
				{
					xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}		
		
		/// <summary>
		/// The base consumes the inherited elements and leaves the reader on the next node. Each
		/// block below is optional and is tried once, in write order, so an element that appears
		/// out of that order is not recognized by any later block. Items read here are appended to
		/// the collections, and items already there are kept.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object with this object as its
				// parent, so the assignment here stores the same instance again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
	            // One Read after each child's ReadFromXml steps the reader past what the child
	            // consumed, so the next test sees the following node.
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty wrapper such as <BLUEPRINT-POLICYS/> has no children and no separate
				// end tag, so only the final Read runs, and nothing is added.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag onto its first child node.
					xmlReader.Read();
					while (true)
					{
						// The element name selects the typed AddNew factory. That factory appends
						// the new item before its ReadFromXml fills it, so a failure in the middle
						// of reading still leaves a partly read item in the collection.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							// The wrapper's end tag ends the loop. Any other node is passed to
							// HandleUnexpectedXmlNode together with the wrapper name.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
	            // Moves past the wrapper's end tag, or past the empty wrapper element, onto
	            // whatever follows.
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// An empty element leaves ShortNamePattern as it was, because the text read is
				// skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// CheckTextNode checks the node is text before ReadContentAsString reads it.
					// ReadContentAsString stops on the end tag, which the following Read then
					// steps past.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
						{
							// Uses the parameterless AddNew, unlike ConsistencyNeedss, Ports and
							// PortGroups below, whose factories take an argument that is passed
							// null here.
							SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
						{
							ConsistencyNeedss.AddNew(null).ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
						}
					}
				}
	            xmlReader.Read();
			}
			// Mirrors the writer's port loop: each of the three element names maps to the factory
			// for that port kind, and ports of different kinds may come in any mix inside the
			// wrapper.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
						{
							Ports.AddNewPPortPrototype(null).ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
						{
							Ports.AddNewPrPortPrototype(null).ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
						{
							Ports.AddNewRPortPrototype(null).ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORTS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
						{
							PortGroups.AddNew(null).ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-GROUPS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
						{
							// Reference collections follow the same loop. Each reference reads its
							// own content from the element it is created for.
							SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REF")
						{
							UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNIT-GROUP-REFS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-MAPPING-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-MAPPING-REF")
						{
							ConstantMappingRefs.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSTANT-MAPPING-REFS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-MAPPING-REFS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
						{
							DataTypeMappingRefs.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-REFS");
						}
					}
				}
	            xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS")
						{
							InstantiationDataDefPropss.AddNew().ReadFromXml(xmlReader);
	            			xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INSTANTIATION-DATA-DEF-PROPSS");
						}
					}
				}
	            // Leaves the reader on the node after this class's last recognized element, for
	            // the caller to continue from.
	            xmlReader.Read();
			}
		}
	}
}
