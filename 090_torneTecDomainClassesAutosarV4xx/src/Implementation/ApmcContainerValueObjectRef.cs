/*
 * Models a reference to an APMC container value: the target lives in the AutosarObjectRef base,
 * and this class adds a Dest tag for the target's kind and an optional blueprint value. Target
 * only yields the base's referrable when Dest is APMC_CONTAINER_VALUE, and setting Target sets
 * Dest to match. A lazily built static TypeDescriptor, together with GetPropertyValue and
 * SetPropertyValue, lets generic code reach Dest and BlueprintValue by name after the base's
 * properties. For XML, Dest is written as the DEST attribute with underscores turned into hyphens,
 * and reading reverses that before parsing the enum.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// CLASS APMC-CONTAINER-VALUE-OBJECT-REF
    /// </summary>
    public class ApmcContainerValueObjectRef : AutosarObjectRef, IApmcContainerValueObjectRef
    {
        #region Fields

        /// <summary>
        /// Kind tag that the Target getter checks before it returns anything.
        /// </summary>
        private ApmcContainerValueSubtypesEnum _dest;
        /// <summary>
        /// Optional value written as the BLUEPRINT-VALUE attribute only when not null.
        /// </summary>
        private string _blueprintValue;

        #endregion

        #region Constructors

        public ApmcContainerValueObjectRef()
            : base()
        {
        }

        public ApmcContainerValueObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IApmcContainerValueObjectRef_Members
        
        public ApmcContainerValueSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = (ApmcContainerValueSubtypesEnum)value;
            }
        }
        
        
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value as string; }
        }

        #endregion IApmcContainerValueObjectRef_Members
        
        #region IApmcContainerValueObjectRef_Members
        public IApmcContainerValue Target
        {
            get
            {
                // With Dest equal to APMC_CONTAINER_VALUE, the base target is returned if it
                // implements IApmcContainerValue and null otherwise; any other Dest gives null
                // even when a target is stored.
                switch (this.Dest)
                {
                    case ApmcContainerValueSubtypesEnum.APMC_CONTAINER_VALUE:
                        return TargetAsReferrable as IApmcContainerValue;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting Target also sets Dest, so a target assigned here can be read back
                // through the getter, including null.
                this.TargetAsReferrable = value;
                this.Dest = ApmcContainerValueSubtypesEnum.APMC_CONTAINER_VALUE;
            }
        }
        #endregion


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (IsDeleted)
                return;
            visitor.Visit<ApmcContainerValueObjectRef>(this, role);
        }

        #region ITypeDescriptorAccess members

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor, then reused.
        /// </summary>
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcContainerValueObjectRef));
                    _typeDescriptor.XsdName = "ApmcContainerValueObjectRef";
                    _typeDescriptor.QualifiedName = "ApmcContainerValueObjectRef";
                    // Chains to the base descriptor so that the base's properties are described
                    // there and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The two property descriptors come from the interface helper and IRefHelper
                    // instead of being built here.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base is asked first, so a base property with the same name wins; only names the
            // base does not know reach the checks below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return ret;

            else if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

			// Unknown names report found = false and return null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
            // Base properties take precedence, just as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // A null value or a boxed value of an unrelated type makes this cast throw instead
                // of returning false.
                this.Dest = (ApmcContainerValueSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // Values that are not strings become null, which clears BlueprintValue.
                this.BlueprintValue = value as string;
                return true;
            }

			return false;
        }
        #endregion

        #region IXmlFormat Members
        
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            // DEST is always written; for example APMC_CONTAINER_VALUE becomes
            // "APMC-CONTAINER-VALUE".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // A null BlueprintValue writes no attribute at all.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The base handles its own attributes first; this code then acts only when the
            // reader's current attribute is DEST or BLUEPRINT-VALUE.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                ApmcContainerValueSubtypesEnum tmpDest;
                // Hyphens go back to underscores before parsing; if TryParseEnum fails, Dest keeps
                // its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpDest, this, "Dest"))
                {
                this.Dest = tmpDest;
            } 
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = (xmlReader.ReadContentAsString());
            }
        }

        #endregion
    }
}
