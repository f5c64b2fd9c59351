using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Meta-class represents the ability to reference (by AUTOSAR means of referring) to an element from a potential list of classes.
    /// </summary>
    public class EthernetWakeupSleepOnDatalineConfigObjectRef : AutosarObjectRef, IEthernetWakeupSleepOnDatalineConfigObjectRef
    {
        #region Construction & Disposal

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigObjectRef"/> class.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfigObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigObjectRef" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EthernetWakeupSleepOnDatalineConfigObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Methods and Properties

        /// <summary>
        /// Starts at the enum default until a target is assigned or a DEST attribute is read.
        /// </summary>
        EthernetWakeupSleepOnDatalineConfigSubtypesEnum _dest;

        /// <summary>
        /// Specifies the object type referenced. (see subclasses).
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfigSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        string _blueprintValue;

        /// <summary>
        /// Specifies if within the system description, the IdentifiableRef is to be interpreted as blueprint or not.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        /// <value>The target.</value>
        public IEthernetWakeupSleepOnDatalineConfig Target
        {
            get
            {
                // The target is returned only when Dest names this config type; any other Dest
                // yields null even if a referrable is stored.
                switch (Dest)
                {
                    case EthernetWakeupSleepOnDatalineConfigSubtypesEnum.ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG:
                        return TargetAsReferrable as IEthernetWakeupSleepOnDatalineConfig;
                    default:
                        return null;
                }
            }
            set
            {
                // Assigning a target always forces Dest to the config type, so a null assignment
                // still changes Dest.
                TargetAsReferrable = value;
                Dest = EthernetWakeupSleepOnDatalineConfigSubtypesEnum.ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG;
            }
        }

        /// <summary>
        /// Visits an object with the given visitor. Must be implemented by all classes
        /// derived from <see cref="IAutosarObject"/> letting them decide how to dispatch to the
        /// correct <see cref="IVisitor.Visit{T}(T,string)"/> method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object in the context of the parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely and not visited.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy creation without locking; concurrent first access may build more than one
                // descriptor, and the last one written is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetWakeupSleepOnDatalineConfigObjectRef)); 
                    _typeDescriptor.XsdName = "EthernetWakeupSleepOnDatalineConfigObjectRef"; 
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfigObjectRef"; 
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers, so these names
                    // must match those registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the metatype of this instance, describing this object type.
        /// </summary>
        /// <returns>
        /// The meta type of this instance.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">If <c>true</c>, the property was found. <c>false</c> otherwise.</param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence; a name handled by the base never reaches the checks
            // below.
            if (found) return value;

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
            // Reset explicitly so callers see false for an unknown name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c>, if the property could be found and set; <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // Direct cast: a value of another type throws instead of returning false.
                Dest = (EthernetWakeupSleepOnDatalineConfigSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string clears BlueprintValue to null rather than failing.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the XML attributes to the given xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum members use underscores while the XML form uses hyphens; for example
            // ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG becomes
            // ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG.
            xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, but BLUEPRINT-VALUE only when set.
            if (BlueprintValue!=null){
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        /// Reads the XML attributes from the given xmlReader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, with the reader positioned on it; only the attribute
            // matching its local name is consumed.
            if (xmlReader.LocalName == "DEST")
            {
                EthernetWakeupSleepOnDatalineConfigSubtypesEnum dest;
                // Reverses the hyphen-to-underscore mapping from writing; on a parse failure Dest
                // keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<EthernetWakeupSleepOnDatalineConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace('-', '_'), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
        #endregion
    }
}
