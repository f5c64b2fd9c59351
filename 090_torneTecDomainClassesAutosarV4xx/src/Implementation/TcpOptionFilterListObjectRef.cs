namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Typed reference to a filter list; Dest records the target's type, which is written to XML as
    /// the DEST attribute.
    /// </summary>
    public class TcpOptionFilterListObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ITcpOptionFilterListObjectRef, IAutosarObjectRef
	{
        private TcpOptionFilterListSubtypesEnum _dest;
        private string _blueprintValue;

		public TcpOptionFilterListObjectRef()
		{

		}

		public TcpOptionFilterListObjectRef(IAutosarObjectBase parent) : base(parent)
        {
		}

        #region Properties

		public TcpOptionFilterListSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// helper method to get the reference target
		/// </summary>
		public ITcpOptionFilterList Target
		{
			get 
            {
				// The target is handed out only while Dest names this exact type; any other Dest
				// yields null even if a target is stored.
				if (this.Dest==TcpOptionFilterListSubtypesEnum.TCP_OPTION_FILTER_LIST)
				{
					return this.TargetAsReferrable as ITcpOptionFilterList;
				}
				else
				{
					return null;
				}
            }
			// Setting the target always resets Dest to this type.
			set 
            {
				this.TargetAsReferrable = value;
				this.Dest = TcpOptionFilterListSubtypesEnum.TCP_OPTION_FILTER_LIST;
            }
		}

        #endregion Properties

		#region Accept Visitor / Get Children

		public override void AcceptVisitor(IVisitor visitor, System.String role = null)
        {
            // Only the reference itself is visited; it has no children to visit.
            if (IsDeleted) return;

			visitor.Visit(this, role);
        }


		#endregion Accept Visitor / Get Children

		#region TypeDescriptor

		/// <summary>
		/// Cached on first access, independent of the descriptor of TcpOptionFilterList.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the ITypedescriptor of the Autosar element.
		/// </summary>
		/// <value>The ITypedescriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
                    _typeDescriptor = new TypeDescriptor(typeof(TcpOptionFilterListObjectRef));
                    _typeDescriptor.XsdName = @"TcpOptionFilterListObjectRef";
                    _typeDescriptor.QualifiedName = @"TcpOptionFilterListObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterListObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITcpOptionFilterListObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
				}
			    return _typeDescriptor;
			}
		}

	    /// <summary>
		/// Gets the ITypedescriptor of the Autosar element.
		/// </summary>
		/// <value>The ITypedescriptor.</value>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion TypeDescriptor

		#region Properties of Meta Attributes

        /// <summary>
		/// Gets the the property value (using the attribute name)
		/// </summary>
        /// <param name="propertyName">Either the XmlName or the property name to be searched for.</param>
        /// <param name="found">Indicates if a property was found or not.</param>
        /// <returns>The value found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }

			if(string.Equals(propertyName, "Dest"))
			{
                found = true;
				return Dest;
			}
			if(string.Equals(propertyName, "BlueprintValue"))
			{
                found = true;
			    return BlueprintValue;
			}

            found = false;
            return null;
        }


        /// <summary>
        /// Sets the the property value (using the attribute name)
        /// </summary>
        /// <param name="propertyName">Either the XmlName or the property name.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// true, if the property could be found and set.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if( string.Equals(propertyName, "Dest"))
            {
                // This is an unboxing cast, so a value that is not this enum throws
                // InvalidCastException.
                Dest = (TcpOptionFilterListSubtypesEnum)value;
                return true;
            }
            if( string.Equals(propertyName, "BlueprintValue"))
            {
                BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

		#endregion Properties of Meta Attributes

		#region Xml Serialization Methods

		#region Serialize

		/// <summary>
		/// Write all attributes for the class item to the given <paramref name="xmlWriter"/>
		/// </summary>
		/// <param name="xmlWriter">xml writer to write to.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens; the reader reverses this. For
			// example, TCP_OPTION_FILTER_LIST is written as TCP-OPTION-FILTER-LIST.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null blueprint value leaves the attribute out, while DEST is always written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
        }

        #endregion Serialize

        #region Deserialize

		/// <summary>
		/// Sets the values of all attributes owned by the current <see cref="AutosarObject" />.
		/// </summary>
		/// <param name="xmlReader">xml reader to read from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
			// Called once per attribute, with the reader on that attribute; each branch handles
			// only its own name.
			base.ReadAttributesFromXml(xmlReader);
			/* Note: the missing namespace in the next line is intended:
			 *				attribute's namespace references are always to "" (empty string) */
			if (string.Equals(xmlReader.LocalName, "DEST"))
			{
				TcpOptionFilterListSubtypesEnum value;
				// Dest is unchanged when parsing fails; the helper receives this element and the
				// property name for its handling of the bad value.
				if (XmlFormatUtilities.TryParseEnum<TcpOptionFilterListSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				return;
			}
			/* Note: the missing namespace in the next line is intended:
			 *				attribute's namespace references are always to "" (empty string) */
			if (string.Equals(xmlReader.LocalName, "BLUEPRINT-VALUE"))
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
        }

        #endregion Deserialize

		#endregion Xml Serialization Methods
	}
}
