/*
 * Represents a reference to a record layout that serves as an item in the record layout choice
 * lists. It stores a destination kind and an optional blueprint value alongside the target kept by
 * the base reference. Target returns an object only while Dest marks the target as a record
 * layout, and assigning Target sets Dest to match. Dest and BlueprintValue are reachable by name
 * through generic property access and map to the DEST and BLUEPRINT-VALUE XML attributes. The enum
 * name becomes the attribute text by turning underscores into hyphens, and reading turns them
 * back.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwRecordLayoutObjectRef: AutosarObjectRef, ISwRecordLayoutObjectRef
    {
		#region private members

        /// <summary>
        /// Destination kind written as the DEST attribute; the Target getter checks it before
        /// returning the stored target.
        /// </summary>
        private SwRecordLayoutSubtypesEnum _dest;
        /// <summary>
        /// Optional; while it is null, BLUEPRINT-VALUE is not written.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

		#region public members

        public SwRecordLayoutObjectRef()
        {
        }


        public SwRecordLayoutObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public SwRecordLayoutSubtypesEnum Dest
        {
            set { _dest = value; }
            get 
			{
				return _dest;
			}
        }
        public string BlueprintValue
        {
            set { _blueprintValue = value; }
            get 
			{
				return _blueprintValue;
			}
        }
		public ISwRecordLayout Target
        {
            set 
			{
				// The explicit cast throws an InvalidCastException for a non-null value that is
				// not a referrable object; Dest is set only after the target is stored.
				TargetAsReferrable = (IAutosarReferrableObject)value; 
				Dest = SwRecordLayoutSubtypesEnum.SW_RECORD_LAYOUT;
			}
            get
			{
				// Any other Dest value, or a stored target that is not an ISwRecordLayout, gives
				// null.
				if (Dest == SwRecordLayoutSubtypesEnum.SW_RECORD_LAYOUT)
				{
					return TargetAsReferrable as ISwRecordLayout;
				}
				else
				{
					return null;
				}
			}
        }


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// A reference has no child objects, so only this object is visited and the visitor's
			// level is not changed.
			visitor.Visit(this, role);
		}

		#endregion
		
		#region AUTOSAR specific
		
		public static ITypeDescriptor TypeDescriptor
        {
            get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwRecordLayoutObjectRef));
					// Unlike the content class, the XSD name here is the type name, not a
					// hyphenated element tag.
					_typeDescriptor.XsdName = "SwRecordLayoutObjectRef";
					_typeDescriptor.QualifiedName = "SwRecordLayoutObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus  = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest comes from this type's interface descriptor and BlueprintValue from the
					// general reference interface's descriptor.
					_typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;

			}
        }


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base names are matched first; Dest is returned boxed as the enum value.
			object returnValue = base.GetPropertyValue (propertyName, ref found);
			if(found)
			{
				return returnValue;
			}
			if( propertyName == "Dest" ) 
			{
				found = true;
				return (this as ISwRecordLayoutObjectRef).Dest;
			} 
			else if( propertyName == "BlueprintValue" ) 
			{
				found = true;
				return (this as IRef).BlueprintValue;
			} 
			else
			{
				found = false;
				return null;
			}
		}


		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue (propertyName, value))
			{
				return true;
			}
			// Dest needs a boxed enum value: the unboxing cast throws for null or any other type.
			// BlueprintValue accepts any value and stores null for a non-string.
			if( propertyName == "Dest" ) 
			{
				(this as ISwRecordLayoutObjectRef).Dest = (SwRecordLayoutSubtypesEnum)value;
				return true;
			} 
			else if( propertyName == "BlueprintValue" ) 
			{
				(this as IRef).BlueprintValue = value as string;
				return true;
			} 
			return false;
		}


        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written even at its default value, e.g. SW_RECORD_LAYOUT becomes
            // SW-RECORD-LAYOUT; ReadAttributesFromXml reverses this mapping.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString((this as ISwRecordLayoutObjectRef).Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString((this as IRef).BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }


        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Only the attribute the reader is currently on is examined; after the base call, any
            // other attribute name is ignored here.
            if (xmlReader.LocalName == "DEST")
            {
                SwRecordLayoutSubtypesEnum enumValue;
                // Hyphens go back to underscores before parsing; when parsing fails, Dest keeps
                // its previous value.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    (this as ISwRecordLayoutObjectRef).Dest = enumValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                (this as IRef).BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

		#endregion
    }
}
