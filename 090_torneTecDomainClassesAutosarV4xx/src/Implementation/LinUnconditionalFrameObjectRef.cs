namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
        using System.Xml;
        


    /// <summary>
    /// This role specific class is the default implementation of the ILinUnconditionalFrameObjectRef type.
    /// </summary>
    /// <remarks>
    /// Normally you should not create role specific objects directly.
    /// Use the <see cref="V4xxMain">V4xxMain</see> methods to create role specific <c>AUTOSAR</c> <c>V4.0.0</c> objects.
    /// </remarks>
    public  class LinUnconditionalFrameObjectRef : AutosarObjectRef, ILinUnconditionalFrameObjectRef
    {
        /// <summary>
        /// Dest names the subtype the reference points at; Target only returns an object when this
        /// is LIN_UNCONDITIONAL_FRAME, so the two must stay in step.
        /// </summary>
        private LinUnconditionalFrameSubtypesEnum _dest;
        /// <summary>
        /// Kept apart from the referenced target; it is written as its own attribute only when not
        /// null.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// This constructor instantiates a LinUnconditionalFrameObjectRef.
        /// </summary>
        public LinUnconditionalFrameObjectRef() 
        {
        }
        
        /// <summary>
        /// This constructor instantiates a LinUnconditionalFrameObjectRef.
        /// </summary>
        /// <param name="parent">This object's parent.</param>
        public LinUnconditionalFrameObjectRef(IAutosarObjectBase parent) : base(parent ) 
        { 
        }

        #region ILinUnconditionalFrameObjectRef Members
        /// <summary>
        /// The potential destinations for a symbol value attribute.
        /// </summary>
        public LinUnconditionalFrameSubtypesEnum Dest 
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
        /// Note that this attribute is mutually exclusive with the (Referrable)Ref attribute.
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
        /// Reference to an AUTOSAR object
        /// </summary>
        public ILinUnconditionalFrame Target 
        {
            get	
            {
                // A reference whose Dest names another subtype yields null here even if a
                // referrable target is set, so callers cannot get an object of the wrong kind.
                if (Dest == LinUnconditionalFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME)
                    return TargetAsReferrable as ILinUnconditionalFrame;
                return null;
            }
            set
            {
                // The target is stored first and Dest is set after it, so a later Target read
                // finds both in place; setting null still marks Dest as LIN_UNCONDITIONAL_FRAME.
                this.TargetAsReferrable = value;
                this.Dest = LinUnconditionalFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
            }
        }
        #endregion


        #region Visitor Acceptor
        /// <summary>
        /// Dispatches the Visitor call and manages the path infomation, if it is turned on.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The name of the role, in which the current object is parented with.</param>
        public override  void AcceptVisitor(IVisitor visitor, string role = null )
        {
            // Deleted objects are skipped, so visitors never see a reference that has been removed
            // from the model.
            if (IsDeleted)
                return;
            visitor.Visit(this, role );
        }
        #endregion


        #region Metadata
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This traits property returns the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        {
             get
            { 
                // Built lazily on first use without locking; two threads racing here may each
                // build a descriptor, and the last one assigned wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(LinUnconditionalFrameObjectRef));
                    _typeDescriptor.XsdName = "LinUnconditionalFrameObjectRef"; 
                    _typeDescriptor.QualifiedName = "LinUnconditionalFrameObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Every realized interface is listed so generic property access can find this
                    // type through any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinUnconditionalFrameObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers rather than
                    // built here; the names must match those used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ILinUnconditionalFrameObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the AUTOSAR object.
        /// </summary>
        /// <returns>This object's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// This method returns the value of a properties of the AUTOSAR object.
        /// </summary>
        /// <param name="propertyName">The name of the property of the AUTOSAR object.</param>
        /// <param name="found">Flag to signal if the property has been found.</param>
        /// <returns>The value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first look, so its properties take precedence over
            // same-named ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            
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
            // Reset explicitly, so a found flag left true by the caller does not leak through for
            // unknown names.
            found = false;
            return null;
        }
        
        /// <summary>
        /// This method sets the specified property to the specified value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A name the base class handled is not applied again here.
            if (base.SetPropertyValue(propertyName, value))
                return true;
                        
            if (propertyName == "Dest")
            {
                // A direct cast; a null or a value of another type throws instead of being
                // ignored.
                Dest = (LinUnconditionalFrameSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through "as" and still reports success.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region File I/O
        /// <summary>
        /// This method writes the attributes as defined in the file format specification.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter helper.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) 
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores in code and hyphens in the file, so
            // LIN_UNCONDITIONAL_FRAME is written as LIN-UNCONDITIONAL-FRAME; reading reverses
            // this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            // Omitted when null, so an unset blueprint value never shows up in the file.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// This method reads the attributes as defined in the file format specification.
        /// </summary>
        /// <param name="xmlReader">The xmlReader helper.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) 
        {
            // Called once per attribute; the base class handles its own names first, and any name
            // not matched here is left alone.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName  == "DEST")
            {
                LinUnconditionalFrameSubtypesEnum parsedEnumValue;
                // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
                // keeps its earlier value and the parse helper is given this object and the
                // property name.
                if (XmlFormatUtilities.TryParseEnum<LinUnconditionalFrameSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out parsedEnumValue, this, "Dest"))
                    Dest = parsedEnumValue;
                return;
            }
            if (xmlReader.LocalName  == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
