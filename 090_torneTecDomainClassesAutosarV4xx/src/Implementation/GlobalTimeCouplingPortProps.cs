using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Autosar 4.x domain class implementation for '<c>GlobalTimeCouplingPortProps</c>'.
	/// </summary>
	public class GlobalTimeCouplingPortProps : AutosarObject, IGlobalTimeCouplingPortProps
	{
		#region Member Variables

		/// <summary>
		/// The Has flag tracks assignment because a double has no null; a delay of 0 with the flag
		/// set is still written to XML.
		/// </summary>
		private double _propagationDelay;
		private bool _hasPropagationDelay;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor creates a new <c>GlobalTimeCouplingPortProps</c> instance.
		/// The property values may be set afterwards.
		/// </summary>
		public GlobalTimeCouplingPortProps()
		{
		}

		/// <summary>
		/// This constructor creates a new <c>GlobalTimeCouplingPortProps</c> instance.
		/// The property values may be set afterwards.
		/// </summary>
		/// <param name="parent">
		/// The parent object the new created object should be added to.
		/// </param>
		public GlobalTimeCouplingPortProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Implements the property 'PropagationDelay'. Please note, that a
		/// value must be assigned to this value before the getter can be called. Use the
		/// HasPropagationDelay property to check whether this
		/// value is assigned or not.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if a value is retrieved,
		/// without a value being set before. Use the 'HasPropagationDelay'
		/// property to check wheter a value is assigned already or not.</exception>
		public double PropagationDelay
		{
			get
			{
				// Reading without a prior assignment throws, so callers that may see an unassigned
				// object must test HasPropagationDelay first.
				if (!HasPropagationDelay)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property '" +
						"GlobalTimeCouplingPortProps.PropagationDelay" +
						"' failed. A value must be assigned first.");
				}
				return _propagationDelay;
			}
			set
			{
				_propagationDelay = value;
				// Any assignment, including 0 or a negative value, sets the flag; no range check
				// is done here.
				HasPropagationDelay = true;
			}
		}

		/// <summary>
		/// Indicates, whether a value is assigned to the 'PropagationDelay'
		/// property or not.
		/// </summary>
		public bool HasPropagationDelay
		{
			get
			{
				return _hasPropagationDelay;
			}
			set
			{
				// Clearing the flag keeps the stale double in the field, but the getter throws and
				// the writer skips it until a new value is set.
				_hasPropagationDelay = value;
			}
		}
		#endregion

		#region Member Functions

		#region Visitor
		/// <summary>
		/// Called to provide the visit method a visitor object visits.
		/// </summary>
		/// <param name="visitor">
		/// The visitor object that visits.
		/// </param>
		/// <param name="role">
		/// The role object to be visited within the object.
		/// </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are not handed to the visitor, so traversals skip them.
			if (IsDeleted)
			{
				return;
			}

			// Let the visitor visit 
			visitor.Visit(this, role);
		}
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// Static property to retrieve this class' type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazily created and shared across all instances; no locking, so concurrent first
				// calls may each build a descriptor.
				if (_typeDescriptor == null)
				{
					// Create the type descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(GlobalTimeCouplingPortProps));
					_typeDescriptor.XsdName = "GLOBAL-TIME-COUPLING-PORT-PROPS";
					_typeDescriptor.QualifiedName = "GlobalTimeCouplingPortProps";
					_typeDescriptor.Description = "Defines properties for the usage of the CouplingPort in the scope of Global Time Sync.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeCouplingPortPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The name must match the one registered on the interface descriptor, or the
					// dictionary lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCouplingPortPropsHelper.TypeDescriptor.PropertyDescriptors["PropagationDelay"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <returns>
		/// This object's type descriptor.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue
		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property whose value is to be retrieved.
		/// </param>
		/// <param name="found">
		/// This due to performance reasons: We don't want to throw and catch exceptions,
		/// because of poor runtime performance impacts. If we set this parameter to
		/// <c>false</c>, the client caller can catch these impacts, nevertheless.
		/// </param>
		/// <returns>
		/// The property's value.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// The base class gets the first chance at the name and wins if it knows the property.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "PropagationDelay":
					found = true;
					// Returns null for an unassigned delay instead of going through the getter,
					// which would throw.
					return HasPropagationDelay ? (object)PropagationDelay : null;
			}

			// Reset to false so callers can tell an unknown property name from a property whose
			// value is null.
			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		/// <summary>
		/// Overridden from base class.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property whose value is to be set.
		/// </param>
		/// <param name="value">
		/// The value to be set
		/// </param>
		/// <returns>
		/// <c>True</c>, if property found, <c>false</c> otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "PropagationDelay":
					// Null clears the assignment flag rather than storing a value.
					if (value == null)
					{
						HasPropagationDelay = false;
						return true;
					}
					// Unboxing cast: only a boxed double is accepted; other numeric types throw
					// InvalidCastException.
					PropagationDelay = (double)value;
					return true;
			}

			return false;
		}
		#endregion

		#region Xml I/O
		/// <summary>
		/// Overridden from base class. Writes the xml to the specified
		/// <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">
		/// The xml writer the xml fragment has to be written to.
		/// </param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// First, call our base class to write the xml fragment 
			// for tag interpreted by the class itself.
			base.WriteElementsAsXml(xmlWriter);

			// The element is omitted completely when no delay is assigned; on reading, a missing
			// element leaves the flag false.
			if (HasPropagationDelay)
			{
				// Write xml element.
				xmlWriter.WriteStartElement("PROPAGATION-DELAY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PropagationDelay));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Overridden from the base class.
		/// </summary>
		/// <param name="xmlReader">
		/// The xml reader used as input.
		/// </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// First, call our base class to read the xml fragment 
			// for tag interpreted by the class itself.
			base.ReadElementsFromXml(xmlReader);

			// Process co-namespaced child element 'PROPAGATION-DELAY'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROPAGATION-DELAY")
			{
				// Skip empty elements.
				if (!xmlReader.IsEmptyElement)
				{
					// Read into the element.
					xmlReader.Read();

					// The element must not be empty.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROPAGATION-DELAY");

					// Set property 'PropagationDelay'.
					PropagationDelay = xmlReader.ReadContentAsDouble();
				}
				// Read over current element's end tag.
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}
