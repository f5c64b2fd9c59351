using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class is the default implementation of TtcanClusterObjectRef providing the abilities to do
    /// modifications and navigations. Use this class for creating new instances of TtcanClusterObjectRef.
    /// </summary>
    public class TtcanClusterObjectRef : AutosarObjectRef, ITtcanClusterObjectRef
    {
        /// <summary>
        /// Dest starts at the enum's default value until it is set or read from XML, and it is
        /// always written out as the DEST attribute.
        /// </summary>
        private TtcanClusterSubtypesEnum _dest;
        /// <summary>
        /// Null means the optional BLUEPRINT-VALUE attribute is absent, and it is then left out
        /// when writing.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanClusterObjectRef"/> class.
        /// </summary>
        public TtcanClusterObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanClusterObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent object represents the <see cref="TtcanClusterObjectRef"/> within the instance tree.</param>
        public TtcanClusterObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region ITtcanClusterObjectRef Members
        /// <summary>
        /// Gets or sets the value of the property Dest. Type: TtcanClusterSubtypesEnum, Mult.:1, IsAttr.:True.
        /// </summary>
        public TtcanClusterSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the value of the property BlueprintValue. Type: String, Len.:1, Mult.:0..1, IsAttr.:True.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// If <see cref="Dest"/> is TtcanCluster, then Target returns the element of the referrenced type,
        /// otherwise it returns null. Setting this property sets the Dest attribute to the corresponding enumeration value.
        /// </summary>
        public ITtcanCluster Target
        {
            get
            {
                // Target is non-null only while Dest names the cluster type; any other Dest value
                // hides the stored target even if one is present.
                if (Dest == TtcanClusterSubtypesEnum.TTCAN_CLUSTER)
                {
                    return TargetAsReferrable as ITtcanCluster;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Dest is forced to the cluster type on every set, so a value written through
                // Target can be read back through Target.
                TargetAsReferrable = value;
                Dest = TtcanClusterSubtypesEnum.TTCAN_CLUSTER;
            }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Implements the abstract method from <see cref="AutosarObject"/>..
        /// </summary>
        /// <param name="visitor">The visitor that visits this instance.</param>
        /// <param name="role">A role or relation in which this element appears in its parent element.</param>
        /// <see cref="AutosarObject.AcceptVisitor"/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped entirely, so the visitor never sees it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<TtcanClusterObjectRef>(this, role);
        }
        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance which contains the meta-information of this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field;
                // this check is not locked, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    { // Block for type description
                        _typeDescriptor = new TypeDescriptor(typeof(TtcanClusterObjectRef));
                        _typeDescriptor.XsdName = "TtcanClusterObjectRef";
                        _typeDescriptor.QualifiedName = "TtcanClusterObjectRef";
                        // Chaining to the base descriptor lets inherited properties be resolved
                        // through the base type's metadata.
                        _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                        _typeDescriptor.LifeCycleStatus = "valid"; // {"invalid", "draft", "valid"}
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanClusterObjectRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                        // Only the two properties declared here are listed; the keys must match
                        // the names used in GetPropertyValue and SetPropertyValue.
                        _typeDescriptor.PropertyDescriptors.Add(ITtcanClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                        _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    } // EndBlock
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance which contains the meta-information of this instance.
        /// </summary>
        /// <returns>The instance of <see cref="ITypeDescriptor"/> with the meta-information of this type/instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property. Only the property is searched which is defined by this type but not inherited properties.
        /// </summary>
        /// <param name="propertyName">The name of the property as defined in UML.</param>
        /// <param name="found">If true, the return value contains the value to get else an undefined value.</param>
        /// <returns>If <paramref name="found"/> is true, then the value of the requested property else undefined.</returns>
        /// <see cref="GetTypeDescriptor"/>
        /// <see cref="ITypeDescriptor.PropertyDescriptors"/>
        /// <see cref="IPropertyDescriptor"/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // If it is a defined property of a super type, return its property value.
            object result = base.GetPropertyValue(propertyName, ref found);
            // Base-type properties take precedence, so a name that the base already handles never
            // reaches the cases below.
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Dest":
                    {
                        found = true;
                        return Dest;
                    }
                case "BlueprintValue":
                    {
                        found = true;
                        return BlueprintValue;
                    }
            }
            // For an unknown name, found is reset to false so the caller can tell a miss apart
            // from a null BlueprintValue.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property if defined in this class. All properties of inherited supertypes are ignored.
        /// </summary>
        /// <param name="propertyName">The name of the property as defined in UML.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True, if the value of the given property is set, else the property name is unknown.</returns>
        /// <exception cref="AutosarException">If <paramref name="value"/> has not the correct type for this property.</exception>
        /// <exception cref="InvalidOperationException">If the value could not be set for some reasons.</exception>
        /// <see cref="GetTypeDescriptor"/>
        /// <see cref="ITypeDescriptor.PropertyDescriptors"/>
        /// <see cref="IPropertyDescriptor"/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // If it is a defined property of a super type handle it in a super type.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    {
                        // The unboxing cast throws InvalidCastException if value is null or is not
                        // this enum type.
                        Dest = (TtcanClusterSubtypesEnum) value;
                        return true;
                    }
                case "BlueprintValue":
                    {
                        // A value that is not a string is silently stored as null, which drops the
                        // attribute on the next write.
                        BlueprintValue = value as string;
                        return true;
                    }
            }
            return false;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Called when writing the attributes of this element.
        /// </summary>
        /// <param name="xmlWriter">Object to get writing the attributes.</param>
        /// <remarks>It is used to avoid single writing of each attribute. This can be useful e.g. for serialization.</remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Save enumeration with some replacements.
            string text = Dest.ToString().Replace("_", "-");
            xmlWriter.WriteString(text);
            xmlWriter.WriteEndAttribute();
            // An empty string is still written as an empty attribute; only null omits it.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                {
                    string xmlLiteral = BlueprintValue;
                    xmlWriter.WriteString(xmlLiteral);
                }
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Called when reading the attributes of an element from XML.
        /// </summary>
        /// <param name="xmlReader">Object to get reading the attributes.</param>
        /// <remarks>It is used to avoid single reading of each attribute. This can be useful e.g. for serialization.</remarks>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This is called once per attribute, with the reader positioned on that attribute, and
            // names not listed here are ignored.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    // The hyphens are mapped back to underscores to reverse the write step, so
                    // TTCAN-CLUSTER parses as TTCAN_CLUSTER; if parsing fails, Dest keeps its
                    // previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out TtcanClusterSubtypesEnum enumvalue, this, "Dest"))
                    {
                        Dest = enumvalue;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    string content = xmlReader.ReadContentAsString();
                    // The text is stored as read, with no trimming or validation.
                    BlueprintValue = content;
                    break;
            }
        }
        #endregion
    }
}
