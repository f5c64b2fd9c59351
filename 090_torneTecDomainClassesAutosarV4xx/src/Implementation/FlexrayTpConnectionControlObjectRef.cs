using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p class="description">
    /// This meta-class represents the ability to fill a <code>valueReference</code> (i.
    /// i. Identifiable) with a reference to an instance of FlexrayTpConnectionControl. CAUTION! It is planned to change the superclasses of IRef in release AUTOSAR 4.1.
    ///</p>
    /// </summary>
    public class FlexrayTpConnectionControlObjectRef : AutosarObjectRef, IFlexrayTpConnectionControlObjectRef, IXmlFormat
    {
        #region Fields

        /// <summary>
        /// The discriminator starts at the enum's default value until a target is assigned or DEST
        /// is read from XML.
        /// </summary>
        private FlexrayTpConnectionControlSubtypesEnum _dest;

        private string _blueprintValue;
        #endregion
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FlexrayTpConnectionControlObjectRef()
        {
        }


        /// <summary>
        /// Delayed parent constructor for lists and collections.
        /// </summary>
        /// <param name="parent"></param>
        public FlexrayTpConnectionControlObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region IFlexrayTpConnectionControlObjectRef Members

        // IFlexrayTpConnectionControlObjRef = object path reference (direct) to the target object (1-1) and discriminator

        /// <summary>
        /// Discriminator giving the subtype of the referenced target object.
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public FlexrayTpConnectionControlSubtypesEnum Dest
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
        /// <p class="description">
        /// This specifies the default blueprint to be used for this reference if the reference requires the usage of a variation point GENERATOR.
        /// PRAGMA: note: being introduced here for <span class="underline">backwards compatibility</span>; will be replaced by DEFAULT-VALUE in the future</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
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
        /// The target of this typed reference.
        /// Setting it upcasts the given object to IAutosarReferrableObject.
        /// </summary>
        public IFlexrayTpConnectionControl Target
        {
            get
            {
                // The target is returned only while the discriminator names this exact subtype;
                // any other discriminator value yields null even if a referrable target is stored.
                if (this.Dest == FlexrayTpConnectionControlSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL)
                    return TargetAsReferrable as IFlexrayTpConnectionControl;

                return null;
            }
            set
            {
                // The target is stored first and the discriminator is forced afterwards, so
                // assigning any target, including null, resets Dest to this subtype.
                TargetAsReferrable = value;
                this.Dest = FlexrayTpConnectionControlSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL;
            }
        }

        /// <summary>
        /// <p class="description">Accept an implementation of IVisitor. Be sure to honor the
        /// protocol, means:
        ///<ul>
        /// <li>
        /// First call the appropriate <code>Visit()</code> method of the visitor,
        ///</li>
        /// <li>
        /// then increment the current level of the visitor,
        ///</li>
        /// <li>
        /// then iterate over all sub classes and have them accept the visitor,
        ///</li>
        /// <li>
        /// then decrement the current level of the visitor.
        ///</li>
        ///</ul>
        ///</p>
        /// </summary>
        /// <param name="visitor">IVisitor object that wants to visit this object.</param>
        /// <param name="role">Optional string that indicates a role this object plays, e.g. a collection name.</param>
        ///
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped entirely, and because it has no child objects it does
            // not change the visitor's level.
            if(IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        #endregion
        #region AutosarObject Members
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static TypeDescriptor containing the schema description of this AutosarObject.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access without locking, so two threads
                // racing here may each build one and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpConnectionControlObjectRef));
                    _typeDescriptor.XsdName = "FlexrayTpConnectionControlObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayTpConnectionControlObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpConnectionControlObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only the two properties declared by this class are listed; the inherited
                    // ones come through the base type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns TypeDescriptor for this AutosarObject.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the queried property or <c>null</c> if property not found.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Output parameter which is <c>true</c> if property found, <c>false</c> otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name would take
            // precedence over these.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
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
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the queried attribute.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <returns><c>true</c>, if the property exists and the value is properly set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // A direct cast, so a null or wrongly typed value throws here instead of returning
                // false.
                Dest = (FlexrayTpConnectionControlSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // Any value that is not a string, including null, clears the blueprint value.
                BlueprintValue = value as String;
                return true;
            }
            return false;
        }

        /// <summary>
        /// <p class="description">
        /// Write the attributes of this object as asssociated with the given <code>XmlWriter</code>.
        /// This method assumes that the corresponding XML element is already opened,
        /// and the calling application (e.g. DomainClasses) is still responsible for
        /// closing it. Overriding methods need to call the base function.
        ///</p>
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens; for example
            // FLEXRAY_TP_CONNECTION_CONTROL is written as FLEXRAY-TP-CONNECTION-CONTROL.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional and left out entirely when null, while DEST is always
            // written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read the attributes associated with the current position of the given
        /// <code>XmlReader</code> into this object.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This is called once per attribute, and the reader's current attribute decides which
            // branch runs.
            if (xmlReader.LocalName == "DEST")
            {
                FlexrayTpConnectionControlSubtypesEnum value;
                // Hyphens are turned back into underscores to match the enum names; if parsing
                // fails, Dest keeps its previous value and the helper receives this object and the
                // property name for its reporting.
                if (XmlFormatUtilities.TryParseEnum<FlexrayTpConnectionControlSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
