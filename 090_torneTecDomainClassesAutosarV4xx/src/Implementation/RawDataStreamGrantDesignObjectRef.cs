using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A typed reference to a RawDataStreamGrantDesign. Dest records the kind of target that is
    /// expected, and Target only resolves when Dest matches.
    /// </summary>
    public class RawDataStreamGrantDesignObjectRef : AutosarObjectRef,
                                                     IRawDataStreamGrantDesignObjectRef
    {
        private RawDataStreamGrantDesignSubtypesEnum _dest;

		/// <summary>
		/// This holds the optional BLUEPRINT-VALUE attribute. A null value means the attribute is
		/// not written.
		/// </summary>
		private string _blueprintValue;

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RawDataStreamGrantDesignObjectRef"/> class.
        /// </summary>
        public RawDataStreamGrantDesignObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RawDataStreamGrantDesignObjectRef"/> class, 
        /// setting the specified parent for the created <see cref="RawDataStreamGrantDesignObjectRef"/> object.
        /// </summary>
        /// <param name="parent">Parent of the object to be created.</param>
        public RawDataStreamGrantDesignObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion constructors

        /// <summary>
        /// Gets or sets the target object to the specific type of Dest.
        /// </summary>
		public RawDataStreamGrantDesignSubtypesEnum Dest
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
        /// Gets or sets the value of the BlueprintValue attribute.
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

        /// <summary>
        /// This is the subset of all RawDataStreamGrantDesigns which can be referenced by this RawDataStreamGrantDesignObjectRef.
        /// </summary>
        public IRawDataStreamGrantDesign Target
        {
            get
            {
                // If Dest holds any other value, this returns null even when a target object is
                // set.
                return Dest == RawDataStreamGrantDesignSubtypesEnum.RAW_DATA_STREAM_GRANT_DESIGN ? TargetAsReferrable as IRawDataStreamGrantDesign : null;
            }
            set
            {
                // Dest is set after the target, so a later read through Target finds the matching
                // kind. Assigning null still sets Dest.
                TargetAsReferrable = value;
                Dest = RawDataStreamGrantDesignSubtypesEnum.RAW_DATA_STREAM_GRANT_DESIGN;
            }
        }

        /// <summary>
        /// Accepts the given IVisitor and calls the visit method of it.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role that the accepting object plays at the visitor's current position.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not visited. A reference has no children to walk, so the
            // visit depth is left unchanged.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        /// <summary>
        /// The meta data type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This has the same lazy, unsynchronized caching as the other descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (RawDataStreamGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "RawDataStreamGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "RawDataStreamGrantDesignObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the meta data type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> [found].</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set for the property.</param>
        /// <returns><c>true</c> if the property could be set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "Dest":
					// The direct cast throws when the value is null or of a different type. It
					// does not return false in those cases.
					Dest = (RawDataStreamGrantDesignSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A value that is not a string is stored as null, which drops the attribute on
					// write.
					BlueprintValue = value as string;
					return true;
            }
            return false;
        }

        /// <summary>
        /// Writes all attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when it is never set, because Dest is an enum and so
            // falls back to its default member. Underscores become hyphens to match the XML
            // spelling, for example RAW_DATA_STREAM_GRANT_DESIGN is written as
            // RAW-DATA-STREAM-GRANT-DESIGN.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This is called once per attribute with the reader positioned on that attribute.
            // Unknown names are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                RawDataStreamGrantDesignSubtypesEnum enumValue;
                // Hyphens are turned back into underscores to reverse the write mapping. If
                // parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "Dest"))
                {
                    Dest = enumValue;
                }
            }
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
        }

		#region static fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion static fields
    }
}
