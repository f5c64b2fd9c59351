using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element describes the DDS DESTINATION_ORDER QoS policy.
	/// </summary>
	/// <remarks>
	/// <list type="table">
	/// <listheader><term>LifeCycleStatus</term><description>CANDIDATE!!!</description></listheader>
	/// </list>
	/// </remarks>
	public class DdsDestinationOrder : AutosarObject, IDdsDestinationOrder
	{
		#region members for property DestinationOrderKind

		/// <summary>
		/// Meaningful only while _hasDestinationOrderKind is true. The enum's default member alone
		/// does not mean "set".
		/// </summary>
		private DdsDestinationOrderKindEnum _destinationOrderKind;
		private bool _hasDestinationOrderKind;

		#endregion

		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		/// <summary>
        /// The default constructor.
        /// It sets the container property to null.
        /// </summary>
		public DdsDestinationOrder()
		{
		}

		/// <summary>
        /// The parent-specific constructor.
        /// </summary>
		/// <param name="parent">The parent of the present instance.</param>
		public DdsDestinationOrder(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

        /// <summary>
        /// Gets/sets the value of the property DestinationOrderKind.
        /// </summary>
		/// <remarks> If the property value isn't set, an <see cref="AutosarPropertyValueNotSetException"/> will be thrown on retrieval attempts. </remarks>
		public DdsDestinationOrderKindEnum DestinationOrderKind
		{
			get
			{
				if (!HasDestinationOrderKind)
				{
					// Reading the value while it is unset throws. Use HasDestinationOrderKind or
					// GetPropertyValue to probe it.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsDestinationOrder.DestinationOrderKind' failed. A value must be assigned first.");
				}
				return _destinationOrderKind;
			}
			set
			{
				// Any enum value marks the property as set, including numeric values outside the
				// declared members.
				_destinationOrderKind = value;
				HasDestinationOrderKind = true;
			}
		}

		/// <summary>
        /// Indicates whether the value of the property DestinationOrderKind is set.
        /// </summary>
        public bool HasDestinationOrderKind
		{
			get
			{
				return _hasDestinationOrderKind;
			}
			set
			{
				// Clearing the flag keeps the stale enum value in the backing field.
				_hasDestinationOrderKind = value;
			}
		}

		#endregion

		#region IDomElement members

		/// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for details on this method.
        /// </summary>
        /// <param name="visitor">The visitor being accepted.</param>
        /// <param name="role">The (optional) role in the context from which this visit is triggered.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            // Deleted instances are not visited. This type has no child objects.
            if (IsDeleted)
            { 
                return;
            }
            visitor.Visit(this, role);
		}

		/// <summary>
        /// See <see cref="IAutosarObjectBase.TypeDescriptor"/> for details on this property.
        /// </summary>        
        public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
                // Lazy, unsynchronized initialization shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DdsDestinationOrder));
                    _typeDescriptor.XsdName = "DDS-DESTINATION-ORDER";
                    _typeDescriptor.QualifiedName = "DdsDestinationOrder";
                    _typeDescriptor.Description = "Describes the DDS DESTINATION_ORDER QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDestinationOrderHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDdsDestinationOrderHelper.TypeDescriptor.PropertyDescriptors["DestinationOrderKind"]);
                }
				return _typeDescriptor;
			}
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor"/> for details on this method.
        /// </summary>
        /// <returns>See <see cref="IAutosarObjectBase.GetTypeDescriptor"/> for details on this method.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

        /// <summary>
        /// This method enables the generic retrieval of property values.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">If true the property was found, otherwise not.</param>
        /// <returns>If <paramref name="found"/> is true it contains the value of the property with the name given in <paramref name="propertyName"/>.</returns>
        /// <exception cref="AutosarPropertyValueNotSetException">This exception will be raised if a mandatory property is not set.</exception>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else
			{
				switch (propertyName)
				{
					case "DestinationOrderKind":
					{
						found = true;
						// An unset kind reports found=true with a null result, avoiding the
						// throwing getter.
						if (HasDestinationOrderKind)
						{
							return DestinationOrderKind;
						}
						// Falls through to the final return null, with found still true.
						break;
					}
				   default:
						found = false;
						return null;
				}
			}
			return null;
		}

        /// <summary>
        /// Sets the property with the given <paramref name="propertyName"/> to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value to be assigned.</param>
        /// <returns>True if the assignment has been successful, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "DestinationOrderKind":
				{
					if (value == null)
					{
						// Null unsets the property instead of assigning the enum's default.
						HasDestinationOrderKind = false;
					}
					else
					{
						// The value must already be a boxed DdsDestinationOrderKindEnum. An int or
						// a string throws here.
						DestinationOrderKind = (DdsDestinationOrderKindEnum)value;
					}
					return true;
				}
				default:
					break;
			}
			return false;
		}

        /// <summary>
        /// Can only be called if HasXmlTypeFragmentHelper property is true.
        /// This method writes all child elements of the present instance into the xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The output of this serialization process.
        /// The xmlWriter must have been opened as a fragment writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Nothing is written while unset, so reading back leaves the property unset.
			if (HasDestinationOrderKind)
			{
				xmlWriter.WriteStartElement("DESTINATION-ORDER-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Member names use "_" while the XML form uses "-". Reading applies the reverse
				// mapping.
				xmlWriter.WriteString(DestinationOrderKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

        /// <summary>
        /// Recognizes the responsibility of xmlReader, reads this responsibility and moves xmlReader to 
        /// the next responsibility.
        /// Must only be invoked by XmlDocPersistency. Do not use it anywhere else.
        /// </summary>
        /// <param name="xmlReader">Is the xmlReader taken to when this method is called and is incremented appropriately after leaving
        /// this method. </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Acts only when the reader is positioned on this element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-ORDER-KIND")
			{
				if (!xmlReader.IsEmptyElement) // the current element is not empty
				{
					xmlReader.Read(); // reads over the element START_TAG
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-ORDER-KIND");
					DdsDestinationOrderKindEnum value;
					// "-" is mapped back to "_" before parsing. On failure the property keeps its
					// prior state, possibly unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "DestinationOrderKind"))
					{
						DestinationOrderKind = value;
					}
				}
				// Advances past the end tag, or past a self-closing tag, in either branch.
				xmlReader.Read(); // either: reads over the element END_TAG or reads over the empty (self-closing) element tag
			}
		}

		#endregion
	}
}
