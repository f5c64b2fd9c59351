#region Using directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of domain class RelativeTolerance.
    /// </summary>
    public partial class RelativeTolerance : AutosarObject, IRelativeTolerance
    {
        private string _relative;
        private static ITypeDescriptor _typeDescriptor;

        #region Construction and Destruction


        /// <summary>
        /// Constructor.
        /// </summary>
        public RelativeTolerance()
        {
        } // end of RelativeTolerance.RelativeTolerance()
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public RelativeTolerance(IAutosarObjectBase parent)
            : base(parent)
        {
        } // end of RelativeTolerance.RelativeTolerance(parent)

        #endregion

        #region Properties

        /// <summary>
        ///<para>Pattern = +(INF|[0-9]+) .</para>
        /// </summary>
        public string Relative
        {
            get { return _relative; }
            set
            {
                // A failed check only submits a validator message. The value is stored below
                // regardless, so invalid text is kept and written back out.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor's
                    // ElementPath. Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Relative", value));
                }
                _relative = value;
            }
        } // end of RelativeTolerance.Relative

        #endregion

        #region Visitor

        /// <summary>
        /// Returns the IAutosarObject instance of this class.
        /// For this RelativeTolerance instance.
        /// </summary>
        /// <param name="visitor">The visitor passed in by the caller.</param>
        /// <param name="role">The role identifier passed in by the caller.</param>
        /// <remarks> This is an inline function.</remarks>
        public override /*inline*/ void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        } // end of RelativeTolerance.AcceptVisitor()

        #endregion

        #region ITypeDescribed implementation

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached, so all instances share it.
                // It registers both the IRelativeTolerance and ITimeRangeTypeTolerance interface
                // descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RelativeTolerance));
                    _typeDescriptor.XsdName = "RELATIVE-TOLERANCE";
                    _typeDescriptor.QualifiedName = "RelativeTolerance";
                    _typeDescriptor.Description = @"Maximum allowable deviation";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRelativeToleranceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeTypeToleranceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The "Relative" key must match the name registered in
                    // IRelativeToleranceHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IRelativeToleranceHelper.TypeDescriptor.PropertyDescriptors["Relative"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } // end of RelativeTolerance.GetTypeDescriptor()

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Relative":
                    found = true;
                    return Relative;
                default:
                    found = false;
                    return null;
            }
        } // end of RelativeTolerance.GetPropertyValue

        /// <summary>
        /// Setting by name goes through the Relative setter, so the same validation and reporting
        /// applies as with direct assignment.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // At first let the base type have a try
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Relative":
                    // A non-string value becomes null through "as" and is then passed through the
                    // setter's check.
                    Relative = value as string;
                    return true;
                default:
                    return false; // No settable property with this name was found
            }
        } // end of RelativeTolerance.SetPropertyValue
        #endregion

        #region Xml Serialization/Deserialization
        /// <summary>
        /// Writes this object in XML format to the XmlWriter. 
        /// Must be implemented by deriving classes.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be written to.</param>
        /// <remarks>WriteElementsAsXml() may assume that the calling
        /// method has written the FormatVersion attribute.</remarks>
        public /*inline*/ override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write the elements (without element name tag).
            base.WriteElementsAsXml(xmlWriter);
            // Write non-default properties only
            if( this._relative != null ) 
            {
                // RELATIVE is emitted only when the backing field is non-null, so a null Relative
                // leaves the element out and a read-back leaves Relative null.
                xmlWriter.WriteStartElement("RELATIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Relative);
                xmlWriter.WriteEndElement();
            }
        } // end of RelativeTolerance.WriteElementsAsXml(xmlWriter)

        /// <summary>
        /// Reads XML data into the element instance. Element implementations inheriting from this
        /// interface must implement this method by at least checking for the current element's XML-Tag 
        /// and then call the ReadElementsFromXMl() method of the actual base class.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        /// <returns>True if this element has recognized the element in the XmlReader; otherwise false</returns>
        /// <remarks> It has to be called right on the opening tag of the element as first method after its creation.</remarks>
        public /*inline*/ override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The element is consumed only when the reader is on a RELATIVE start tag. Otherwise
            // the reader is left where the base put it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATIVE")
            {
                // For an empty <RELATIVE/> element, Relative keeps its previous value and only the
                // tag itself is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    // Step from the start tag onto its text. ReadContentAsString then stops at the
                    // end tag. For <RELATIVE>5</RELATIVE>, Relative becomes "5".
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELATIVE");
                    this.Relative = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, so the reader rests on the
                // next sibling for whatever reads after this.
                xmlReader.Read();
            }
        } // end of RelativeTolerance.ReadElementsFromXml()
        #endregion

    } // end of partial class RelativeTolerance
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
