namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;
	
	/// <summary>
	/// TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.
	/// </summary>
	public class CanTpNode : AutosarIdentifiableObject, ICanTpNode
	{
		/// <summary>
		/// Created lazily by the ConnectorRef getter, so ConnectorRef never returns null once read,
		/// even when no target has been set.
		/// </summary>
		private ICommunicationConnectorObjectRef _connectorRef;
		/// <summary>
		/// Kept as a string rather than a number so the text read from XML round-trips unchanged;
		/// the setter checks it against the integer facets but stores it even when the check fails.
		/// </summary>
		private string _maxFcWait;
		private double _stMin;
		/// <summary>
		/// Each optional double has a paired flag because a double cannot be null; the flag, not
		/// the value, decides whether the property counts as set and whether it is written to XML.
		/// </summary>
		private bool _hasStMin;
		private double _timeoutAr;
		private bool _hasTimeoutAr;
		private double _timeoutAs;
		private bool _hasTimeoutAs;
		private ICanTpAddressObjectRef _tpAddressRef;
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Built once on first access to TypeDescriptor and shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Creates a new instance of the <see cref="CanTpNode"/> class.
		/// </summary>
		public CanTpNode()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="CanTpNode"/> class.
		/// </summary>
		/// <param name="parent">The parent object of the element (required property).</param>
		public CanTpNode(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="CanTpNode"/> class.
		/// </summary>
		/// <param name="shortName">The <see cref="IAutosarReferrableObject.ShortName"/> of the element.</param>
		public CanTpNode(string shortName)
			: base(shortName)
		{
		}
		
		/// <summary>
		/// Reference to the (one) communication connector in the I-PDU communication context.
		/// </summary>
		public ICommunicationConnectorObjectRef ConnectorRef
		{
			get
			{
				if (_connectorRef == null)
				{
					// Lazy creation means reading this property, including through the visitor or
					// GetPropertyValue, allocates an empty reference object as a side effect.
					_connectorRef = new CommunicationConnectorObjectRef(this);
				}
				
				return _connectorRef;
			}
		}
		
		/// <summary>
		/// Time for the timeout. If waiting for an flow control frame exceeds this time period TP communication aborts.
		/// </summary>
		public string MaxFcWait
		{
			get
			{
				return _maxFcWait;
			}
			set
			{
				// A failed check only submits a validator message; the value is still assigned
				// below, so invalid text such as "abc" is kept and later written back to XML.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxFcWait", value, null));
				}
				
				_maxFcWait = value;
			}
		}
		
		/// <summary>
		/// This parameter defines the minmum interval time between two connecutive flow controlframes.
		/// </summary>
		public double StMin
		{
			get
			{
				if (!HasStMin)
				{
					// Callers that cannot tell whether the value exists should test HasStMin
					// first, or use GetPropertyValue, which returns null instead of throwing.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.StMin' failed. A value must be assigned first.");
				}
				
				return _stMin;
			}
			set
			{
				_stMin = value;
				// Assigning any value, including 0, marks the property as set; only setting
				// HasStMin to false clears it, and the old number stays in the field.
				HasStMin = true;
			}
		}
		
		/// <summary>
		/// Indicates that the value for the optional property <see cref="StMin"/> has been set.
		/// </summary>
		public bool HasStMin
		{
			get
			{
				return _hasStMin;
			}
			set
			{
				_hasStMin = value;
			}
		}
		
		/// <summary>
		/// Time for the timeout. For Sender: If the sending of a FF, CF or CFEOF exceeds this time period TP communication aborts. For Receiver: If waiting for an outstanding transmit confirmation exceeds this time period SF, FF, CF or CFEOF communication aborts.
		/// </summary>
		public double TimeoutAr
		{
			get
			{
				if (!HasTimeoutAr)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.TimeoutAr' failed. A value must be assigned first.");
				}
				
				return _timeoutAr;
			}
			set
			{
				_timeoutAr = value;
				// Same rule as StMin: assigning marks the value as present, and clearing the flag
				// hides it without resetting the stored number.
				HasTimeoutAr = true;
			}
		}
		
		/// <summary>
		/// Indicates that the value for the optional property <see cref="TimeoutAr"/> has been set.
		/// </summary>
		public bool HasTimeoutAr
		{
			get
			{
				return _hasTimeoutAr;
			}
			set
			{
				_hasTimeoutAr = value;
			}
		}
		
		/// <summary>
		/// Time for the timeout. For Sender: If waiting for a flow control frame exceeds this time period TP communication aborts. For Receiver: If the sending of a flow control frame exceeds this time period TP communication aborts.
		/// </summary>
		public double TimeoutAs
		{
			get
			{
				if (!HasTimeoutAs)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpNode.TimeoutAs' failed. A value must be assigned first.");
				}
				
				return _timeoutAs;
			}
			set
			{
				_timeoutAs = value;
				// Same rule as StMin: assigning marks the value as present, and clearing the flag
				// hides it without resetting the stored number.
				HasTimeoutAs = true;
			}
		}
		
		/// <summary>
		/// Indicates that the value for the optional property <see cref="TimeoutAs"/> has been set.
		/// </summary>
		public bool HasTimeoutAs
		{
			get
			{
				return _hasTimeoutAs;
			}
			set
			{
				_hasTimeoutAs = value;
			}
		}
		
		/// <summary>
		/// A CAN specific TP address can be referenced.
		/// </summary>
		public ICanTpAddressObjectRef TpAddressRef
		{
			get
			{
				if (_tpAddressRef == null)
				{
					_tpAddressRef = new CanTpAddressObjectRef(this);
				}
				
				return _tpAddressRef;
			}
		}

		/// <summary>
		/// This variation specific seed needs to be fulfilled when configuring a specific variant. The seed is by default just a Compare Instructions addressing a Standard Slot. Context are references.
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
				
				if (value != null)
				{
					// Ownership is taken over by this node; assigning null leaves the previous
					// variation point's ParentElement pointing here.
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Gets a nested autosar object by its shortName.
		/// </summary>
		/// <param name="shortName">The short name of the nested object to get. Must not be <b>null</b>. Short name references can be used.</param>
		/// <returns>An instance implementing <see cref="IAutosarReferrableObject"/>. When no nested object with the given short name is found null is returned.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				
				// Children are searched in a fixed order and the first match wins, so a short name
				// found in Desc hides the same name in later children.
				if (Desc != null)
				{
					obj = Desc[shortName];
					
					if (obj != null)
					{
						return obj;
					}
				}
				
				if (AdminData != null)
				{
					obj = AdminData[shortName];
					
					if (obj != null)
					{
						return obj;
					}
				}
				
				if (Introduction != null)
				{
					obj = Introduction[shortName];
					
					if (obj != null)
					{
						return obj;
					}
				}
				
				// Annotations is not null-checked, unlike the single-valued children before it.
				obj = Annotations[shortName];
				
				if (obj != null)
				{
					return obj;
				}
				
				if (VariationPoint != null)
				{
					obj = VariationPoint[shortName];
					
					if (obj != null)
					{
						return obj;
					}
				}

				return null;
			}
		}
		
		/// <summary>
		/// Creates an autosar object of requested type.
		/// </summary>
		/// <returns>A new instance of requested type.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and sets this node as its parent through the
			// property setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Accepts a visitor and passes it to all container elements and elements owned by this instance and it's base type.
		/// </summary>
		/// <param name="visitor">The visitor object to be passed.</param>
		/// <param name="role">The role this object plays to its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted nodes and their whole subtree are skipped.
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			// The level is raised before the children are visited and restored at the end, so
			// MaxLevel limits depth; with MaxLevel 0 only this node is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// These null checks always pass, because the getters create the reference objects on
			// demand.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ConnectorRef != null)
			{
				ConnectorRef.AcceptVisitor(visitor, "ConnectorRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpAddressRef != null)
			{
				TpAddressRef.AcceptVisitor(visitor, "TpAddressRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Gets the type descriptor of the element's class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CanTpNode));
					_typeDescriptor.XsdName = "CAN-TP-NODE";
					_typeDescriptor.QualifiedName = "CanTpNode";
					_typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["ConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["MaxFcWait"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["StMin"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["TimeoutAr"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["TimeoutAs"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanTpNodeHelper.TypeDescriptor.PropertyDescriptors["TpAddressRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the type descriptor that describes this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of an property of the object by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value of.</param>
		/// <param name="found">Indicates if a property with the given name was found or not.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// The base class is asked first, so inherited property names take precedence over
			// those handled here.
			value = base.GetPropertyValue(propertyName, ref found);
			
			if (found)
			{
				return value;
			}
			
			if (propertyName == "ConnectorRef")
			{
				found = true;
				return ConnectorRef;
			}
			else if (propertyName == "MaxFcWait")
			{
				found = true;
				return MaxFcWait;
			}
			else if (propertyName == "StMin")
			{
				found = true;
				
				// Unset optional numbers are reported as null with found still true, so callers
				// can tell "unset" from "unknown name".
				if (HasStMin)
				{
					return StMin;
				}
				
				return null;
			}
			else if (propertyName == "TimeoutAr")
			{
				found = true;
				
				if (HasTimeoutAr)
				{
					return TimeoutAr;
				}
				
				return null;
			}
			else if (propertyName == "TimeoutAs")
			{
				found = true;
				
				if (HasTimeoutAs)
				{
					return TimeoutAs;
				}
				
				return null;
			}
			else if (propertyName == "TpAddressRef")
			{
				found = true;
				return TpAddressRef;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of a property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Indicates whether the property was set or not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "ConnectorRef")
			{
				// Reference properties have no setter; edit the reference object returned by
				// ConnectorRef instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpNode.ConnectorRef' is readonly.");
			}
			else if (propertyName == "MaxFcWait")
			{
				// A value that is not a string becomes null here rather than raising an error.
				MaxFcWait = value as string;
				return true;
			}
			else if (propertyName == "StMin")
			{
				// Null clears the flag; any other value must be a boxed double, otherwise the cast
				// throws.
				if (value == null)
				{
					HasStMin = false;
				}
				else
				{
					StMin = (double)value;
				}
				
				return true;
			}
			else if (propertyName == "TimeoutAr")
			{
				if (value == null)
				{
					HasTimeoutAr = false;
				}
				else
				{
					TimeoutAr = (double)value;
				}
				
				return true;
			}
			else if (propertyName == "TimeoutAs")
			{
				if (value == null)
				{
					HasTimeoutAs = false;
				}
				else
				{
					TimeoutAs = (double)value;
				}
				
				return true;
			}
			else if (propertyName == "TpAddressRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpNode.TpAddressRef' is readonly.");
			}
			else if (propertyName == "VariationPoint")
			{
				// A value of another type becomes null and so removes the variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Removes a child with given object id.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first asked to delete its own children (null means all) and marked
			// deleted before it is detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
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
			
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			
			// Reference children and the numeric values cannot be removed here and end up in this
			// exception.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write containees and attributes not contained in XML attributes.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements are written in the order the schema expects; ReadElementsFromXml reads them
			// back in the same order.
			base.WriteElementsAsXml(xmlWriter);
			
			// An empty or missing target path means the reference is left out, so the lazily
			// created empty reference never appears in the output.
			if (this.ConnectorRef != null && !string.IsNullOrEmpty(this.ConnectorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ConnectorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (this.MaxFcWait != null)
			{
				xmlWriter.WriteStartElement("MAX-FC-WAIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxFcWait);
				xmlWriter.WriteEndElement();
			}
			
			// Unset values are left out entirely instead of being written as 0.
			if (this.HasStMin)
			{
				xmlWriter.WriteStartElement("ST-MIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.StMin));
				xmlWriter.WriteEndElement();
			}
			
			if (this.HasTimeoutAr)
			{
				xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutAr));
				xmlWriter.WriteEndElement();
			}
			
			if (this.HasTimeoutAs)
			{
				xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutAs));
				xmlWriter.WriteEndElement();
			}
			
			if (this.TpAddressRef != null && !string.IsNullOrEmpty(this.TpAddressRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TpAddressRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Read containees and attributes not contained in XML attributes.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element is read only when the reader is positioned on it, so a missing optional
			// element is skipped, while one out of order is not read by this method.
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
			{
				this.ConnectorRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FC-WAIT")
			{
				// An empty element such as <MAX-FC-WAIT/> leaves the property unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-FC-WAIT");
					this.MaxFcWait = xmlReader.ReadContentAsString();
				}
				
				// Moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ST-MIN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ST-MIN");
					// Non-numeric text makes ReadContentAsDouble throw; a successful read also
					// marks StMin as set.
					this.StMin = xmlReader.ReadContentAsDouble();
				}
				
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AR");
					this.TimeoutAr = xmlReader.ReadContentAsDouble();
				}
				
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AS");
					this.TimeoutAs = xmlReader.ReadContentAsDouble();
				}
				
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
			{
				this.TpAddressRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point always replaces any existing one before its content is
				// read.
				VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
