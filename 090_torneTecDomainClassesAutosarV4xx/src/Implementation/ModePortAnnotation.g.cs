namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Annotation to a port used for calibration regarding a certain ModeDeclarationGroupPrototype.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class ModePortAnnotation
      : AutosarObject, IModePortAnnotation
    {
        private IMultilanguageLongName _label;
        private string _annotationOrigin;
        private IDocumentationBlock _annotationText;
        private IModeDeclarationGroupPrototypeObjectRef _modeGroupRef;

        private static ITypeDescriptor _typeDescriptor;

        public ModePortAnnotation()
        {
        }
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public ModePortAnnotation(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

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
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference to the ModeDeclarationGroupPrototype that the annotation refers to.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get
            {
                if (_modeGroupRef == null)
                {
                    _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _modeGroupRef;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (AnnotationText != null)
                {
                    return AnnotationText[shortName];
                }
                return null;
            }
        }

        public IMultilanguageLongName CreateLabel()
        {
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        public IDocumentationBlock CreateAnnotationText()
        {
            AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
            return AnnotationText;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Label != null))
            {
                Label.AcceptVisitor(visitor, "Label");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AnnotationText != null))
            {
                AnnotationText.AcceptVisitor(visitor, "AnnotationText");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeGroupRef != null))
            {
                ModeGroupRef.AcceptVisitor(visitor, "ModeGroupRef");
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModePortAnnotation));

                    _typeDescriptor.XsdName = "MODE-PORT-ANNOTATION";

                    _typeDescriptor.QualifiedName = "ModePortAnnotation";
                    _typeDescriptor.Description = "Annotation to a port used for calibration " +
                      "regarding a certain ModeDeclarationGroupPrototype.";
                    _typeDescriptor.BaseTypeDescriptor
                      = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModePortAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModePortAnnotationHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "Label")
            {
                found = true;
                return Label;
            }
            else if (propertyName == "AnnotationOrigin")
            {
                found = true;
                return AnnotationOrigin;
            }
            else if (propertyName == "AnnotationText")
            {
                found = true;
                return AnnotationText;
            }
            else if (propertyName == "ModeGroupRef")
            {
                found = true;
                return ModeGroupRef;
            }
            found = false;
            return null;
        }
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Label")
            {
                Label = value as IMultilanguageLongName;
                return true;
            }
            else if (propertyName == "AnnotationOrigin")
            {
                AnnotationOrigin = value as string;
                return true;
            }
            else if (propertyName == "AnnotationText")
            {
                AnnotationText = value as IDocumentationBlock;
                return true;
            }
            else if (propertyName == "ModeGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                  "Object reference property 'ModePortAnnotation.ModeGroupRef' is readonly.");
            }
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (Label == objectToBeDeleted))
            {
                Label = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AnnotationText == objectToBeDeleted))
            {
                AnnotationText = null;
                return;
            }
            throw new ArgumentOutOfRangeException(
              "The object to be deleted is not " +
              "a child of the given parent.");
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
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
            if ((ModeGroupRef != null) && !String.IsNullOrEmpty(ModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABEL"))
            {
                Label = CreateLabel();
                Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-ORIGIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-TEXT"))
            {
                AnnotationText = CreateAnnotationText();
                AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-GROUP-REF"))
            {
                ModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
