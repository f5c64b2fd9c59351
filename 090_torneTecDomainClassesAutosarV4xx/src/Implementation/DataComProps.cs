namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region using directives
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#endregion

/// <summary>
/// Represents a single resource required or provided by a CP Software Cluster which relates to the port based communication on VFB level.
/// </summary>
public class DataComProps : AutosarObject, IDataComProps
{
	#region Fields

	DataConsistencyPolicyEnum _dataConsistencyPolicy;
	bool _hasDataConsistencyPolicy;
	SendIndicationEnum _sendIndication;
	bool _hasSendIndication;
	static ITypeDescriptor _typeDescriptor = null;

	#endregion

	#region Constructors

	/// <summary>
	/// Standard constructor.
	/// </summary>
	public DataComProps()
	{
	} // End of DataComProps()

	/// <summary>
	/// Constructor taking an AUTOSAR parent. If parent is not <see langword="null"/> the object is added to the parent's content.
	/// </summary>
	/// <param name="parent">Parent AUTOSAR object. Must support <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/>.</param>
	public DataComProps(IAutosarObjectBase parent) : base(parent)
	{
	} // End of DataComProps(IAutosarObjectBase)

	#endregion

	#region Properties

	/// <summary>
	/// Gets or sets the optional <see langword="DataConsistencyPolicy"/> property value.<br/>
	/// see: <see cref="HasDataConsistencyPolicy"/><br/>
	/// Specifies the requested behavior of data reception at a communication endpoint in terms of data consistency. For example sender/receiver access with explicit multiple reads.
	/// </summary>
	/// <value>
	/// The optional <see langword="DataConsistencyPolicy"/> property value.
	/// </value>
	/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown if the getter is called and no value is available. Check the <see cref="HasDataConsistencyPolicy"/> property first.</exception>
	public DataConsistencyPolicyEnum DataConsistencyPolicy
	{
		get
		{
			// Throws instead of returning the field, because the field holds the enum default even
			// when nothing was assigned, and that would look like a real value.
			if (!HasDataConsistencyPolicy) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataComProps.DataConsistencyPolicy' failed. A value must be assigned first.");
			return this._dataConsistencyPolicy;
		}
		set
		{
			this._dataConsistencyPolicy = value;
			// Any assignment, including the enum's default value, marks the property as present.
			// Setting HasDataConsistencyPolicy to false clears it again but leaves the old value
			// in the field.
			HasDataConsistencyPolicy = true;
		}
	} // End of DataConsistencyPolicy

	/// <summary>
	/// Allows to check if the optional <see langword="DataConsistencyPolicy"/> property has been assigned a value.<br/>
	/// see: <see cref="DataConsistencyPolicy"/><br/>
	/// Specifies the requested behavior of data reception at a communication endpoint in terms of data consistency. For example sender/receiver access with explicit multiple reads.
	/// </summary>
	/// <value>
	/// <see langword="true"/> if the optional <see langword="DataConsistencyPolicy"/> property has been assigned a value; otherwise <see langword="false"/>.
	/// </value>
	public bool HasDataConsistencyPolicy
	{
		get
		{
			return _hasDataConsistencyPolicy;
		}
		set
		{
			_hasDataConsistencyPolicy = value;
		}
	} // End of HasDataConsistencyPolicy

	/// <summary>
	/// Gets or sets the optional <see langword="SendIndication"/> property value.<br/>
	/// see: <see cref="HasSendIndication"/><br/>
	/// Specifies if the sender application needs to be notified about the fact that a physical transfer of data has actually occurred.<br/>
	/// Changing from true to false can not be done without changing the implementation. Thats why this attribute shall not be changed in a compatible manner after finalization or publication of the software component.
	/// </summary>
	/// <value>
	/// The optional <see langword="SendIndication"/> property value.
	/// </value>
	/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown if the getter is called and no value is available. Check the <see cref="HasSendIndication"/> property first.</exception>
	public SendIndicationEnum SendIndication
	{
		get
		{
			if (!HasSendIndication) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataComProps.SendIndication' failed. A value must be assigned first.");
			return this._sendIndication;
		}
		set
		{
			this._sendIndication = value;
			// Any assignment marks the property as present; clearing HasSendIndication does not
			// reset the stored value.
			HasSendIndication = true;
		}
	} // End of SendIndication

	/// <summary>
	/// Allows to check if the optional <see langword="SendIndication"/> property has been assigned a value.<br/>
	/// see: <see cref="SendIndication"/><br/>
	/// Specifies if the sender application needs to be notified about the fact that a physical transfer of data has actually occurred.<br/>
	/// Changing from true to false can not be done without changing the implementation. Thats why this attribute shall not be changed in a compatible manner after finalization or publication of the software component.
	/// </summary>
	/// <value>
	/// <see langword="true"/> if the optional <see langword="SendIndication"/> property has been assigned a value; otherwise <see langword="false"/>.
	/// </value>
	public bool HasSendIndication
	{
		get
		{
			return _hasSendIndication;
		}
		set
		{
			_hasSendIndication = value;
		}
	} // End of HasSendIndication

	#endregion

	/// <summary>
	/// Method for navigation without a fixed reference to the AUTOSAR model.
	/// </summary>
	/// <param name="visitor">The visitor object.</param>
	/// <param name="role">The role name of the visited object.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		if (this.IsDeleted)  // Exit if this object has been deleted (locked state).
			return;
		visitor.Visit(this, role);
	} // End of AcceptVisitor(IVisitor, string)

	/// <summary>
	/// Gets the static type descriptor for this type.
	/// </summary>
	/// <value>
	/// The static type descriptor for this type.
	/// </value>
	public new static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// The descriptor is built lazily on first access and cached for all instances. Nothing
			// here guards against two threads building it at the same time.
			if (DataComProps._typeDescriptor == null)
			{
				DataComProps._typeDescriptor = new TypeDescriptor(typeof(DataComProps));
				// Configure type descriptor:
				DataComProps._typeDescriptor.XsdName = "DATA-COM-PROPS";
				DataComProps._typeDescriptor.QualifiedName = "DataComProps";
				DataComProps._typeDescriptor.Description = "Represents a single resource required or provided by a CP Software Cluster which relates to the port based communication on VFB level.";
				DataComProps._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
				DataComProps._typeDescriptor.LifeCycleStatus = @"valid";
				DataComProps._typeDescriptor.RealizedInterfaceDescriptors.Add(IDataComPropsHelper.TypeDescriptor);
				DataComProps._typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterCommunicationResourcePropsHelper.TypeDescriptor);
				DataComProps._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// Configure properties:
				DataComProps._typeDescriptor.PropertyDescriptors.Add(IDataComPropsHelper.TypeDescriptor.PropertyDescriptors["DataConsistencyPolicy"]);
				DataComProps._typeDescriptor.PropertyDescriptors.Add(IDataComPropsHelper.TypeDescriptor.PropertyDescriptors["SendIndication"]);
			} // End of if(...)
			return DataComProps._typeDescriptor;
		} // End of get
	} // End of TypeDescriptor

	/// <summary>
	/// Gets the static type descriptor for this instance.
	/// </summary>
	/// <returns>
	/// The static type descriptor for this instance.
	/// </returns>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	} // End of GetTypeDescriptor()

	#region Others
	/// <summary>
	/// Gets the AUTOSAR property value for the property given by its name.
	/// </summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="found">Set this to <see langword="true"/> if the property name was valid for this type.</param>
	/// <returns>
	/// The value or a collection (in case of <see cref="torneTec.DomainClasses.Autosar.Foundation.Cardinality.Many"/>) for this property. If <see langword="null"/> the value is not assigned or an optional attribute.
	/// </returns>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// Base properties take precedence, so a name known to the base is answered there and never
		// reaches the checks below.
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found)
			return result;

		if (propertyName == "DataConsistencyPolicy")
		{
			found = true;  // Notify caller that property was found.
			// An unassigned optional property is returned as null so that callers can tell it
			// apart from the enum's default value; the getter would throw in that case.
			if (this.HasDataConsistencyPolicy)
				return this.DataConsistencyPolicy;
			else
				return null;
		} // End of if(...)

		if (propertyName == "SendIndication")
		{
			found = true;  // Notify caller that property was found.
			if (this.HasSendIndication)
				return this.SendIndication;
			else
				return null;
		} // End of if(...)

		// Tells the caller the name does not belong to this type, as distinct from a known
		// property that returns null.
		found = false;
		return null;
	} // End of GetPropertyValue(string, ref bool)

	/// <summary>
	/// Sets the property given by its name to a new value.
	/// </summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="value">The new value.</param>
	/// <returns><see langword="true"/> if the property name was valid for this type.</returns>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		if (base.SetPropertyValue(propertyName, value))
		{
			return true;
		} // End of if(...)

		if (propertyName == "DataConsistencyPolicy")
		{
			// Null is the way to clear the property by name: it resets the Has flag and still
			// counts as a recognized property.
			if (value == null)
			{
				this.HasDataConsistencyPolicy = false;  // Indicates that the value is ignored.
				return true;
			} // End of if(...)

			// A non-null value must be a DataConsistencyPolicyEnum, since the unboxing cast throws
			// InvalidCastException for any other type.
			this.DataConsistencyPolicy = (DataConsistencyPolicyEnum)value;
			return true;
		} // End of if(...)

		if (propertyName == "SendIndication")
		{
			if (value == null)
			{
				this.HasSendIndication = false;  // Indicates that the value is ignored.
				return true;
			} // End of if(...)

			// Same rule as for DataConsistencyPolicy: a boxed value of any other type makes the
			// cast throw.
			this.SendIndication = (SendIndicationEnum)value;
			return true;
		} // End of if(...)

		return false;
	} // End of SetPropertyValue(string, object)

	/// <summary>
	/// Writes sub-elements as XML.
	/// </summary>
	/// <param name="xmlWriter">The XML writer.</param>
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		// The base elements come first, and the order of the two elements below must match the
		// order ReadElementsFromXml expects.
		base.WriteElementsAsXml(xmlWriter);

		// Only assigned values are written; an unassigned optional property produces no element at
		// all rather than an empty one.
		if (this.HasDataConsistencyPolicy)
		{
			xmlWriter.WriteStartElement("DATA-CONSISTENCY-POLICY", XmlFormatHelpers.ArNamespaceUrl);
			// Reverses the mapping done on reading: underscores in the enum member name become
			// hyphens in the XML text, so a value written here parses back to the same member.
			xmlWriter.WriteString(this.DataConsistencyPolicy.ToString().Replace("_", "-"));
			xmlWriter.WriteEndElement(); // DATA-CONSISTENCY-POLICY
		}

		if (this.HasSendIndication)
		{
			xmlWriter.WriteStartElement("SEND-INDICATION", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.SendIndication.ToString().Replace("_", "-"));
			xmlWriter.WriteEndElement(); // SEND-INDICATION
		}
	}

	/// <summary>
	/// Reads sub-elements from XML.
	/// </summary>
	/// <param name="xmlReader">The XML reader.</param>
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		// The base reads its own sub-elements first and leaves the reader on the next one, so the
		// checks below only match when the elements come in schema order: DATA-CONSISTENCY-POLICY
		// before SEND-INDICATION. Out of order, the later element is not consumed here.
		base.ReadElementsFromXml(xmlReader);

	// *** enum DATA-CONSISTENCY-POLICY ...
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSISTENCY-POLICY")
		{
			// A self-closing element carries no text, so no value is assigned and the Has flag
			// keeps whatever it held before.
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-CONSISTENCY-POLICY");
				DataConsistencyPolicyEnum dataConsistencyPolicy;
				// The XML spelling uses hyphens where the enum member names use underscores, so
				// "-" is mapped to "_" before parsing. If parsing fails the property is left
				// untouched rather than set to a default.
				if (XmlFormatUtilities.TryParseEnum<DataConsistencyPolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dataConsistencyPolicy, this, "DataConsistencyPolicy"))
					this.DataConsistencyPolicy = dataConsistencyPolicy;
			}
			// Runs for both the empty and the filled form: after ReadContentAsString the reader
			// sits on the end tag, and for a self-closing element on the element itself, so this
			// single Read moves past the element in either case.
			xmlReader.Read();
		}

	// *** enum SEND-INDICATION ...
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEND-INDICATION")
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEND-INDICATION");
				SendIndicationEnum sendIndication;
				// Same hyphen-to-underscore mapping as for DATA-CONSISTENCY-POLICY; a value that
				// does not parse leaves SendIndication and HasSendIndication unchanged.
				if (XmlFormatUtilities.TryParseEnum<SendIndicationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out sendIndication, this, "SendIndication"))
					this.SendIndication = sendIndication;
			}
			// Same as for DATA-CONSISTENCY-POLICY: this Read steps past either the end tag or the
			// self-closing element, so the reader lands on whatever sibling follows.
			xmlReader.Read();
		}
	}
	#endregion
} // End of class DataComProps
} // End of namespace
