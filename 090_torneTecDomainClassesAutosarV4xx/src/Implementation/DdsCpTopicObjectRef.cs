using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element represents a reference to specific DDS CP topic used in the DDS CP sample.
	/// </summary>
	public class DdsCpTopicObjectRef : AutosarObjectRef, IDdsCpTopicObjectRef
	{
		#region members for property Dest

#pragma warning disable 0414
		private DdsCpTopicSubtypesEnum _dest;
#pragma warning restore 0414

		#endregion
		#region members for property BlueprintValue

		/// <summary>
		/// A null value means no BLUEPRINT-VALUE attribute is written.
		/// </summary>
		private string _blueprintValue;

		#endregion

		/// <summary>
		/// Built lazily on first access to TypeDescriptor and shared by all instances. There is no
		/// lock, so concurrent first calls may each build one.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		/// <summary>
        /// The default constructor.
        /// It sets the container property to null.
        /// </summary>
		public DdsCpTopicObjectRef()
		{
		}

		/// <summary>
        /// The parent-specific constructor.
        /// </summary>
		/// <param name="parent">The parent of the present instance.</param>
		public DdsCpTopicObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

        /// <summary>
        /// Gets/sets the value of the property Dest.
        /// </summary>
		public DdsCpTopicSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

        /// <summary>
        /// Gets/sets the value of the property BlueprintValue.
        /// </summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		#region IDdsCpTopicObjectRef members

		/// <summary>
		/// See <see cref="IDdsCpTopicObjectRef"/> for details.
		/// </summary>
		public IDdsCpTopic Target
		{
			get 
			{
				// Returns the target only when Dest names the DDS CP topic subtype. Any other Dest
				// yields null even if a referrable target is stored.
				if (Dest == DdsCpTopicSubtypesEnum.DDS_CP_TOPIC) 
				{
					return TargetAsReferrable as IDdsCpTopic; 
				}
				else
				{
					return null;
				}
			}
			set 
			{ 
				// Setting the target also fixes Dest, so the getter afterwards returns the same
				// object, or null when null was assigned.
				TargetAsReferrable = value; 
				Dest = DdsCpTopicSubtypesEnum.DDS_CP_TOPIC;
			}
		}

		#endregion

		#endregion

		#region IDomElement members

		/// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for details on this method.
        /// </summary>
        /// <param name="visitor">The visitor being accepted.</param>
        /// <param name="role">The (optional) role in the context from which this visit is triggered.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            // Deleted instances are skipped entirely, so visitors never see them.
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
                // The first call builds the descriptor. Later calls return the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DdsCpTopicObjectRef));
                    _typeDescriptor.XsdName = "DdsCpTopicObjectRef";
                    _typeDescriptor.QualifiedName = "DdsCpTopicObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Interfaces are listed from the most specific to the most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Dest comes from this interface's descriptor, but BlueprintValue comes from
                    // IRefHelper, because that is where it is declared.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
			// Base-class properties take precedence. The switch is consulted only when the base
			// reports not found.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else
			{
				switch (propertyName)
				{
					case "Dest":
					{
						found = true;
						// The enum is returned boxed. A caller setting it back must pass the same
						// enum type.
						return Dest;
					}
					case "BlueprintValue":
					{
						found = true;
						return BlueprintValue;
					}
				   default:
						found = false;
						return null;
				}
			}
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
				case "Dest":
				{
					// A direct cast, so a null or a value of another type throws here instead of
					// returning false.
					Dest = (DdsCpTopicSubtypesEnum)value;
					return true;
				}
				case "BlueprintValue":
				{
					// "as string" turns a non-string value into null, and the property is cleared
					// without an error.
					BlueprintValue = value as string;
					return true;
				}
				default:
					break;
			}
			// False tells the caller that no level of the hierarchy knows this name.
			return false;
		}

        /// <summary>
        /// Can only be called if HasXmlTypeFragmentHelper property is true
        /// Serializes this instance into an Autosar XML file.
        /// Must only be invoked by XmlDocPersistency. Do not use it anywhere else.
        /// </summary>
        /// <param name="xmlWriter">The output of this serialization process.
        /// The xmlWriter must have been opened as a fragment writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// Base attributes are written first, which fixes the attribute order in the output.
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when unset. Enum member names use "_" while the XML
			// form uses "-", for example DDS_CP_TOPIC becomes DDS-CP-TOPIC.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

        /// <summary>
        /// Recognizes the responsibility of xmlReader, reads this responsibility and moves xmlReader to 
        /// the next responsibility.
        /// Must only be invoked by XmlDocPersistency. Do not use it anywhere else.
        /// </summary>
        /// <param name="xmlReader">Is the xmlReader taken to when this method is called and is incremented appropriately after leaving
        /// this method. </param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// The base reads its own attributes first. This method then checks whether the current
			// attribute is one of its own.
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
				DdsCpTopicSubtypesEnum value;
				// Reverses the "-" to "_" mapping from writing. When parsing fails, Dest keeps its
				// previous value, and the failure is handled inside TryParseEnum.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}

		#endregion
	}
}
