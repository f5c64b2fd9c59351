namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using directives

    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

    #endregion

    /// <summary>
    /// Annotation to a port used for calibration regarding a certain ParameterDataPrototype.
    /// </summary>
    [Serializable]
    public class ParameterPortAnnotation : AutosarObject, IParameterPortAnnotation
    {
        #region Members

        /// <summary>
        /// The label, origin and text together make up the general annotation part. The parameter
        /// reference is what this port annotation adds.
        /// </summary>
        private IMultilanguageLongName _label;
        private string _annotationOrigin;
        private IDocumentationBlock _annotationText;
        private IParameterDataPrototypeObjectRef _parameterRef;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterPortAnnotation"/> class.
        /// </summary>
        public ParameterPortAnnotation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterPortAnnotation"/> class.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        public ParameterPortAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        public IMultilanguageLongName Label
        {
            // Assigning a new label does not clear the parent of a label that was there before.
            get { return _label; }
            set
            {
                _label = value;
                // A label that is present is always re-parented to this object, so parent
                // navigation from the label leads back here.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation origin.
        /// </summary>
        public string AnnotationOrigin
        {
            get { return _annotationOrigin; }
            set { _annotationOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the annotation text.
        /// </summary>
        public IDocumentationBlock AnnotationText
        {
            get { return _annotationText; }
            set
            {
                _annotationText = value;
                // The text block is re-parented the same way as the label, so lookups and deletion
                // can find their way back to this object.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the ParameterDataPrototype targeted by this ParameterPortAnnotation.
        /// </summary>
        public IParameterDataPrototypeObjectRef ParameterRef
        {
            get
            {
                // The reference is created on first read and cached, so this getter never returns
                // null. Reading it, even while writing or visiting, creates an empty reference as
                // a side effect.
                if (_parameterRef == null)
                {
                    _parameterRef = new ParameterDataPrototypeObjectRef(this);
                }

                return _parameterRef;
            }
        }

        /// <summary>
        /// Rerieve the element with the specified shortName.
        /// </summary>
        /// <param name="shortName">The short names of the objects.</param>
        /// <returns>The element with the specified shortName.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            { 
                // Only the documentation block is searched by short name. The label and the
                // parameter reference are never searched, so a name that exists only in them
                // returns null.
                if (this.AnnotationText != null)
                {
                    return ((IAutosarObject)this.AnnotationText)[shortName];
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Constructions

        /// <summary>
        /// Creates a new instance of <see cref="MultilanguageLongName"/>.
        /// </summary>
        /// <returns>The created object instance.</returns>
        public IMultilanguageLongName CreateLabel()
        {
            // The setter has already parented the new label. Reading it back returns that same
            // instance.
            this.Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return this.Label;
        }

        /// <summary>
        /// Creates a new instance of <see cref="DocumentationBlock"/>.
        /// </summary>
        /// <returns>The created object instance.</returns>
        public IDocumentationBlock CreateAnnotationText()
        {
            this.AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
            return this.AnnotationText;
        }

        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// The AcceptVisitor method defines where and in what order visit method of the visitor
        /// is called for this element node in traversing the object tree.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the object, if existing.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node and its whole subtree are skipped, and the visitor is never called
            // for them.
            if (IsDeleted) return;
            visitor.Visit(this, role);

            // The level goes up before the children and comes down afterwards on every path, so
            // the visitor ends at the level it started with. With MaxLevel 0, only this node is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Label != null) Label.AcceptVisitor(visitor, "Label");
                if (AnnotationText != null) AnnotationText.AcceptVisitor(visitor, "AnnotationText");
                // This check is always true, because the getter creates the reference when needed.
                // The reference is therefore visited even when its target path is empty.
                if (ParameterRef != null) ParameterRef.AcceptVisitor(visitor, "ParameterRef");
            }

            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Provides access to the <see cref="ITypeDescriptor"/> of this element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then shared by all instances of the
                // type.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ParameterPortAnnotation));
                    _typeDescriptor.XsdName = @"PARAMETER-PORT-ANNOTATION";
                    _typeDescriptor.QualifiedName = @"ParameterPortAnnotation";
                    _typeDescriptor.Description = @"Annotation to a port used for calibration regarding a certain ParameterDataPrototype.";
                    // The descriptor chains to the base descriptor, so inherited properties are
                    // described there and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterPortAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // Property descriptors are borrowed from the interface helpers. They are added
                    // in the same order as the XML child elements: label, origin, text, reference.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors[@"Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors[@"AnnotationOrigin"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors[@"AnnotationText"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IParameterPortAnnotationHelper.TypeDescriptor.PropertyDescriptors[@"ParameterRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a type descriptor containing meta information about this element.
        /// </summary>
        /// <returns>A type descriptor containing meta information about this element.</returns>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property could be found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        { 
            // Base properties are resolved first, so a base property with the same name hides any
            // case below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Found is set to true in advance and reset to false only for an unknown name.
            found = true;
            switch (propertyName)
            {
                case "Label":
                    return Label;
                case "AnnotationOrigin":
                    return AnnotationOrigin;
                case "AnnotationText":
                    return AnnotationText;
                case "ParameterRef":
                    return ParameterRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c>, if the property could be found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        { 
            if (base.SetPropertyValue(propertyName, value)) 
                return true;

            switch (propertyName)
            {
                case "Label":
                    // Because of the 'as' cast, a value of the wrong type becomes null. That
                    // clears the label, and the call still reports success.
                    Label = value as IMultilanguageLongName;
                    return true;
                case "AnnotationOrigin":
                    AnnotationOrigin = value as string;
                    return true;
                case "AnnotationText":
                    AnnotationText = value as IDocumentationBlock;
                    return true;
                case "ParameterRef":
                    // The reference can only be changed through the object returned by
                    // ParameterRef, never replaced.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterPortAnnotation.ParameterRef' is readonly.");
                default:
                    return false;
            }
        }
        #endregion

        #region IAutosarObjectBase

        /// <summary>
        /// Deletes the specified child from the object tree.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object that should be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear its own children before it is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A child is matched by reference, not by equality.
            if (objectToBeDeleted == null || Label == objectToBeDeleted)
            {
                Label = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AnnotationText == objectToBeDeleted)
            {
                AnnotationText = null;
                return;
            }
            // Any other object, including the parameter reference, is rejected here.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }


        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the element and attributes this element defines as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first. The fixed order below has to stay in step with the read
            // order in ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);
            // Write actual element only if its object exists.
            if (Label != null)
            {
                xmlWriter.WriteStartElement(@"LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Label).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write actual element only if its value exists.
            if (_annotationOrigin != null)
            {
                xmlWriter.WriteStartElement(@"ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }
            // Write actual element only if its object exists.
            if (AnnotationText != null)
            {
                xmlWriter.WriteStartElement(@"ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AnnotationText).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write actual element only if its target path is not empty.
            if (ParameterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ParameterRef).TargetPath))
            {
                xmlWriter.WriteStartElement(@"PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ParameterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element and attributes from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each branch below expects the reader on an element in schema order. An element that
            // is missing is simply skipped, and one that is out of order is not read here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LABEL")
            {
                // CreateLabel has already assigned the label, so this assignment stores the same
                // instance again.
                this.Label = CreateLabel();
                ((IXmlFormat)Label).ReadFromXml(xmlReader);
                // This moves the reader past the end of LABEL, onto the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ANNOTATION-ORIGIN")
            {
                // An empty element carries no text, so AnnotationOrigin keeps its previous value.
                // On a new object that value is null.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); 
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ANNOTATION-ORIGIN");
                    // ReadContentAsString stops on the end tag. The following Read then steps past
                    // it.
                    this.AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ANNOTATION-TEXT")
            {
                this.AnnotationText = CreateAnnotationText();
                ((IXmlFormat)AnnotationText).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PARAMETER-REF")
            {
                ((IXmlFormat)ParameterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
