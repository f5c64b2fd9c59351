using System.Xml;
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// This element is used for the specification of the exact CAN Bit Timing configuration parameter values.
	///</summary>
	public class CanControllerConfiguration : AutosarObject, ICanControllerConfiguration, IAbstractCanCommunicationControllerContent_CanControllerAttributes
	{
		///<summary>
		/// Initializes a new instance of the  CanControllerConfiguration class.
		///</summary>
		public CanControllerConfiguration()
		: base()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the CanControllerConfiguration class.
		///</summary>
		/// <param name="parent">The parent of this object.</param>
		public CanControllerConfiguration(IAutosarObjectBase parent)
		: base(parent)
		{
		}
		
		/// <summary>
		/// Gets or sets the CAN FD attributes of the controller.
		/// </summary>
		public ICanControllerFdConfiguration CanControllerFdAttributes
		{
			get
			{
				return _canControllerFdAttributes; 
			}
			set
			{
				_canControllerFdAttributes = value;
				// Setting null detaches the child from this object but leaves the old child's
				// parent reference unchanged.
				if (value != null)
					value.ParentElement = this;
			}
		}
		private ICanControllerFdConfiguration _canControllerFdAttributes;	
		
		/// <summary>
		/// Gets or sets the CAN FD requirements of the controller.
		/// </summary>
		public ICanControllerFdConfigurationRequirements CanControllerFdRequirements
		{
			get
			{
				return _canControllerFdRequirements; 
			}
			set
			{
				_canControllerFdRequirements = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		private ICanControllerFdConfigurationRequirements _canControllerFdRequirements;	
		
		/// <summary>
		/// Gets or sets the CAN XL attributes of the controller.
		/// </summary>
		public ICanControllerXlConfiguration CanControllerXlAttributes
		{
			get
			{
				return _canControllerXlAttributes; 
			}
			set
			{
				_canControllerXlAttributes = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		private ICanControllerXlConfiguration _canControllerXlAttributes;	
		
		/// <summary>
		/// Gets or sets the CAN XL requirements of the controller.
		/// </summary>
		public ICanControllerXlConfigurationRequirements CanControllerXlRequirements
		{
			get
			{
				return _canControllerXlRequirements; 
			}
			set
			{
				_canControllerXlRequirements = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		private ICanControllerXlConfigurationRequirements _canControllerXlRequirements;	
		
		/// <summary>
		/// Gets or sets the propagation segment value.
		/// </summary>
		public string PropSeg
		{
			get
			{
				return _propSeg; 
			}
			set
			{
				// An invalid value is reported to the validator but is still stored, so the model
				// can hold and write values that fail the integer check.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PropSeg", value, null));
				// The value is stored whether or not the check passed; the message is the only
				// effect of a failed check.
				_propSeg = value;
			}
		}
		private string _propSeg;	
		
		/// <summary>
		/// Gets or sets the synchronization jump width value.
		/// </summary>
		public string SyncJumpWidth
		{
			get
			{
				return _syncJumpWidth; 
			}
			set
			{
				// As with PropSeg, a failed check only sends a message; the value is kept.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SyncJumpWidth", value, null));
				_syncJumpWidth = value;
			}
		}
		private string _syncJumpWidth;	
		
		/// <summary>
		/// Gets or sets the time segment 1 value.
		/// </summary>
		public string TimeSeg1
		{
			get
			{
				return _timeSeg1; 
			}
			set
			{
				// As with PropSeg, a failed check only sends a message; the value is kept.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TimeSeg1", value, null));
				_timeSeg1 = value;
			}
		}
		private string _timeSeg1;	
		
		/// <summary>
		/// Gets or sets the time segment 2 value.
		/// </summary>
		public string TimeSeg2
		{
			get
			{
				return _timeSeg2; 
			}
			set
			{
				// As with PropSeg, a failed check only sends a message; the value is kept.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TimeSeg2", value, null));
				_timeSeg2 = value;
			}
		}
		private string _timeSeg2;

		/// <summary>
		/// Creates an object of type CanControllerFdConfiguration and sets it to the CanControllerFdAttributes property.
		/// </summary>		
		public ICanControllerFdConfiguration CreateCanControllerFdAttributes()
		{
			CanControllerFdAttributes = V4xxMain.Factory.CreateCanControllerFdConfiguration();
			return CanControllerFdAttributes; 
		}
		
		/// <summary>
		/// Creates an object of type CanControllerFdConfigurationRequirements and sets it to the CanControllerFdRequirements property.
		/// </summary>		
		public ICanControllerFdConfigurationRequirements CreateCanControllerFdRequirements()
		{
			CanControllerFdRequirements = V4xxMain.Factory.CreateCanControllerFdConfigurationRequirements();
			return CanControllerFdRequirements; 
		}
		
		/// <summary>
		/// Creates an object of type CanControllerXlConfiguration and sets it to the CanControllerXlAttributes property.
		/// </summary>		
		public ICanControllerXlConfiguration CreateCanControllerXlAttributes()
		{
			CanControllerXlAttributes = V4xxMain.Factory.CreateCanControllerXlConfiguration();
			return CanControllerXlAttributes; 
		}
		
		/// <summary>
		/// Creates an object of type CanControllerXlConfigurationRequirements and sets it to the CanControllerXlRequirements property.
		/// </summary>		
		public ICanControllerXlConfigurationRequirements CreateCanControllerXlRequirements()
		{
			CanControllerXlRequirements = V4xxMain.Factory.CreateCanControllerXlConfigurationRequirements();
			return CanControllerXlRequirements; 
		}
		
		/// <summary>
		/// Accepts a visitor an starts the visiting process with the current element as the starting point.
		/// </summary>
		/// <param name="visitor">The visitor that should visit the current element and optionally its children.</param>
		/// <param name="role">The role of the current element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered afterwards, so
			// MaxLevel limits how deep the walk goes below this element.
			visitor.CurrentLevel++;
			
			// Each child is checked against the level separately, but the level does not change
			// between these checks, so all four children pass or fail together.
			if( visitor.CurrentLevel <= visitor.MaxLevel && CanControllerFdAttributes != null ) 
				((IAutosarObjectBase)CanControllerFdAttributes).AcceptVisitor(visitor, "CanControllerFdAttributes");
			if( visitor.CurrentLevel <= visitor.MaxLevel && CanControllerFdRequirements != null ) 
				((IAutosarObjectBase)CanControllerFdRequirements).AcceptVisitor(visitor, "CanControllerFdRequirements");
			if( visitor.CurrentLevel <= visitor.MaxLevel && CanControllerXlAttributes != null ) 
				((IAutosarObjectBase)CanControllerXlAttributes).AcceptVisitor(visitor, "CanControllerXlAttributes");
			if( visitor.CurrentLevel <= visitor.MaxLevel && CanControllerXlRequirements != null ) 
				((IAutosarObjectBase)CanControllerXlRequirements).AcceptVisitor(visitor, "CanControllerXlRequirements");

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the type descriptor related to this AutosarObject.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// The descriptor is built on first use and cached in a static field; no lock
				// guards this, so two threads can each build one at the same time.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CanControllerConfiguration));
						
					_typeDescriptor.XsdName = "CAN-CONTROLLER-CONFIGURATION";
					_typeDescriptor.QualifiedName = "CanControllerConfiguration";
					_typeDescriptor.Description = "This element is used for the specification of the exact CAN Bit Timing configuration parameter values.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The descriptor lists the properties in the same order the XML elements are
					// written and read.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerFdAttributes"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerFdRequirements"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerXlAttributes"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerXlRequirements"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor.PropertyDescriptors["PropSeg"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor.PropertyDescriptors["SyncJumpWidth"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg1"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg2"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor associated with this object.
		/// </summary>
		/// <returns>The type descriptor of this object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return CanControllerConfiguration.TypeDescriptor;
		}
				
		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be retrieved.</param>
		/// <param name="found">Indicates, whether a property with the given name has been found.</param>
		/// <returns>The value of the specified property or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance to resolve the name, so a base property shadows
			// any name of the same text here.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			if (propertyName == "CanControllerFdAttributes")
			{
				found = true;
				return CanControllerFdAttributes;
			}
			if (propertyName == "CanControllerFdRequirements")
			{
				found = true;
				return CanControllerFdRequirements;
			}
			if (propertyName == "CanControllerXlAttributes")
			{
				found = true;
				return CanControllerXlAttributes;
			}
			if (propertyName == "CanControllerXlRequirements")
			{
				found = true;
				return CanControllerXlRequirements;
			}
			if (propertyName == "PropSeg")
			{
				found = true;
				return PropSeg;
			}
			if (propertyName == "SyncJumpWidth")
			{
				found = true;
				return SyncJumpWidth;
			}
			if (propertyName == "TimeSeg1")
			{
				found = true;
				return TimeSeg1;
			}
			if (propertyName == "TimeSeg2")
			{
				found = true;
				return TimeSeg2;
			}
			// Unknown names set found to false and return null, so callers must check found to
			// tell an unknown name from a null value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>An indicator of whether a property with the given name was found or not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}				
			if (propertyName == "CanControllerFdAttributes")
			{
				// A value of the wrong type becomes null through the "as" cast, which clears the
				// property while the method still reports success.
				CanControllerFdAttributes = value as ICanControllerFdConfiguration;
				return true;
			}
			if (propertyName == "CanControllerFdRequirements")
			{
				CanControllerFdRequirements = value as ICanControllerFdConfigurationRequirements;
				return true;
			}
			if (propertyName == "CanControllerXlAttributes")
			{
				CanControllerXlAttributes = value as ICanControllerXlConfiguration;
				return true;
			}
			if (propertyName == "CanControllerXlRequirements")
			{
				CanControllerXlRequirements = value as ICanControllerXlConfigurationRequirements;
				return true;
			}
			if (propertyName == "PropSeg")
			{
				// Non-string values, such as boxed integers, are stored as null here.
				PropSeg = value as string;
				return true;
			}
			if (propertyName == "SyncJumpWidth")
			{
				SyncJumpWidth = value as string;
				return true;
			}
			if (propertyName == "TimeSeg1")
			{
				TimeSeg1 = value as string;
				return true;
			}
			if (propertyName == "TimeSeg2")
			{
				TimeSeg2 = value as string;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Deletes the given object from the specified parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first clears its own children (null means all of them) and is marked
			// deleted, so a later visitor pass skips it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.CanControllerFdAttributes == objectToBeDeleted)
			{
				CanControllerFdAttributes = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.CanControllerFdRequirements == objectToBeDeleted)
			{
				CanControllerFdRequirements = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.CanControllerXlAttributes == objectToBeDeleted)
			{
				CanControllerXlAttributes = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.CanControllerXlRequirements == objectToBeDeleted)
			{
				CanControllerXlRequirements = null;
				return;
			}
			// An object that is not one of the four children has still been marked deleted above
			// when this exception is thrown.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
				
		/// <summary>
		/// Writes the AUTOSAR elements of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, then the children in the same fixed order that
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			
			if (this.CanControllerFdAttributes != null)
			{
				xmlWriter.WriteStartElement("CAN-CONTROLLER-FD-ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CanControllerFdAttributes).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			if (this.CanControllerFdRequirements != null)
			{
				xmlWriter.WriteStartElement("CAN-CONTROLLER-FD-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CanControllerFdRequirements).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			if (this.CanControllerXlAttributes != null)
			{
				xmlWriter.WriteStartElement("CAN-CONTROLLER-XL-ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CanControllerXlAttributes).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			if (this.CanControllerXlRequirements != null)
			{
				xmlWriter.WriteStartElement("CAN-CONTROLLER-XL-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CanControllerXlRequirements).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			// The backing field is checked, so a property that was never set is left out entirely
			// rather than written as an empty element.
			if (_propSeg != null)
			{
				xmlWriter.WriteStartElement("PROP-SEG", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PropSeg);
				xmlWriter.WriteEndElement();
			}
			if (_syncJumpWidth != null)
			{
				xmlWriter.WriteStartElement("SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SyncJumpWidth);
				xmlWriter.WriteEndElement();
			}
			if (_timeSeg1 != null)
			{
				xmlWriter.WriteStartElement("TIME-SEG-1", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TimeSeg1);
				xmlWriter.WriteEndElement();
			}
			if (_timeSeg2 != null)
			{
				xmlWriter.WriteStartElement("TIME-SEG-2", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TimeSeg2);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads from XML a set of elements corresponding to the child objects of the given object.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reads are a fixed sequence, so elements must appear in this order: FD
			// attributes, FD requirements, XL attributes, XL requirements, then PROP-SEG,
			// SYNC-JUMP-WIDTH, TIME-SEG-1, TIME-SEG-2. An element that comes earlier in the
			// sequence than one already read is not picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-FD-ATTRIBUTES")
			{
				// Create assigns the property itself and sets its parent, so this assignment
				// assigns the same object a second time.
				this.CanControllerFdAttributes = CreateCanControllerFdAttributes();
				((IXmlFormat)this.CanControllerFdAttributes).ReadFromXml(xmlReader);
				// This moves past the end of the child element so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-FD-REQUIREMENTS")
			{
				this.CanControllerFdRequirements = CreateCanControllerFdRequirements();
				((IXmlFormat)this.CanControllerFdRequirements).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-XL-ATTRIBUTES")
			{
				this.CanControllerXlAttributes = CreateCanControllerXlAttributes();
				((IXmlFormat)this.CanControllerXlAttributes).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-XL-REQUIREMENTS")
			{
				this.CanControllerXlRequirements = CreateCanControllerXlRequirements();
				((IXmlFormat)this.CanControllerXlRequirements).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROP-SEG")
			{
				// A self-closing element such as <PROP-SEG/> has no text node, so the property
				// keeps its previous value instead of becoming an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "PROP-SEG" );
					this.PropSeg = xmlReader.ReadContentAsString();
				}
				// For a filled element this steps past the end tag; for an empty element it steps
				// past the element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-JUMP-WIDTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "SYNC-JUMP-WIDTH" );
					this.SyncJumpWidth = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SEG-1")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "TIME-SEG-1" );
					this.TimeSeg1 = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SEG-2")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "TIME-SEG-2" );
					this.TimeSeg2 = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
