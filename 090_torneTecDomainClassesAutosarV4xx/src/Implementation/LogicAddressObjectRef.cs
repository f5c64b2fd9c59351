/*
 * References a LogicAddress element: the base stores the referenced object as TargetAsReferrable,
 * and Dest records which subtype the reference points to. Target returns that object only while
 * Dest is LOGIC_ADDRESS, and setting Target sets Dest to LOGIC_ADDRESS. Dest and the optional
 * blueprint value are written and read as the XML attributes DEST and BLUEPRINT-VALUE, and are
 * also reachable by property name and through a lazily built static type descriptor. Visiting
 * reports only the reference itself, so traversal never follows it to the target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    
    /// <summary>
    /// Specifies an instance of a IRef.
    /// </summary>
    public class LogicAddressObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ILogicAddressObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Instantiates a new LogicAddressObjectRef.
        /// </summary>
        public LogicAddressObjectRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Instantiates a new LogicAddressObjectRef.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public LogicAddressObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Dest is an enum value type, so it is never null and WriteAttributesAsXml always writes
        /// it.
        /// </summary>
        private LogicAddressSubtypesEnum _dest;
        
        /// <summary>
        /// Specifies the subtype of a referred element.
        /// </summary>
        public LogicAddressSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        
        /// <summary>
        /// Specifies a value the corresponding instance should be bound
        /// to.  In this sense, a blueprint is a prototype for an instance. It
        /// contains default values which are expected to be overridden during
        /// instantiation.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        
        /// <summary>
        /// The referenced LogicAddress element.
        /// </summary>
        public ILogicAddress Target
        {
            get
            {
                // When Dest holds any other subtype, this returns null even if a target is stored;
                // the as cast also gives null when the stored object is not an ILogicAddress.
                if ((this.Dest == LogicAddressSubtypesEnum.LOGIC_ADDRESS)) {
                    return this.TargetAsReferrable as ILogicAddress;
                }
                return null;
            }
            set
            {
                // The value must also implement IAutosarReferrableObject or the cast throws; Dest
                // becomes LOGIC_ADDRESS even when value is null.
                this.TargetAsReferrable = (IAutosarReferrableObject)(value);
                this.Dest = LogicAddressSubtypesEnum.LOGIC_ADDRESS;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) {
                return;
            }
            // There are no child objects to visit, so CurrentLevel is left unchanged.
            visitor.Visit(this, role);
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((LogicAddressObjectRef._typeDescriptor == null)) {
                    LogicAddressObjectRef._typeDescriptor = new TypeDescriptor(typeof(LogicAddressObjectRef));
                    LogicAddressObjectRef._typeDescriptor.XsdName = "LogicAddressObjectRef";
                    LogicAddressObjectRef._typeDescriptor.QualifiedName = "LogicAddressObjectRef";
                    LogicAddressObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    // Marked valid, unlike the removed status of the LogicAddress type it refers
                    // to.
                    LogicAddressObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    LogicAddressObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicAddressObjectRefHelper.TypeDescriptor);
                    LogicAddressObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    LogicAddressObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    LogicAddressObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are listed; Target is not a descriptor
                    // property.
                    LogicAddressObjectRef._typeDescriptor.PropertyDescriptors.Add(ILogicAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    LogicAddressObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return LogicAddressObjectRef._typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return LogicAddressObjectRef.TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is consulted first; found set to false below means neither it nor this
            // class knows the name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if ((propertyName == "Dest")) {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue")) {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Dest")) {
                // Unboxing cast: a null value throws NullReferenceException, and a value of
                // another type throws InvalidCastException.
                this.Dest = ((LogicAddressSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // A non-string value clears BlueprintValue through the as cast.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // Dest
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name has its underscores turned into hyphens for XML, so LOGIC_ADDRESS is
            // written as "LOGIC-ADDRESS".
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BlueprintValue
            if ((this._blueprintValue != null)) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Dest
            if ((xmlReader.LocalName == "DEST")) {
                LogicAddressSubtypesEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
                    this.Dest = value;
                }
                // Each match returns at once; an attribute name matching neither check is left to
                // the base call above.
                return;
            }
            // BlueprintValue
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE")) {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
