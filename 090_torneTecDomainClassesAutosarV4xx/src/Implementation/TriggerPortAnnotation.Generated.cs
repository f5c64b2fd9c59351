/*
 * Describes an annotation on a port that concerns one Trigger. It holds an optional multilanguage
 * label, a free-text origin string, an optional documentation block and a Trigger reference. The
 * label and text block are replaceable children that are linked back to this annotation when
 * assigned. The reference is created on first access and cannot be replaced. Short-name lookups
 * are delegated to the documentation block. The class also handles visitor traversal with a depth
 * limit, name-based property access, child deletion, and XML reading and writing in a fixed
 * element order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerPortAnnotation"/>.
    /// </summary>
    public class TriggerPortAnnotation : AutosarObject, ITriggerPortAnnotation
    {
        #region Members

        /// <summary>
        /// Member field for property <see cref="Label"/>.
        /// </summary>
        private IMultilanguageLongName _label;
        /// <summary>
        /// Member field for property <see cref="AnnotationOrigin"/>.
        /// </summary>
        private string _annotationOrigin;
        /// <summary>
        /// Member field for property <see cref="AnnotationText"/>.
        /// </summary>
        private IDocumentationBlock _annotationText;
        /// <summary>
        /// Member field for property <see cref="TriggerRef"/>.
        /// </summary>
        private ITriggerObjectRef _triggerRef;
        #endregion

        /// <summary>
        /// Creates an instance of <see cref="TriggerPortAnnotation"/>
        /// </summary>
        public TriggerPortAnnotation()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerPortAnnotation"/>
        /// </summary>
        public TriggerPortAnnotation(IAutosarObjectBase  parent)
            : base(parent)
        {
        }



        #region Properties

        /// <inheritdoc />
        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }
            set
            {
                // The new child is linked to this annotation after being stored. A value it
                // replaces keeps whatever ParentElement it had.
                _label = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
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

        /// <inheritdoc />
        public IDocumentationBlock AnnotationText
        {
            get
            {
                return _annotationText;
            }
            set
            {
                _annotationText = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
        public ITriggerObjectRef TriggerRef
        {
            get
            {
                // Created on first read with this annotation as parent, so TriggerRef is never
                // null and the visitor and XML writer always find an object.
                if (_triggerRef == null)
                {
                    _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }
        #endregion
        #region Overridden Properties

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the documentation block is searched for short names. Without one, every
                // lookup returns null, and the label is never searched.
                if (AnnotationText != null)
                {
                    return ((IAutosarObject)AnnotationText)[shortName];
                }
                return null;
            }
        }
        #endregion

        /// <inheritdoc />
        public IMultilanguageLongName CreateLabel()
        {
            // Replaces any existing label through the setter, so the new one is parented to this
            // annotation. The previous label is dropped, not deleted.
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        /// <inheritdoc />
        public IDocumentationBlock CreateAnnotationText()
        {
            // Same as CreateLabel: the setter links the new block, and any earlier block is simply
            // replaced.
            AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
            return AnnotationText;
        }

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all three children. With MaxLevel equal to the caller's
            // level, none of them is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // AnnotationOrigin is a string, so it is not visited. Only the label, the text
                // block and the reference are.
                if (Label != null)
                {
                    ((IAutosarObjectBase)Label).AcceptVisitor(visitor, "Label");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AnnotationText != null)
                {
                    ((IAutosarObjectBase)AnnotationText).AcceptVisitor(visitor, "AnnotationText");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading TriggerRef here creates it if needed, so within depth the reference is
                // always visited.
                if (TriggerRef != null)
                {
                    ((IAutosarObjectBase)TriggerRef).AcceptVisitor(visitor, "TriggerRef");
                }
            }


            // Restores the caller's level, so siblings of this annotation are checked at the same
            // depth.
            visitor.CurrentLevel--;
        }

        #region Metadata handling

        /// <summary>
        /// Metadata for this AUTOSAR type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor for <see cref="TriggerPortAnnotation"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TriggerPortAnnotation));
                    _typeDescriptor.XsdName = @"TRIGGER-PORT-ANNOTATION";
                    _typeDescriptor.QualifiedName = @"TriggerPortAnnotation";
                    _typeDescriptor.Description = @"Annotation to a port used for calibration regarding a certain Trigger.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerPortAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The first three descriptors are shared from the general annotation helper.
                    // Only TriggerRef comes from this type's own helper.
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITriggerPortAnnotationHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            { object val = base.GetPropertyValue(propertyName, ref found); if (found) {return val;} }
            // Reached only for names the base class did not resolve.
            if (propertyName == "Label")
            {
                found = true;
                return Label;
            }
            if (propertyName == "AnnotationOrigin")
            {
                found = true;
                return AnnotationOrigin;
            }
            if (propertyName == "AnnotationText")
            {
                found = true;
                return AnnotationText;
            }
            if (propertyName == "TriggerRef")
            {
                found = true;
                return TriggerRef;
            }
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Label")
            {
                // A value of the wrong type becomes null through the as cast and clears the label
                // instead of being rejected.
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
            if (propertyName == "TriggerRef")
            {
                 // TriggerRef has no setter, so assigning it by name throws. Only unknown names
                 // fall through to return false.
                 throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerPortAnnotation.TriggerRef' is readonly.");
            }
            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A named child first has its own children cleared through a null call and is then
                // flagged deleted, before the match below is checked.
                objectToBeDeleted.DeleteChild(null);
                // Because flagging happens before matching, an object that turns out not to be a
                // child is still left flagged deleted when the exception below is thrown.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Label == objectToBeDeleted)
            {
                // On a null call the label is only unlinked. It is not flagged deleted, since
                // flagging above applies only to a non-null argument.
                Label = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AnnotationText == objectToBeDeleted)
            {
                AnnotationText = null;
                return;
            }
            // Anything other than the label or text block ends here, including TriggerRef, which
            // cannot be deleted through this method.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }
        #endregion

        #region XML format handling

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Elements are written in the order label, origin, text, reference.
            // ReadElementsFromXml expects the same order.
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Only a null origin is skipped. An empty string produces an empty ANNOTATION-ORIGIN
            // element.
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

           // The reference is written only when its TargetPath is non-empty, so a lazily created
           // reference with no target leaves no element.
           if (TriggerRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)TriggerRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

       }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each check tests only the reader's current node. An element out of the written order
            // is not read by this call.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABEL"))
            {
                // CreateLabel already installs a fresh label, so reading replaces any earlier one,
                // and the new label reads its own content.
                Label = CreateLabel();
                Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-ORIGIN"))
            {
                // For an empty element, such as one with no text, AnnotationOrigin keeps its
                // previous value, and only the outer Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the text content, which CheckTextNode then
                    // verifies before it is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
                    // Reads the text and leaves the reader on the closing tag, which the Read
                    // below steps past.
                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-TEXT"))
            {
                // Like the label, a fresh block replaces any previous one before its content is
                // read.
                AnnotationText = CreateAnnotationText();
                AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-REF"))
            {
                // The existing lazily created reference is filled in place, since TriggerRef
                // cannot be reassigned.
                TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
        #endregion
    }
}
