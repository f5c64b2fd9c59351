namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;

	#endregion

	/// <summary>
	/// This represents the ability to define a trigger based on the change of a given DiagnosticDataIdentifier. [LifeCycleStatus = REMOVED!!!]
	/// </summary>
	public class DiagnosticDataChangeTrigger : AutosarObject, IDiagnosticDataChangeTrigger
	{
	#region Private Class Attributes

		private DiagnosticInitialEventStatusEnum _initialEventStatus;
		private Boolean _hasInitialEventStatus;
		private IDiagnosticDataIdentifierObjectRef _dataIdentifierRef;
		private static ITypeDescriptor _typeDescriptor;
	#endregion // Private Class Attributes

	#region Constructors

		/// <summary>
		/// Default constructor without parameters.
		/// </summary>
		public DiagnosticDataChangeTrigger()
		{
		}

		/// <summary>
		/// Initializes a new instance of this class with its parent object, which can be null.
		/// </summary>
		/// <param name="parent">The parent object. Can be null.</param>
		public DiagnosticDataChangeTrigger(IAutosarObjectBase parent) : base(parent)
		{
		}


	#endregion // Constructors

	#region Value Properties

		/// <summary>
		/// Optional property 'InitialEventStatus'. Throws exception if value is not set.
		/// </summary>
		public DiagnosticInitialEventStatusEnum InitialEventStatus
		{
			get
			{
				// This getter throws while no value is set. Check HasInitialEventStatus first;
				// GetPropertyValue already does this and returns null instead.
				if(!HasInitialEventStatus)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataChangeTrigger.InitialEventStatus' failed. A value must be assigned first.");
				}
				return _initialEventStatus;
			}
			set
			{
				_initialEventStatus = value;
				// Assigning any value marks the property as set. Setting HasInitialEventStatus to
				// false hides the stored value without resetting it.
				HasInitialEventStatus = true;
			}
		}

		/// <summary>
		/// Indicates whether the optional property 'InitialEventStatus' has a value assigned.
		/// </summary>
		public Boolean HasInitialEventStatus
		{
			get
			{
				return _hasInitialEventStatus;
			}
			set
			{
				_hasInitialEventStatus = value;
			}
		}
	#endregion // Value Properties

	#region Element Object Properties

		/// <summary>
		///  Property for Element 'DataIdentifierRef'.
		/// </summary>
		public IDiagnosticDataIdentifierObjectRef DataIdentifierRef
		{
			get
			{
				// create relation if needed
				if(_dataIdentifierRef == null)
				{
					_dataIdentifierRef = new DiagnosticDataIdentifierObjectRef(this);
				}
				return _dataIdentifierRef;
			}
		}
	#endregion // Element Properties

	#region IVisitor Pattern


		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if(IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Traverse DataIdentifierRef
			if(visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRef != null)
			{
				DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
			}

			visitor.CurrentLevel--;
		}

	#endregion // IVisitor Pattern

	#region Type Descriptor

	/// <summary>
	/// Gets the ITypeDescriptor of this element of the meta model.
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			if(_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataChangeTrigger));
				_typeDescriptor.XsdName = "DIAGNOSTIC-DATA-CHANGE-TRIGGER";
				_typeDescriptor.QualifiedName = "DiagnosticDataChangeTrigger";
				_typeDescriptor.Description = "This represents the ability to define a trigger based on the change of a given DiagnosticDataIdentifier. [LifeCycleStatus = REMOVED!!!]";
				_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				// Although the status is "removed", the type is still fully read, written and
				// traversed.
				_typeDescriptor.LifeCycleStatus = "removed";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataChangeTriggerHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor.PropertyDescriptors["InitialEventStatus"]);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataChangeTriggerHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
			}
			return _typeDescriptor;
		}
	}

		/// <summary>
		/// Gets the type descriptor belonging to this AUTOSAR type.
		/// </summary>
		/// <returns>Type descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

	#endregion // Type Descriptor

	#region Property

		/// <summary>
		/// This method gets the value of a property. This method is needed to create filters!
		/// </summary>
		/// <param name="propertyName">propertyName.</param>
		/// <returns>value.</returns>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			var retVal = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return retVal;
			}
			switch(propertyName)
			{
				case "InitialEventStatus":
					found = true;
					// An unset value is reported as found with a null result rather than by
					// calling the throwing getter.
					if(HasInitialEventStatus) return InitialEventStatus;
					return null;
				case "DataIdentifierRef":
					found = true;
					return DataIdentifierRef;
				default:
					found = false;
					break;
			}
			return null;
		}

		/// <summary>
		/// This method sets the value of a property. This method is needed to create filters!
		/// </summary>
		/// <param name="propertyName">propertyName.</param>
		/// <param name="value">value.</param>
		/// <returns>true if propertyName was found and property could be set.</returns>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch(propertyName)
			{
				case "InitialEventStatus":
					// Null clears the value. A non-null value must be a
					// DiagnosticInitialEventStatusEnum, or the cast throws InvalidCastException.
					if(value == null)
					{
						HasInitialEventStatus = false;
						return true;
					}
					InitialEventStatus = (DiagnosticInitialEventStatusEnum) value; 
					return true;
				case "DataIdentifierRef":
					// The reference can only be changed through the object it returns. Setting it
					// by name throws rather than returning false.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataChangeTrigger.DataIdentifierRef' is readonly.");
			}
			return false;
		}
	#endregion // Property

	#region IXmlFormat

		/// <summary>
		/// Write all element children (no attribues) of this object as XML.
		/// </summary>
		/// <param name="xmlWriter">the writer to write to</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base type elements
			base.WriteElementsAsXml(xmlWriter);

			if(HasInitialEventStatus)
			{
				xmlWriter.WriteStartElement("INITIAL-EVENT-STATUS", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name are written as hyphens, and reading reverses this.
				// A member named A_B is written as "A-B".
				xmlWriter.WriteString(this.InitialEventStatus.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// Only a reference with a non-empty TargetPath is written. Reading DataIdentifierRef
			// here creates it if it is missing.
			if(DataIdentifierRef != null && !String.IsNullOrEmpty(DataIdentifierRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
				DataIdentifierRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read all element children (no attribues) of this object from XML.
		/// </summary>
		/// <param name="xmlReader">the reader to read from</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// INITIAL-EVENT-STATUS must come before DATA-IDENTIFIER-REF. An element in the other
			// order is not consumed here.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-EVENT-STATUS")
			{
				// An empty element leaves the property unset. If TryParseEnum rejects the text,
				// the property is also left unchanged.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-EVENT-STATUS");
					DiagnosticInitialEventStatusEnum enumResultInitialEventStatus;
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResultInitialEventStatus, this, "InitialEventStatus"))
					{
						InitialEventStatus = enumResultInitialEventStatus;
					}
				}
				// Moves past the end tag, or past the empty element, so the DATA-IDENTIFIER-REF
				// check sees the next sibling.
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
			{
				DataIdentifierRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	#endregion // IXmlFormat
	}
}
