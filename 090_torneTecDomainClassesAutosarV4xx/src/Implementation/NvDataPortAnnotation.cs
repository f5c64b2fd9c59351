using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Annotation to a port regarding a certain VariableDataPrototype.
    /// </summary>
    public class NvDataPortAnnotation : AutosarObject, INvDataPortAnnotation
    {
        private IMultilanguageLongName _label;
        private string _annotationOrigin;
        private IDocumentationBlock _annotationText;
        private IVariableDataPrototypeObjectRef _variableRef;
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary>
        /// Basic constructor.
        /// </summary>
        public NvDataPortAnnotation()
        {
        }

        /// <overloads>
        /// Pass NULL to indicate that the object has no parent element in the model (for example, if the object represents the document
        /// element of an AUTOSAR XML file).
        /// </overloads>
        public NvDataPortAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region INvDataPortAnnotation Members

        /// <summary>Corresponds to Autosar element LABEL.</summary>
        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                // Each assigned child is re-parented to this annotation. The previous child keeps
                // its old parent link.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>Corresponds to Autosar attribute ANNOTATION-ORIGIN.</summary>
        public string AnnotationOrigin
        {
            get
            {
                return _annotationOrigin;
            }
            set
            {
                _annotationOrigin = value;
            }
        }

        /// <summary>Corresponds to Autosar element ANNOTATION-TEXT.</summary>
        public IDocumentationBlock AnnotationText
        {
            get
            {
                return _annotationText;
            }
            set
            {
                _annotationText = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>Corresponds to Autosar element VARIABLE-REF.</summary>
        public IVariableDataPrototypeObjectRef VariableRef
        {
            get
            {
                // The reference is created on first read and never replaced, which is why the
                // property has no setter and SetPropertyValue rejects it.
                if (_variableRef == null)
                    _variableRef = new VariableDataPrototypeObjectRef(this);
                return _variableRef;
            }
        }

        #endregion

        #region Interface IAutosarObject

        /// <summary>
        /// Returns the aggregated AUTOSAR object with the specified SHORT-NAME.
        /// </summary>
        /// <param name="shortName">The SHORT-NAME of the requested aggregated AUTOSAR object.</param>
        /// <returns>
        /// The aggregated AUTOSAR object, or null if the model element doesn't contain an AUTOSAR object
        /// with the specified SHORT-NAME.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only AnnotationText can hold referrable children, so any lookup by short name
                // goes there.
                if (AnnotationText != null) return AnnotationText[shortName];
                return null;
            }
        }

        #endregion

        #region Creation of child elements and collections, deletion

        /// <summary>
        /// This method creates an assigns an instance of a MultilanguageLongName object to the Label property.
        /// </summary>
        public IMultilanguageLongName CreateLabel()
        {
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// This method creates an assigns an instance of a DocumentationBlock object to the AnnotationText property.
        /// </summary>
        public IDocumentationBlock CreateAnnotationText()
        {
            AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
            return AnnotationText;
        }

        /// <summary>
        /// Calls <code>visitor.Visit</code> in order to visit the current object, and continues to invoke
        /// the visitor's <code>IVisitor.Visit</code> methods for all child objects.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">
        /// String that describes the role of the visited object in the context of the object from which the visit was started (normally,
        /// this parameter is NULL, but if a visit is started from a role object, the role is passed).
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are left out of visits.
            if (IsDeleted) return;
            visitor.Visit<NvDataPortAnnotation>(this, role);
            // The depth is raised before children are visited, so MaxLevel limits how far below
            // this object the visit goes; it is lowered again on exit so siblings see the same
            // level.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && Label != null)
                Label.AcceptVisitor(visitor, "Label");

            if (visitor.CurrentLevel <= visitor.MaxLevel && AnnotationText != null)
                AnnotationText.AcceptVisitor(visitor, "AnnotationText");

            // VariableRef is never null here because the getter creates it, so this branch always
            // visits the reference when the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariableRef != null)
                ((IAutosarObjectBase)VariableRef).AcceptVisitor(visitor, "VariableRef");

            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Gets the type descriptor for the NvDataPortAnnotation class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and then shared by every instance. The check is not
                // synchronized, so concurrent first use could build it more than once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NvDataPortAnnotation));
                    _typeDescriptor.XsdName = "NV-DATA-PORT-ANNOTATION";
                    _typeDescriptor.QualifiedName = "NvDataPortAnnotation";
                    _typeDescriptor.Description = "Annotation to a port regarding a certain VariableDataPrototype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INvDataPortAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // Add properties
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    // Label, AnnotationOrigin and AnnotationText reuse the descriptors from the
                    // general annotation interface, so only VariableRef comes from the
                    // NvData-specific interface.
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvDataPortAnnotationHelper.TypeDescriptor.PropertyDescriptors["VariableRef"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for the NvDataPortAnnotation class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return NvDataPortAnnotation.TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">
        /// Is set to <c>False</c>, if no property with the specified name exists for this type, otherwise to <c>True</c>.
        /// </param>
        /// <returns>The value of the property, or NULL if no property with the specified name exists for this type.</returns>
        /// <remarks>
        /// This method is similar to the IAutosarObject.Item method. GetPropertyValue can be used, if no static object 
        /// reference to the object is available, only the generic IAutosarObjectBase interface reference. In most cases it is
        /// recommended to use IAutosarObject.Item. If you know the concrete type, you should always use the corresponding
        /// strongly typed property on the interface reference.
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are checked first, so a name the base already handles is never
            // resolved here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "Label")
            {
                found = true; return Label;
            }

            if (propertyName == "AnnotationOrigin")
            {
                found = true; return AnnotationOrigin;
            }

            if (propertyName == "AnnotationText")
            {
                found = true; return AnnotationText;
            }

            if (propertyName == "VariableRef")
            {
                found = true; return VariableRef;
            }

            found = false; return null;
        }

        /// <summary>
        /// Sets the value of a property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>
        /// True, if the property has been found and could be set successfully, otherwise false.
        /// </returns>
        /// <remarks>
        /// This method is similar to the IAutosarObject.Item method. GetPropertyValue can be used, if no static object 
        /// reference to the object is available, only the generic IAutosarObjectBase interface reference. In most cases it is
        /// recommended to use IAutosarObject.Item. If you know the concrete type, you should always use the corresponding
        /// strongly typed property on the interface reference.
        /// </remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Label")
            {
                // A value of the wrong type becomes null through "as" and clears the property, yet
                // the method still returns true.
                Label = value as IMultilanguageLongName;
                return true;
            }

            if (propertyName == "AnnotationOrigin")
            {
                AnnotationOrigin = value as string;
                return true;
            }

            if (propertyName == "AnnotationText")
            {
                AnnotationText = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "VariableRef")
            {
                // Throws rather than returning false, so callers can tell a read-only property
                // apart from an unknown name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NvDataPortAnnotation.VariableRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Deletes the specified child from a collection or from a single element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object, or NULL if the child is contained in a role.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The removed child first clears its own single-element children by being passed
                // null, then is flagged deleted so later visits skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (Label == objectToBeDeleted))
            {
                Label = null; if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AnnotationText == objectToBeDeleted))
            {
                AnnotationText = null; return;
            }


            // Reached only when a non-null object matches neither Label nor AnnotationText; by
            // then that object has already been cleared and flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the contained collections and Xml document elements to an Xml document stream.
        /// </summary>
        /// <param name="xmlWriter">The Xml stream writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field, while the other branches check properties; the two behave the same
            // because the getter returns the field unchanged.
            if (_annotationOrigin != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }
            if (AnnotationText != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
                AnnotationText.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // VARIABLE-REF is written only when the reference has a non-empty target path; the
            // getter always creates the reference object, so the null check alone would emit an
            // empty element for every annotation.
            if (VariableRef != null && !string.IsNullOrEmpty(VariableRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                VariableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the contained collections and Xml document elements from an Xml document stream.
        /// </summary>
        /// <param name="xmlReader">The Xml input stream reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Children are read in fixed schema order (LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT,
            // VARIABLE-REF); each branch must leave the reader on the next sibling, or every later
            // element is skipped.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                // CreateLabel already assigns Label, so this assignment stores the same instance
                // again.
                Label = CreateLabel();
                Label.ReadFromXml(xmlReader);
                // Moves past the closing LABEL tag so that the next check sees the following
                // sibling.
                xmlReader.Read();

            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                // For an empty element such as <ANNOTATION-ORIGIN/> there is no text node, so the
                // origin stays unchanged and only the single Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                AnnotationText = CreateAnnotationText();
                AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-REF")
            {
                // The lazily created reference is filled in place, and no new object is assigned.
                VariableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion

    }
}
