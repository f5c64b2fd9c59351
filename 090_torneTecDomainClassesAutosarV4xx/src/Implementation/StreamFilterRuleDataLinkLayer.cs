using System;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region StreamFilterRuleDataLinkLayer

		/// <summary>
		/// Holds a filter rule on the data link layer, with two MAC address children and three
		/// values that are checked as positive integers.
		/// </summary>
		public class StreamFilterRuleDataLinkLayer : AutosarObject, IStreamFilterRuleDataLinkLayer
		{
		#region Fields

		IStreamFilterMacAddress _destinationMacAddress;
		string _etherType;
		IStreamFilterMacAddress _sourceMacAddress;
		string _vlanId;
		string _vlanPriority;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterRuleDataLinkLayer" />.
		/// </summary>
		public StreamFilterRuleDataLinkLayer()
		    : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterRuleDataLinkLayer" />.
		/// </summary>
		/// <param name="parent">The new parent.</param>
		public StreamFilterRuleDataLinkLayer(IAutosarObjectBase parent)
		    : base(parent)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role if the object, e.g. the name of the property the object is stored in.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    //ignore deleted item
		    // Exit conditions
		    if (IsDeleted == true)
		        return;

		    visitor.Visit(this, role);
		    // The level is raised before the children are visited, so MaxLevel limits how deep the
		    // traversal goes; it must drop back to its old value on exit or sibling traversal is
		    // cut short.
		    visitor.CurrentLevel++;
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationMacAddress != null)
		       this.DestinationMacAddress.AcceptVisitor(visitor, @"DestinationMacAddress");
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.SourceMacAddress != null)
		       this.SourceMacAddress.AcceptVisitor(visitor, @"SourceMacAddress");
		    // This restores the level raised above, so the visitor's depth stays the same as on
		    // entry.
		    visitor.CurrentLevel--;
		}

		#endregion

#region StreamFilterRuleDataLinkLayerTypeDescriptor

/// <summary>
/// Provider of meta-data for the <see cref="StreamFilterRuleDataLinkLayer" /> class.
/// </summary>
static ITypeDescriptor _typeDescriptor;

/// <summary>
/// Gets the TypeDescriptor.
/// </summary>
/// <returns></returns>
public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			  if(_typeDescriptor == null)
			  {
				  _typeDescriptor = new TypeDescriptor(typeof(StreamFilterRuleDataLinkLayer));

				  // Set XSD element name, qualified name and description.
				  _typeDescriptor.XsdName = "STREAM-FILTER-RULE-DATA-LINK-LAYER";
				  _typeDescriptor.QualifiedName = "StreamFilterRuleDataLinkLayer";
				  _typeDescriptor.Description = "Configuration of filter rules on the DataLink layer [LifeCycleStatus = CANDIDATE!!!]";

				  // Set base type descriptor
				  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

				  // Set meta-data
				  _typeDescriptor.LifeCycleStatus = @"candidate";

				  // Interfaces
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				  // Properties
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor.PropertyDescriptors[@"DestinationMacAddress"]);
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor.PropertyDescriptors[@"EtherType"]);
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor.PropertyDescriptors[@"SourceMacAddress"]);
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor.PropertyDescriptors[@"VlanId"]);
				  _typeDescriptor.PropertyDescriptors.Add(IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor.PropertyDescriptors[@"VlanPriority"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="T:torneTec.DomainClasses.ITypeDescriptor" /> of the class.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

#endregion

#region StreamFilterRuleDataLinkLayer.GetPropertyValue()

/// <summary>
/// Returns the value of a property.
/// </summary>
/// <param name="propertyName">Name of the property.</param>
/// <param name="found">if set to <c>true</c> the property was found.</param>
/// <returns>Property value.</returns>
public override object GetPropertyValue(string propertyName, ref bool found) 
		{ 
			object temp = base.GetPropertyValue(propertyName, ref found);

			// Value found?
			if (found == true) 
				return temp;

			switch (propertyName) 
			{ 
				case @"DestinationMacAddress":
					found = true;
					return DestinationMacAddress; 
				case @"EtherType":
					found = true;
					return EtherType; 
				case @"SourceMacAddress":
					found = true;
					return SourceMacAddress; 
				case @"VlanId":
					found = true;
					return VlanId; 
				case @"VlanPriority":
					found = true;
					return VlanPriority; 

				default:
					found = false;
					return null;
			} 
		} 

#endregion

#region StreamFilterRuleDataLinkLayer.SetPropertyValue()

/// <summary>
/// Sets a property value.
/// </summary>
/// <param name="propertyName">Name of the property.</param>
/// <param name="value">The new property value.</param>
/// <returns></returns>
public override bool SetPropertyValue(string propertyName, object value) 
		{ 
		  if (base.SetPropertyValue(propertyName, value) == true)
			return true;

			switch (propertyName) 
			{ 
				case @"DestinationMacAddress":
					DestinationMacAddress = value as IStreamFilterMacAddress;
					return true;

				case @"EtherType":
					EtherType = value as string;
					return true;

				case @"SourceMacAddress":
					SourceMacAddress = value as IStreamFilterMacAddress;
					return true;

				case @"VlanId":
					VlanId = value as string;
					return true;

				case @"VlanPriority":
					VlanPriority = value as string;
					return true; 

	            default:
	                return false;
	        } 
	    }

#endregion

		/// <summary>
		/// Gets or sets the DestinationMacAddress property value.
		/// </summary>
		/// <value>The DestinationMacAddress property value.</value>
		public IStreamFilterMacAddress DestinationMacAddress
		{
		  get 
		  { 
			return _destinationMacAddress; 
		  } 

		  set 
		  { 
			// Assigning a child makes this rule its parent; an old child that is replaced keeps
			// its stale ParentElement.
			_destinationMacAddress = value;
			if(value != null)
				value.ParentElement = this;
		  } 
		}

		/// <summary>
		/// Gets or sets the EtherType property value.
		/// </summary>
		/// <value>The EtherType property value.</value>
		public string EtherType
		{
		  get 
		  { 
			return _etherType; 
		  } 

		  set 
		  { 
			// consistancy check
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
			{ 
				// Pattern constraint violated! 
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"EtherType", value)); 
			}
		 
			// A value that fails the check is still stored; the validator message is the only
			// effect.
			_etherType = value;
		  } 
		}

		/// <summary>
		/// Gets or sets the SourceMacAddress property value.
		/// </summary>
		/// <value>The SourceMacAddress property value.</value>
		public IStreamFilterMacAddress SourceMacAddress
		{
		  get 
		  { 
			return _sourceMacAddress; 
		  } 

		  set 
		  { 
			_sourceMacAddress = value;
			if(value != null)
				value.ParentElement = this;
		  } 
		}

		/// <summary>
		/// Gets or sets the VlanId property value.
		/// </summary>
		/// <value>The VlanId property value.</value>
		public string VlanId
		{
		  get 
		  { 
			return _vlanId; 
		  } 

		  set 
		  { 
			// consistancy check
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
			{ 
				// Pattern constraint violated! 
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"VlanId", value)); 
			}
		 
			_vlanId = value;
		  } 
		}

		/// <summary>
		/// Gets or sets the VlanPriority property value.
		/// </summary>
		/// <value>The VlanPriority property value.</value>
		public string VlanPriority
		{
		  get 
		  { 
			return _vlanPriority; 
		  } 

		  set 
		  { 
			// consistancy check
			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
			{ 
				// Pattern constraint violated! 
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"VlanPriority", value)); 
			}
		 
			_vlanPriority = value;
		  } 
		}

		/// <summary>
		/// Creates a new <see cref="Autosar40.IStreamFilterMacAddress" /> instance and assigns it by 
		/// <see cref="Autosar40.IStreamFilterRuleDataLinkLayer.DestinationMacAddress" /> to the current project.
		/// </summary>
		/// <returns>The new <see cref="Autosar40.IStreamFilterMacAddress" /> instance.</returns>
		public IStreamFilterMacAddress CreateDestinationMacAddress()
		{
			// Assigning through the property sets the new object's parent to this rule.
			DestinationMacAddress = V4xxMain.Factory.CreateStreamFilterMacAddress();
		
			return DestinationMacAddress;
		}
		
		/// <summary>
		/// Creates a new <see cref="Autosar40.IStreamFilterMacAddress" /> instance and assigns it by 
		/// <see cref="Autosar40.IStreamFilterRuleDataLinkLayer.SourceMacAddress" /> to the current project.
		/// </summary>
		/// <returns>The new <see cref="Autosar40.IStreamFilterMacAddress" /> instance.</returns>
		public IStreamFilterMacAddress CreateSourceMacAddress()
		{
			SourceMacAddress = V4xxMain.Factory.CreateStreamFilterMacAddress();
		
			return SourceMacAddress;
		}

		/// <summary>
		/// Deletes a child element and marks it as deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to delete.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Calling DeleteChild(null) on the child clears that child's own children before
				// it is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (object)DestinationMacAddress == (object)objectToBeDeleted)
			{
				DestinationMacAddress = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || (object)SourceMacAddress == (object)objectToBeDeleted)
			{
				SourceMacAddress = null;
				return;
			}

			// This is reached only when the object is neither MAC address child, but it has
			// already been marked deleted by this point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	
#region Serialization / Deserialization

#region StreamFilterRuleDataLinkLayer.WriteElementsAsXml()

/// <summary>
/// Writes elements of the current instance to Xml.
/// </summary> 
/// <param name="xmlWriter">The Xml writer.</param>
override public void WriteElementsAsXml(XmlWriter xmlWriter)
{
	base.WriteElementsAsXml(xmlWriter);
		
	// Complex children are wrapped in their own element, and their content is written by
	// WriteAsXml.
	if(this.DestinationMacAddress !=null)
	{
	   xmlWriter.WriteStartElement(@"DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
	   this.DestinationMacAddress.WriteAsXml(xmlWriter);
	   xmlWriter.WriteEndElement();
	}

	if(_etherType!= null)
	{
	   xmlWriter.WriteStartElement(@"ETHER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
	   xmlWriter.WriteString(EtherType);
	   xmlWriter.WriteEndElement();
	}

	if(this.SourceMacAddress !=null)
	{
	   xmlWriter.WriteStartElement(@"SOURCE-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
	   this.SourceMacAddress.WriteAsXml(xmlWriter);
	   xmlWriter.WriteEndElement();
	}

	if(_vlanId!= null)
	{
	   xmlWriter.WriteStartElement(@"VLAN-ID", XmlFormatHelpers.ArNamespaceUrl);
	   xmlWriter.WriteString(VlanId);
	   xmlWriter.WriteEndElement();
	}

	if(_vlanPriority!= null)
	{
	   xmlWriter.WriteStartElement(@"VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
	   xmlWriter.WriteString(VlanPriority);
	   xmlWriter.WriteEndElement();
	}
}

#endregion

#region StreamFilterRuleDataLinkLayer.ReadElementFromXml()

/// <summary>
/// Reads elements of the current instance from Xml.
/// </summary>
/// <param name="xmlReader">The Xml reader.</param>
override public void ReadElementsFromXml(XmlReader xmlReader)
{
	// The base class reads its own elements first; after that the elements must appear in schema
	// order, because each one is tested only once.
	base.ReadElementsFromXml(xmlReader);

	// <DESTINATION-MAC-ADDRESS>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DESTINATION-MAC-ADDRESS") 
	{
	   // CreateDestinationMacAddress already assigns the property, so the assignment here sets the
	   // same instance a second time.
	   this.DestinationMacAddress = CreateDestinationMacAddress();
	   this.DestinationMacAddress.ReadFromXml(xmlReader);
		// This steps past the child's closing tag and relies on ReadFromXml leaving the reader on
		// that end element.
		xmlReader.Read();
	}

	// <ETHER-TYPE>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ETHER-TYPE") 
	{
		// An empty element leaves EtherType unchanged and skips the validator.
		if (!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ETHER-TYPE");
			this.EtherType = xmlReader.ReadContentAsString();
		}

		// This advances to the next sibling whether or not the element held text, so the next
		// branch can test its name.
		xmlReader.Read();
	}

	// <SOURCE-MAC-ADDRESS>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SOURCE-MAC-ADDRESS") 
	{
	   this.SourceMacAddress = CreateSourceMacAddress();
	   this.SourceMacAddress.ReadFromXml(xmlReader);
		xmlReader.Read();
	}

	// <VLAN-ID>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VLAN-ID") 
	{
		if (!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VLAN-ID");
			this.VlanId = xmlReader.ReadContentAsString();
		}

		xmlReader.Read();
	}

	// <VLAN-PRIORITY>
	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VLAN-PRIORITY") 
	{
		if (!xmlReader.IsEmptyElement)
		{
			xmlReader.Read();
			XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VLAN-PRIORITY");
			this.VlanPriority = xmlReader.ReadContentAsString();
		}

		xmlReader.Read();
	}
}

#endregion

#endregion

	
		}

#endregion
}
