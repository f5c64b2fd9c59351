using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element describes the DDS DEADLINE QoS policy.
	/// </summary>
	/// <remarks>
	/// <list type="table">
	/// <listheader><term>LifeCycleStatus</term><description>CANDIDATE!!!</description></listheader>
	/// </list>
	/// </remarks>
	public class DdsDeadline : AutosarObject, IDdsDeadline
	{
		#region members for property DeadlinePeriod

		/// <summary>
		/// Meaningful only while _hasDeadlinePeriod is true. A stored 0.0 is not the same as unset.
		/// </summary>
		private double _deadlinePeriod;
		private bool _hasDeadlinePeriod;

		#endregion

		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		/// <summary>
        /// The default constructor.
        /// It sets the container property to null.
        /// </summary>
		public DdsDeadline()
		{
		}

		/// <summary>
        /// The parent-specific constructor.
        /// </summary>
		/// <param name="parent">The parent of the present instance.</param>
		public DdsDeadline(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

        /// <summary>
        /// Gets/sets the value of the property DeadlinePeriod.
        /// </summary>
		/// <remarks> If the property value isn't set, an <see cref="AutosarPropertyValueNotSetException"/> will be thrown on retrieval attempts. </remarks>
		public double DeadlinePeriod
		{
			get
			{
				if (!HasDeadlinePeriod)
				{
					// Reading the value while it is unset throws instead of returning 0.0. Check
					// HasDeadlinePeriod first.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsDeadline.DeadlinePeriod' failed. A value must be assigned first.");
				}
				return _deadlinePeriod;
			}
			set
			{
				// Any assignment, including 0.0 or NaN, marks the property as set.
				_deadlinePeriod = value;
				HasDeadlinePeriod = true;
			}
		}

		/// <summary>
        /// Indicates whether the value of the property DeadlinePeriod is set.
        /// </summary>
        public bool HasDeadlinePeriod
		{
			get
			{
				return _hasDeadlinePeriod;
			}
			set
			{
				// Setting this to false unsets the property but leaves the old number in
				// _deadlinePeriod. Setting it to true exposes whatever number is stored.
				_hasDeadlinePeriod = value;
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
            // Deleted instances are not visited. This type has no children to descend into.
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
                    _typeDescriptor = new TypeDescriptor(typeof (DdsDeadline));
                    _typeDescriptor.XsdName = "DDS-DEADLINE";
                    _typeDescriptor.QualifiedName = "DdsDeadline";
                    _typeDescriptor.Description = "Describes the DDS DEADLINE QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDeadlineHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDdsDeadlineHelper.TypeDescriptor.PropertyDescriptors["DeadlinePeriod"]);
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
				// An unset DeadlinePeriod reports found=true but returns null. This lets callers
				// tell "unset" apart from "unknown name" without triggering the throwing getter.
				switch (propertyName)
				{
					case "DeadlinePeriod":
					{
						found = true;
						if (HasDeadlinePeriod)
						{
							return DeadlinePeriod;
						}
						// Falls through to the trailing return null, with found still true.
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
				case "DeadlinePeriod":
				{
					if (value == null)
					{
						// Null unsets the property instead of storing 0.0.
						HasDeadlinePeriod = false;
					}
					else
					{
						// Unboxing requires an actual double. A boxed int or float throws
						// InvalidCastException.
						DeadlinePeriod = (double)value;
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

			// The element is omitted when unset, so reading it back leaves the property unset.
			if (HasDeadlinePeriod)
			{
				xmlWriter.WriteStartElement("DEADLINE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				// Uses the project's float formatter so the text is independent of the current
				// culture.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DeadlinePeriod));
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

			// Acts only when the reader sits on this element. Otherwise the reader is left
			// untouched for the next handler.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEADLINE-PERIOD")
			{
				// An empty element leaves the property unset.
				if (!xmlReader.IsEmptyElement) // the current element is not empty
				{
					xmlReader.Read(); // reads over the element START_TAG
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEADLINE-PERIOD");
					// Invalid numeric text makes ReadContentAsDouble throw. It also moves the
					// reader past the text, onto the end tag.
					DeadlinePeriod = xmlReader.ReadContentAsDouble();
				}
				// Needed in both branches so that the reader ends up after this element.
				xmlReader.Read(); // either: reads over the element END_TAG or reads over the empty (self-closing) element tag
			}
		}

		#endregion
	}
}
