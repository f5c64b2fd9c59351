/*
 * Holds the TRANSPORT_PRIORITY QoS policy as a string that should be a positive integer, and
 * serializes it as the TRANSPORT-PRIORITY XML element. When the value fails the check, the setter
 * reports a pattern-constraint message to the shared validator but stores the value either way. As
 * a result, direct assignment, SetPropertyValue and XML reading all keep invalid input while
 * flagging it. Name-based access and the cached TypeDescriptor follow the same scheme as the other
 * policy classes, with base-class properties consulted first.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
	/// Describes the DDS TRANSPORT_PRIORITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    [Serializable()]
	public class DdsTransportPriority : AutosarObject, IDdsTransportPriority
	{
		/// <summary>
		/// Kept as text rather than a number, so invalid content can be stored and later written
		/// back exactly as it was read.
		/// </summary>
		private string _transportPriority;
		
		private static ITypeDescriptor _typeDescriptor;

		#region Public members

		#region Constructors

		/// <inheritdoc />
		public DdsTransportPriority()
		{
		}

		/// <param name="parent">The parent for this AUTOSAR object.</param>
		/// <inheritdoc />
		public DdsTransportPriority(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region properties

		/// <inheritdoc />
		public string TransportPriority
		{
			get { return this._transportPriority; }

			set
			{
                // A failed facet check only submits a message; it neither throws nor rejects the
                // value. The reported location is the nearest referrable ancestor's ElementPath
                // plus "/.../". With no such ancestor, the null-conditional yields null and the
                // location is just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this,
																				FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((GetAncestor<IAutosarReferrableObject>()?.ElementPath) + @"/.../", "TransportPriority", value, null));
                // Stored after the check regardless of its result.
                this._transportPriority = value;
			}
		}

		#endregion


		#region AcceptVisitor method

		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor property

		/// <summary>
		/// Gets the type descriptor for this element. It provides the official name and type of this element as well as information upon its properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsTransportPriority));

					// Assign properties.
					_typeDescriptor.XsdName = "DDS-TRANSPORT-PRIORITY";
					_typeDescriptor.QualifiedName = "DdsTransportPriority";
					_typeDescriptor.Description = "Describes the DDS TRANSPORT_PRIORITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					// Add interface descriptors implemented by this object (if any).
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsTransportPriorityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add descriptors for property TransportPriority.
					_typeDescriptor.PropertyDescriptors.Add(IDdsTransportPriorityHelper.TypeDescriptor.PropertyDescriptors["TransportPriority"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue/SetPropertyValue methods

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base lookup runs first, and the found flag it sets decides whether the switch
			// runs at all.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "TransportPriority":
					found = true;
					return TransportPriority;

				default:
					found = false;
					break;
			}

			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "TransportPriority":
					// A non-string value arrives as null through the as cast and still passes
					// through the validating setter.
					TransportPriority = value as string;
					return true;

				default:
					return false;
			}
		}

		#endregion

		#region XmlFormat methods

		/// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

			if (this._transportPriority != null)
			{
				xmlWriter.WriteStartElement("TRANSPORT-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TransportPriority);
                xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

			// Consumes the element only when the reader is on its start tag. An empty element is
			// skipped without changing TransportPriority.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PRIORITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSPORT-PRIORITY");
					// Assigns through the property setter, so values read from XML are validated
					// the same way as assigned ones.
					TransportPriority = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element.
				xmlReader.Read();
			}

		}

		#endregion

		#endregion
	}
}
