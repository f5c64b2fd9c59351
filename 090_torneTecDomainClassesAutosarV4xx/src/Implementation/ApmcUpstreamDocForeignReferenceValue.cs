using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;
 // ReSharper disable All
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration to the model element that sparked the existence of the owner of the reference. This reference does not carry semantics and is meant for documentation purposes only. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ApmcUpstreamDocForeignReferenceValue : AutosarIdentifiableObject, IApmcUpstreamDocForeignReferenceValue, IXmlFormat
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ApmcUpstreamDocForeignReferenceValue()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">
        /// Parent of this M1 object.
        /// </param>
        public ApmcUpstreamDocForeignReferenceValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">
        /// UTF-8 coded area with inherent restrictions to textual identifiers. This meta-attribute holds an identifier of an M objects.
        ///  This is an artificial restriction (mainly caused by the size constraints on symbols in some compilers or linkers).
        ///  The artificial restriction might be overcome by truncating a potentially too long shortName whilst using the remaining ARpackages and ARelement to obtain uniqueness.
        ///  The InvariantRE indicates to have the following syntax:
        ///  All shortName strings used in VFB (and also all generated artefacts, e.g. RTE) have to be unique within their scope. For example, the scope can be the surrounding SwComponentType for Ports.
        /// </param>
        public ApmcUpstreamDocForeignReferenceValue(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Implementation of IApmcUpstreamDocForeignReferenceValue

        #region Properties

        private string _index;

        /// <summary>
        /// Gets or sets the value of Index.
        /// </summary>
        public string Index
        {
            get { return _index; }
            set
            {
                // A value that fails the positive-integer facet check is reported to the validator
                // but still stored, so invalid text such as "-1" is kept and later written out as
                // is.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value, null));
                _index = value;
            }
        }

        private IApmcContainerElementDefObjectRef _definitionRef;

        /// <summary>
        /// Gets DefinitionRef.
        /// </summary>
        public IApmcContainerElementDefObjectRef DefinitionRef
        {
            // Created lazily with this object as parent, so the property is never null and reading
            // it always materialises an empty reference.
            get 
            {
                if (_definitionRef == null)
                    _definitionRef = new ApmcContainerElementDefObjectRef(this);
                return _definitionRef; 
            }
        }

        private IReferrableObjectRef _valueRef;

        /// <summary>
        /// Gets ValueRef.
        /// </summary>
        public IReferrableObjectRef ValueRef
        {
            // Same lazy creation as DefinitionRef; callers set the target on this instance because
            // the property has no setter.
            get 
            {
                if (_valueRef == null)
                    _valueRef = new ReferrableObjectRef(this);
                return _valueRef; 
            }
        }

        /// <summary>
        /// Gets the referrable object in this reference chain.<br/>
        /// The getter searches for the referrable object in the members of this reference chain.
        /// </summary>
        /// <param name="shortName">Specifies the role name in this reference link.</param>
        /// <returns></returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the owned child objects in a fixed order and returns the first non-null
            // match: Desc, AdminData, Introduction, then Annotations. DefinitionRef and ValueRef
            // are not searched.
            get
            {
                IAutosarReferrableObject sr;
                if (Desc != null)
                {
                    sr = Desc[shortName];
                    if (sr != null) return sr;
                }
                if (AdminData != null)
                {
                    sr = AdminData[shortName];
                    if (sr != null) return sr;
                }
                if (Introduction != null)
                {
                    sr = Introduction[shortName];
                    if (sr != null) return sr;
                }
                sr = Annotations[shortName];
                if (sr != null) return sr;
                return null;
            }
        }

        #endregion

        #region Visitor support

        /// <summary>
        /// Accept the given <see cref="IVisitor">visitor</see> instance of an <see cref="IAutosarObjectBase">Autosar object</see> that plays the given <paramref name="role"/> within its context by calling the visitors visiting method for this object passing the role. This method must be invoked <paramref name="visitor"/>. Usually it is not invoked by the user.
        /// </summary>
        /// <param name="visitor">Visitor instance to accept.</param>
        /// <param name="role">Role this object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its children are skipped entirely, and the visitor is not
            // called for them.
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // Children are visited one level deeper, and only while that level is still within
            // MaxLevel. With MaxLevel 0, only this object is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            // Reading DefinitionRef and ValueRef creates them, so visiting always reaches both
            // references, even when they are empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null)
                DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ValueRef != null)
                ValueRef.AcceptVisitor(visitor, "ValueRef");

            // Restores the level so that sibling objects are visited at the depth of the caller.
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region ITypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the current valid type descriptor of this Autosar Object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access. This is not synchronised, so concurrent first calls
                // may each build a descriptor before one is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcUpstreamDocForeignReferenceValue));
                    _typeDescriptor.XsdName = "APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-VALUE";
                    _typeDescriptor.QualifiedName = "ApmcUpstreamDocForeignReferenceValue";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration to the model element that sparked the existence of the owner of the reference. This reference does not carry semantics and is meant for documentation purposes only. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Add realized interface type descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUpstreamDocForeignReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property and reference descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcUpstreamDocForeignReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the current type descriptor of this Autosar Object.
        /// </summary>
        /// <returns>
        /// Returns the current valid type descriptor of this Autosar Object.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Gets the property value
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">If true, the given name was valid, otherwise false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // Base properties take precedence; a name that the base class resolves never reaches
            // the switch below.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            switch (propertyName)
            {
                // Get property value.
                case "Index":
                    found = true;
                    return Index;
                case "DefinitionRef":
                    found = true;
                    return DefinitionRef;
                case "ValueRef":
                    found = true;
                    return ValueRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The property value to set.</param>
        /// <returns>True, if the given propertyName is valid, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                // Set property value.
                case "Index":
                    // A non-string value becomes null and clears Index; it still goes through the
                    // setter's validation.
                    Index = value as string;
                    break;

                // Set reference value.
                case "DefinitionRef":
                    // The reference properties can only be changed through the returned reference
                    // object, so assigning them by name throws rather than returning false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUpstreamDocForeignReferenceValue.DefinitionRef' is readonly.");
                case "ValueRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUpstreamDocForeignReferenceValue.ValueRef' is readonly.");

                // False tells the caller that the name is unknown to this type and its bases.
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Informs the parent that its child <paramref name="objectToBeDeleted"/> object will be deleted. This call can be used by the parent to clean up references.
        /// </summary>
        /// <param name="objectToBeDeleted">Child <see cref="IAutosarObjectBase"/> object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children, then is flagged as deleted before it is
            // detached from this object.
            if (objectToBeDeleted != null)
            {
                // Clean up this object.
                objectToBeDeleted.DeleteChild(null);

                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference equality and detached by setting the
            // property to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // DefinitionRef and ValueRef are not matched above, so passing either of them lands
            // here after it has already been marked as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #region OverrideIXmlFormat

        /// <summary>
        /// Writes all child elements of this object into the given <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="System.Xml.XmlWriter"/> object to write to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements must come first so the output keeps the schema order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field, not the property; an Index set to an empty string is still written,
            // while a null Index writes nothing.
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndElement();
            }
            // The getter always creates the reference, so the null test never fails; the element
            // is written only when a target path is set, which means an untouched reference
            // produces no XML.
            if (DefinitionRef != null && !String.IsNullOrEmpty(DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DefinitionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ValueRef != null && !String.IsNullOrEmpty(ValueRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ValueRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements from the given <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="System.Xml.XmlReader"/> object to read from.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Child elements are read in fixed schema order INDEX, DEFINITION-REF, VALUE-REF, each
            // only if it is the current node; an element out of this order is not consumed here
            // and is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto its text content; an empty INDEX element skips
                    // this and leaves Index null.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    Index = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing tag of an empty INDEX, so the
                // next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                ((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);
                // Advances past the reference element so VALUE-REF can be tested next; this relies
                // on ReadFromXml leaving the reader on the element's end.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-REF")
            {
                ((IXmlFormat)ValueRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
