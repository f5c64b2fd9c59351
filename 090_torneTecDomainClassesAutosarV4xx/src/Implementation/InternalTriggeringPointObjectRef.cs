/*
 * Represents a reference to an internal triggering point. The referenced object is kept through
 * the base class's TargetAsReferrable, and this class adds a DEST kind and an optional
 * BLUEPRINT-VALUE, both written and read as XML attributes. Target only returns an object while
 * Dest is INTERNAL_TRIGGERING_POINT, and setting Target sets Dest to that value. The type
 * descriptor and the generic property access expose Dest and BlueprintValue by name, and the base
 * class handles its own names first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class InternalTriggeringPointObjectRef :
        AutosarObjectRef,
        IAutosarObject,
        IAutosarObjectBase,
        IComparable,
        IXmlFormat,
        IRef,
        IInternalTriggeringPointObjectRef,
        IAutosarObjectRef
    {
        #region IInternalTriggeringPointObjectRef members

        /// <summary>
        /// Dest has no presence flag, so it is always written as DEST. If never assigned, it is
        /// written as the enum's default value.
        /// </summary>
        private InternalTriggeringPointSubtypesEnum _dest;
        public InternalTriggeringPointSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        #endregion

        #region IRef members

        /// <summary>
        /// A null BlueprintValue leaves the BLUEPRINT-VALUE attribute out of the XML.
        /// </summary>
        private string _blueprintValue;
        public string BlueprintValue
        {
	        get {return _blueprintValue;}
	        set {_blueprintValue = value;}
        }

        public IInternalTriggeringPoint Target
        {
            get
            {
                // Any other Dest value makes Target return null, and so does a referrable that is
                // not an IInternalTriggeringPoint.
                if (Dest == InternalTriggeringPointSubtypesEnum.INTERNAL_TRIGGERING_POINT)
                {
                    return TargetAsReferrable as IInternalTriggeringPoint;
                }
                return null;
            }
            set
            {
                // Dest is set alongside the referrable even when the value assigned is null.
                TargetAsReferrable = value;
                Dest = InternalTriggeringPointSubtypesEnum.INTERNAL_TRIGGERING_POINT;
            }
        }

        #endregion

        public InternalTriggeringPointObjectRef()
        {
        }

        public InternalTriggeringPointObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IAutosarObject members

        public override void AcceptVisitor(
            IVisitor visitor,
            string role = null)
        {
            // A deleted reference is not visited. A reference has no child objects here, so the
            // visitor level is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion

        #region type descriptor

        private static ITypeDescriptor _typeDescriptor;

        new
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName equals the class name here rather than an upper-case element tag.
                    _typeDescriptor = new TypeDescriptor(typeof(InternalTriggeringPointObjectRef));
                    _typeDescriptor.XsdName = "InternalTriggeringPointObjectRef";
                    _typeDescriptor.QualifiedName = "InternalTriggeringPointObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalTriggeringPointObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalTriggeringPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

            // The base class is asked first. Only names it does not know reach Dest and
            // BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // found=false tells the caller that the name is unknown to this object.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {

            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a null value throws a NullReferenceException
                // instead of clearing Dest.
                Dest = (InternalTriggeringPointSubtypesEnum) value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // The as cast turns any non-string value into null, which drops the attribute on
                // the next write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion
        
        
        #region XML serialization
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written unconditionally, with underscores turned into hyphens.
            // ReadAttributesFromXml reverses this before parsing.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();

            if(BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the data of the attributes of this object from the XML file.
        /// The XmlReader needs to be positioned at the start tag of this object.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // The branches test the reader's current LocalName, so one call handles at most one of
            // DEST or BLUEPRINT-VALUE, and only when the reader sits on that attribute. Any other
            // name is ignored.
            if(xmlReader.LocalName== "DEST")
            {
                InternalTriggeringPointSubtypesEnum tmpDest;
                // If TryParseEnum fails, Dest keeps its current value.
                if(XmlFormatUtilities.TryParseEnum<InternalTriggeringPointSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"),
                    out tmpDest, this, "Dest"))
                {
                    Dest = tmpDest;
                }
                return;
            }

            if(xmlReader.LocalName== "BLUEPRINT-VALUE")
            {
                // The blueprint value is stored as read, with no hyphen conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
