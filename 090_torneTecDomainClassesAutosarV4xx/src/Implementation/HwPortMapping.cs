using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// HWPortMapping specifies the hwCommunicationPort (defined in the ECU Resource Template) to realize the specified CommunicationConnector in a physical topology. 
	/// </summary>
	public class HwPortMapping: AutosarObject, 
		IAutosarObject, IXmlFormat, IHwPortMapping
	{
		#region Fields

		/// <summary>
		/// Created on first read of CommunicationConnectorRef, so it stays null until something
		/// touches the property.
		/// </summary>
		ICommunicationConnectorObjectRef _communicationConnectorRef;
		/// <summary>
		/// Created on first read of HwCommunicationPortRef; the reference type is the pin group
		/// reference, as declared by IHwPortMapping.
		/// </summary>
		IHwPinGroupObjectRef _hwCommunicationPortRef;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructor for HwPortMapping
		/// </summary>
		public HwPortMapping()
		{
		}

		/// <summary>
		/// Constructor for HwPortMapping specifying the parent.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public HwPortMapping(IAutosarObjectBase parent)
			:base(parent)
		{
		}


		#endregion
		#region Public properties

		/// <summary>
		/// Indicates the CommunicationConnector to be mapped.
		/// </summary>
		public ICommunicationConnectorObjectRef CommunicationConnectorRef
		 {
			get
			{
				// Lazy creation means this getter never returns null, so the null checks on this
				// property elsewhere in the class always pass.
				if (_communicationConnectorRef == null) 
				{
					_communicationConnectorRef = new CommunicationConnectorObjectRef(this);
				}
				return _communicationConnectorRef;
			}
		}
		/// <summary>
		/// Indicates the hwCommunicationPort realizing the identified CommunicationConnector.
		/// </summary>
		public IHwPinGroupObjectRef HwCommunicationPortRef
		 {
			get
			{
				if (_hwCommunicationPortRef == null) 
				{
					_hwCommunicationPortRef = new HwPinGroupObjectRef(this);
				}
				return _hwCommunicationPortRef;
			}
		}
		#endregion
		#region Overrides of AutosarObject

		/// <summary>
		/// AcceptVisitor called by a visitor for top down tree traversal.
		/// </summary>
		/// <param name="visitor">Visitor instance.</param>
		/// <param name="role">Context (role) in which this class instance object is traversed.></param>
		/// <remarks>
		/// The role may be used as input to define some visitor specific behavior for the given class object.
		/// </remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted mapping and everything below it are skipped entirely, and Visit is not
			// called for it.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children are visited so that MaxLevel limits depth;
			// with MaxLevel equal to the entry level only this node is visited.
			visitor.CurrentLevel++;
			// Reading the property here creates an empty reference, so a traversal can allocate
			// children that did not exist before.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
			{
				((IAutosarObjectBase)CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwCommunicationPortRef != null)
			{
				((IAutosarObjectBase)HwCommunicationPortRef).AcceptVisitor(visitor, "HwCommunicationPortRef");
			}
			// Must match the increment above, or sibling traversals would see a shifted depth.
			visitor.CurrentLevel--;
		}

		static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get { 
				// The check is not locked, so concurrent first reads may each build a descriptor
				// and the last assignment wins.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof (HwPortMapping));
					_typeDescriptor.XsdName = "HW-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "HwPortMapping";
					_typeDescriptor.Description = @"HWPortMapping specifies the hwCommunicationPort (defined in the ECU Resource Template) to realize the specified CommunicationConnector in a physical topology.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are shared with the interface helper, so the names must
					// match the keys it registers.
					_typeDescriptor.PropertyDescriptors.Add(IHwPortMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHwPortMappingHelper.TypeDescriptor.PropertyDescriptors["HwCommunicationPortRef"]);
				}
				return _typeDescriptor; 
			}
		}

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value specified by the property name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">The found flag.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; a name known to the base never reaches the checks
			// below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) 
			{
				return value;
			}
			if (propertyName == "CommunicationConnectorRef")
			{
				found = true;
				return CommunicationConnectorRef;
			}
			if (propertyName == "HwCommunicationPortRef")
			{
				found = true;
				return HwCommunicationPortRef;
			}
			// Unknown names report found as false and return null, leaving the caller to try
			// elsewhere.
			found = false;
			return null;
		}
	
		/// <summary>
		/// Sets the property value specified by the property name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The property value.</param>
		/// <returns>False in case property does not exist.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are set first; only names the base rejects reach the reference
			// checks.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "CommunicationConnectorRef")
			{
				// Reference properties are only changed through the reference object itself, so
				// setting them by name always throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'HwPortMapping.CommunicationConnectorRef' is readonly.");
			}
			if (propertyName == "HwCommunicationPortRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'HwPortMapping.HwCommunicationPortRef' is readonly.");
			}
			// Returning false signals an unknown property name rather than a failure to set it.
			return false;
		}

		#endregion
		#region Xml serialization

		/// <summary>
		/// Writes the childs to XML.
		/// </summary>
		/// <param name="xmlWriter">Xml writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with a null or empty TargetPath is left out of the output, so an
			// untouched lazy reference writes nothing.
			if (CommunicationConnectorRef != null && !String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
			{
				// Element order here must match the order ReadElementsFromXml expects, since the
				// reader checks each element only once and in sequence.
				xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				CommunicationConnectorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HwCommunicationPortRef != null && !String.IsNullOrEmpty(HwCommunicationPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-COMMUNICATION-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				HwCommunicationPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Gets the element from the XML and sets the corresponding field.
		/// </summary>
		/// <param name="xmlReader">The xml reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base consumes its own leading elements and leaves the reader on the first
			// element it does not handle.
			base.ReadElementsFromXml( xmlReader);
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
			{
				CommunicationConnectorRef.ReadFromXml(xmlReader);
				// Steps past the end of the reference element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			// Only checked once, after the connector reference; if the elements appear in the
			// other order, this one is not read here.
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-COMMUNICATION-PORT-REF")
			{
				HwCommunicationPortRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
	
	/// <summary>
	/// Represents a collection of HwPortMapping objects.
	/// </summary>
	public class HwPortMappingCollection: AutosarObjectCollection<IHwPortMapping>, IHwPortMappingCollection
	{
		#region constructors
		/// <summary>
		/// Construtcor for HwPortMappingCollection
		/// </summary>
		public HwPortMappingCollection()
		{
		}

		/// <summary>
		/// Construtcor for HwPortMappingCollection with given parent
		/// </summary>
		public HwPortMappingCollection(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		#endregion constructors

		#region Public Methods

		/// <summary>
		/// Adds the specified item. Overrides the parents behavior by
		/// setting properly the parent element of the added item.
		/// </summary>
		/// <param name="item">The item for which the collection will be searched.</param>
		public new void Add(IHwPortMapping item)
		{
			// The parent is set after the base add, so the item's ParentElement points to this
			// collection rather than to the owning mapping.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new item to the collection and returns the created object.
		/// </summary>
		/// <returns></returns>
		public new IHwPortMapping AddNew()
		{
			// Items come from the shared factory, so the concrete type is whatever that factory
			// creates.
			IHwPortMapping item = V4xxMain.Factory.CreateHwPortMapping();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts the given item into the collection. Overrides the parents behavior by
		/// setting properly the parent element of the inserted item.
		/// </summary>
		/// <param name="index">The index in the collection where the item shall be inserted.</param>
		/// <param name="item">The item to insert.</param>
		public new void Insert(int index, IHwPortMapping item)
		{
			// Like Add, the parent is set after the base insert succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

	} // End collection class 

} // End of namespace 
