namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public partial class WaitPoint : AutosarIdentifiableObject, IWaitPoint
	{
		/// <summary>
		/// Timeout is measured in seconds, as the property documentation states.
		/// </summary>
		private double _timeout {get; set;}
		private bool _hasTimeout {get; set;}
		private IRteEventObjectRef _triggerRef {get; set;}
		private static ITypeDescriptor _typeDescriptor;
		
		public WaitPoint()
		{
		}
		
		public WaitPoint(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public WaitPoint(string shortName) : base(shortName)
		{
		}
		
		/// <summary>
		/// This is the time in seconds after which the waiting time expires (and a timeout event is created).
		/// </summary>
		public double Timeout
		{
			get
			{
				// Reading an unset timeout throws instead of returning 0.0, so callers must check
				// HasTimeout first.
				if (!HasTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'WaitPoint.Timeout' failed. A value must be assigned first.");
				}
				return this._timeout;
			}
			set
			{
				this._timeout = value;
				HasTimeout = true;
			}
		}
		
		/// <summary>
		/// Tells if optional property 'WaitPoint.Timeout' was assigned a value. If you want the actual value, use property 'Timeout'.
		/// </summary>
		public bool HasTimeout
		{
			get
			{
				return this._hasTimeout;
			}
			set
			{
				this._hasTimeout = value;
			}
		}
		
		/// <summary>
		/// TriggerRef is a reference to a runnable-entity to that the wait-point belongs.
		/// </summary>
		public IRteEventObjectRef TriggerRef
		{
			get
			{
				if (this._triggerRef == null)
				{
					this._triggerRef = new RteEventObjectRef(this);
				}
				return this._triggerRef;
			}
		}
		
		/// <summary>
		/// Get a child object by its short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		/// <returns>The object if found, otherwise null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = ((IAutosarObject) Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject) AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject) Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is accessed without a null check, unlike the single-valued children
				// above it.
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Calls the Visit method of the visitor visit for itself and its content.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of the object within its context.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel += 1;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TriggerRef != null))
			{
				this.TriggerRef.AcceptVisitor(visitor, "TriggerRef");
			}
			visitor.CurrentLevel -= 1;
		}
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(WaitPoint));
					_typeDescriptor.XsdName = "WAIT-POINT";
					_typeDescriptor.QualifiedName = "WaitPoint";
					_typeDescriptor.Description = "This defines a wait-point for which the RunnableEntity can wait.";
					
					_typeDescriptor.BaseTypeDescriptor = V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IWaitPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IWaitPointHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IWaitPointHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the type descriptor of the object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the property was found with the given name.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			
			if (propertyName == "Timeout")
			{
				found = true;
				// An unset timeout is reported as null with found = true.
				if (HasTimeout)
				{
					return this.Timeout;
				}
				else
				{
					return null;
				}
			}
			else 
			if (propertyName == "TriggerRef")
			{
				found = true;
				return this.TriggerRef;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>True if the property exists, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "Timeout")
			{
				if (value == null)
				{
					HasTimeout = false;
					return true;
				}
				// A non-null value must be a boxed double; a boxed int or float makes this
				// unboxing cast throw InvalidCastException.
				this.Timeout = (double) value;
				return true;
			}
			else if (propertyName == "TriggerRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'WaitPoint.TriggerRef' is readonly.");
			}
			
			return false;
		} // SetPropertyValue
		
		/// <summary>
		/// Deletes a child or assigned object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		} // DeleteChild
		
		/// <summary>
		/// Write the string value as xml.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasTimeout == true)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				// The value is formatted through the helper instead of ToString, so output does
				// not depend on the current culture.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
				xmlWriter.WriteEndElement();
			}
			if ((this.TriggerRef != null) && !string.IsNullOrEmpty(this.TriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.TriggerRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		} // WriteElementsAsXml
		
		/// <summary>
		/// Read the AUTOSAR XML elements as inner xml from the XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// TIMEOUT
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
					// ReadContentAsDouble uses XML Schema number rules, not the current culture;
					// non-numeric text throws.
					this.Timeout = (double) xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
					
			// TRIGGER-REF
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-REF"))
			{
				(this.TriggerRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		} // ReadElementsFromXml
	}
}
