namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// A reference to a LIN frame triggering. It is resolved through TargetAsReferrable, and Dest
    /// records the subtype of the target.
    /// </summary>
    public class LinFrameTriggeringObjectRef : AutosarObjectRef, ILinFrameTriggeringObjectRef
    {
        #region class implementation

        /// <summary>
        /// Initializes a new instance of class <b>LinFrameTriggeringObjectRef</b>.
        /// </summary>
        public LinFrameTriggeringObjectRef()
            : base()

        {
        }

        /// <summary>
        /// Initializes a new instance of class 
        /// <b>LinFrameTriggeringObjectRef</b>
        /// .
        /// </summary>
        /// <param name="parent">The parent for the new instance.</param>
        public LinFrameTriggeringObjectRef(IAutosarObjectBase parent) : base(parent)

        {
        }

        private LinFrameTriggeringSubtypesEnum _dest;

        /// <summary>
        /// This attribute identifies the subtype of the referenced Referrable.
        /// </summary>
        public LinFrameTriggeringSubtypesEnum Dest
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

        private string _blueprintValue;

        /// <summary>
        /// This property holds a given Blueprint string for the referred Referrable element.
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
        /// Reference property <b>Target</b>.
        /// </summary>
        public ILinFrameTriggering Target
        {
            get
            {
                // The target is exposed only when Dest names the LIN frame triggering subtype. For
                // any other Dest value the getter returns null, even if a target is resolved.
                if (Dest == LinFrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as ILinFrameTriggering;
                }
                return null;
            }
            // Setting the target also sets Dest, even when the value is null.
            set
            {
                TargetAsReferrable = value;
                Dest = LinFrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING;
            }
        }

        /// <summary>
        /// Allows visitor-belonging operations to be applied on this object.
        /// </summary>
        /// <param name="visitor">The visitor object to apply; must implement IVisitor.</param>
        /// <param name="role">String describing the role this object plays in the composition association, if it is based on one.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            // Only the reference itself is visited, and the traversal does not follow it to its
            // target.
            visitor.Visit(this, role);

            //Links are not visited by the accept methods, because it is up to the client 
            //to decide, when to navigate a link, or not
        }

        /// <summary>
        /// The descriptor is built once and cached, with the same first-use behaviour as the
        /// descriptor in LinFrameTriggering.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Describes the type of this object
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    ITypeDescriptor typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinFrameTriggeringObjectRef));
                    typeDescriptor.XsdName = "LinFrameTriggeringObjectRef";
                    typeDescriptor.QualifiedName = "LinFrameTriggeringObjectRef";
                    typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor for this object
        /// </summary>
        /// <returns>The type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the property specified by the argument.
        /// </summary>
        /// <param name="propertyName">The name of the property for which the value should be retrieved.</param>
        /// <param name="found">Returns whether the propertyName was valid or not.</param>
        /// <returns>The value of the property propertyName.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            else
                found = true;

            switch (propertyName)
            {
                case "Dest":
                    return Dest;
                case "BlueprintValue":
                    return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value for the property specified by the argument.
        /// </summary>
        /// <param name="propertyName">The name of the property to be modified.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True when the setting was successful, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // The value is unboxed with a direct cast, so null or a value of any other
                    // type throws.
                    Dest = (LinFrameTriggeringSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }

        //--------------------------------------------------------------
        // Serialization section
        //--------------------------------------------------------------

        /// <summary>
        /// Writes the attributes of the current object to the xml-file.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter, which is used to create the xml-file.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even if no target has ever been set, in which case the
            // enum's default is written.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names are written with underscores turned into hyphens to give the XML form,
            // for example LIN_FRAME_TRIGGERING becomes LIN-FRAME-TRIGGERING. ReadAttributesFromXml
            // reverses this replacement.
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
        /// Reads the attributes of the current object from the attribute content.
        /// </summary>
        /// <param name="xmlReader">XmlReader, which is used to read the attribute content.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This method is called once for each attribute the reader is positioned on, and each
            // branch handles one attribute and returns.
            if (xmlReader.LocalName == "DEST")
            {
                LinFrameTriggeringSubtypesEnum tmpDest;
                // If the text cannot be parsed as an enum, TryParseEnum reports the problem and
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpDest, this, "Dest"))
                    Dest = tmpDest;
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
