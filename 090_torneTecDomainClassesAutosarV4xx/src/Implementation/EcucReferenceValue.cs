/*
 * Holds one ECUC reference value in an AUTOSAR configuration model. Its parts are an index and an
 * auto-value flag kept as raw strings, definition and value references created on first access, a
 * lazily created annotation collection and an optional variation point. Setters for Index and
 * IsAutoValue report facet violations to the shared validator but still store the text. XML
 * writing and reading handle the child elements in one fixed order: INDEX, DEFINITION-REF,
 * ANNOTATIONS, IS-AUTO-VALUE, VARIATION-POINT, VALUE-REF. The base class handles its own elements
 * first. Generic property access by name, the reflection descriptor and the visitor all follow
 * this same property order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    //--------------------------------------------------------------------------------------------------------------
    #region Using Directives

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    #endregion Using Directives

    //--------------------------------------------------------------------------------------------------------------
    /// <summary> Used to represent a configuration value that has a parameter definition of type EcucAbstractReferenceDef (used for all of its specializations excluding EcucInstanceReferenceDef). </summary>
    public class EcucReferenceValue : AutosarObject, IEcucReferenceValue
    {
        #region Attributes

        #region Properties

        /// <summary>
        /// Raw index text, kept even when it fails the positive-integer check; null means no INDEX
        /// element is written.
        /// </summary>
        private string _index;
        /// <summary>
        /// Created on the first read of DefinitionRef with this object as owner, so the property
        /// never returns null.
        /// </summary>
        private IEcucAbstractReferenceDefObjectRef _definitionRef;
        private IAnnotationCollection _annotations;
        /// <summary>
        /// Raw boolean text; null means the IS-AUTO-VALUE element is absent and is not written.
        /// </summary>
        private string _isAutoValue;
        /// <summary>
        /// Assigned only through the VariationPoint setter, which also makes this object the
        /// point's parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IReferrableObjectRef _valueRef;

        #endregion Properties

        /// <summary>
        /// Shared by every instance and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        //--------------------------------------------------------------------------------------------------------------
        #region Comparison

        public override int CompareTo(object obj)
        {
            // The first cast admits any abstract reference value. For other targets, null sorts
            // before this (result 1) and any other object falls back to the base ordering.
            IEcucAbstractReferenceValue target = obj as IEcucAbstractReferenceValue;
            if (target == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }
            // The fields common to all abstract reference values decide first; only a tie reaches
            // the value-reference comparison below.
            int ecucAbstractReferenceValueCompareTo = DomainClassHelpers.EcucAbstractReferenceValueCompareTo(this, target);
            if (ecucAbstractReferenceValueCompareTo != 0)
            {
                return ecucAbstractReferenceValueCompareTo;
            }
            // A target that ties but is another kind of abstract reference value is ordered by the
            // base comparison instead.
            IEcucReferenceValue targetEcucReferenceValue = obj as IEcucReferenceValue;
            if (targetEcucReferenceValue == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }
            // Comparing targets is opt-in through a global switch. With it off, two reference
            // values that tie on the shared fields return 0 even if they point to different
            // elements.
            if (V4xxSwitches.CompareEcucReferenceValuesByValue)
            {
                // The reference object is cast to IComparable, so its implementation must support
                // comparison with the other value's reference.
                ecucAbstractReferenceValueCompareTo = ((IComparable) ValueRef).CompareTo(targetEcucReferenceValue.ValueRef);
                if (ecucAbstractReferenceValueCompareTo != 0)
                {
                    return ecucAbstractReferenceValueCompareTo;
                }
            }

            return 0;
        }

        #endregion Comparison
        #region Constructors (2)

        /// <summary> Standard initializing constructor without parent object. </summary>
        public EcucReferenceValue()
        {}

        /// <summary> Standard initializing constructor. </summary>
        public EcucReferenceValue(IAutosarObjectBase parent)
            : base(parent)
        {}

        #endregion Constructors (2)

        //--------------------------------------------------------------------------------------------------------------
        #region Implementation of IEcucIndexableValue

        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                // The check is advisory: failing text only produces a pattern-constraint message,
                // and the assignment below still stores it, so it is written back to XML
                // unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The element path in the message is the nearest referrable ancestor's path
                    // plus "/.../". With no such ancestor, the null-conditional yields null and
                    // the text is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../"
                            , "Index"
                            , value
                            , null));
                }
                _index = value;
            }
        }

        #endregion Implementation of IEcucIndexableValue
        #region Implementation of IEcucAbstractReferenceValue

        public IEcucAbstractReferenceDefObjectRef DefinitionRef
        {
            get
            {
                // Creating the reference on demand means callers can fill it in place; it is never
                // replaced as a whole.
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucAbstractReferenceDefObjectRef(this);
                }
                return _definitionRef;
            }
        }

        #endregion Implementation of IEcucAbstractReferenceValue
        #region Implementation of IEcucContainerValue_ReferenceValue (partly)

        public IAnnotationCollection Annotations
        {
            get
            {
                // Created on first use with this object as owner, so Count and lookups work on a
                // fresh instance.
                if (_annotations == null)
                {
                    _annotations = new AnnotationCollection(this);
                }
                return _annotations;
            }
        }

        public string IsAutoValue
        {
            get
            {
                return _isAutoValue;
            }
            set
            {
                // Same advisory rule as Index: a value that fails the boolean facet check is
                // reported but still stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../"
                            , "IsAutoValue"
                            , value
                            , null));
                }
                _isAutoValue = value;
            }
        }

        #endregion Implementation of IEcucContainerValue_ReferenceValue (partly)
        #region Overrides of IAutosarObject

        /// <summary>
        /// Resolves a short name first among the annotations and then inside the variation point.
        /// The first match wins, and null means neither holds that name.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion Overrides of IAutosarObject
        #region Implementation of IHasVariationPoint

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Setting null only clears the field; the previously attached point keeps its
                // ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    // Keeps the child-to-parent link in step, so a point moved here from another
                    // owner now reports this object as parent.
                    value.ParentElement = this;
                }
            }
        }

        #endregion Implementation of IHasVariationPoint
        #region Implementation of IEcucReferenceValue

        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, replacing any existing point and parenting the new one
            // before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IReferrableObjectRef ValueRef
        {
            get
            {
                if (_valueRef == null)
                {
                    _valueRef = new ReferrableObjectRef(this);
                }
                return _valueRef;
            }
        }

        #endregion Implementation of IEcucReferenceValue
        #region Visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Depth rises before the children and falls again at the end. Each child is visited
            // only while CurrentLevel <= MaxLevel. Example: with MaxLevel 0 and CurrentLevel 0 on
            // entry, this object is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter creates the definition reference if it was not there, so this
                // branch visits it whenever the depth allows.
                if (DefinitionRef != null)
                {
                    DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty annotation collections are not visited, matching the XML writer, which
                // omits them.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ValueRef != null)
                {
                    ValueRef.AcceptVisitor(visitor, "ValueRef");
                }
            }
            // Restoring the depth lets the caller's later siblings be visited at the same level as
            // this object.
            visitor.CurrentLevel--;
        }

        #endregion Visitor
        #region Type Descriptor

        /// <summary> Provides a central configuration that is used for run-time reflection. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built from the XSD name, the base descriptor, the realized interface
                    // descriptors and property descriptors borrowed from the interface helpers.
                    // The properties are added in the same order as the XML child elements.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EcucReferenceValue));
                    _typeDescriptor.XsdName = "ECUC-REFERENCE-VALUE";
                    _typeDescriptor.QualifiedName = "EcucReferenceValue";
                    _typeDescriptor.Description = "Used to represent a configuration value that has a parameter definition of type EcucAbstractReferenceDef (used for all of its specializations excluding EcucInstanceReferenceDef).";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceValueHelper.TypeDescriptor.PropertyDescriptors["IsAutoValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region Generic Property Accessors

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a name known to both classes resolves to the
            // base value.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Index":
                    found = true;
                    return Index;
                case "DefinitionRef":
                    found = true;
                    return DefinitionRef;
                case "Annotations":
                    found = true;
                    return Annotations;
                case "IsAutoValue":
                    found = true;
                    return IsAutoValue;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ValueRef":
                    found = true;
                    return ValueRef;
            }
            // Unknown names report found = false. Callers must check found rather than null,
            // because Index, IsAutoValue and VariationPoint can all be null legitimately.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Index":
                    // The as-cast turns a non-string value into null, which clears the stored
                    // index.
                    Index = value as string;
                    return true;
                case "DefinitionRef":
                    // Both reference properties are read-only through this path; callers must edit
                    // the existing reference object instead.
                    throw new AutosarArgumentOutOfRangeException(
                        "Object reference property '" + "EcucReferenceValue" + "." + "DefinitionRef" + "' is readonly.");
                case "Annotations":
                    {
                        // Replaces the whole content. The value must be an
                        // IEnumerable<IAnnotation>, and the collection is already cleared before
                        // the sequence is read.
                        Annotations.Clear();
                        IEnumerator<IAnnotation> objectEnumeration = (value as IEnumerable<IAnnotation>).GetEnumerator();
                        while (objectEnumeration.MoveNext())
                        {
                            IAnnotation currentObject = objectEnumeration.Current;
                            Annotations.Add(currentObject);
                        }
                        return true;
                    }
                case "IsAutoValue":
                    IsAutoValue = value as string;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ValueRef":
                    throw new AutosarArgumentOutOfRangeException(
                        "Object reference property '" + "EcucReferenceValue" + "." + "ValueRef" + "' is readonly.");
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion Generic Property Accessors

        #region Child Management

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before being detached, the target is asked to delete all its own children (null
                // argument) and is marked deleted, so visitors skip it afterwards.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // For a specific annotation, the collection removes it and the method returns
                // here. For null it clears every annotation and goes on to the variation point.
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
                // Any other target must be the current variation point, matched by reference
                // identity.
                if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                {
                    VariationPoint = null;
                }
                else
                {
                    // An object that is neither an annotation nor the variation point ends here.
                    // It has already been emptied and marked deleted above.
                    throw new ArgumentOutOfRangeException(
                        "The object to be deleted is not a child of the given parent.");
                }
        }

        #endregion Child Management
        #region Read/Write XML

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first. The order below must match ReadElementsFromXml, which
            // checks each element name only once, in sequence.
            base.WriteElementsAsXml(xmlWriter);
            //------
            if (_index != null)
            {
                // The guard tests the field, not for emptiness, so an empty string still produces
                // an empty INDEX element.
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndElement();
            }
            //------
            if (DefinitionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef) DefinitionRef).TargetPath))
            {
                // A reference is written only when its target path is non-empty, so a reference
                // created on demand but never filled produces no element.
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            //------
            if (Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable casts each item to the concrete Annotation class, so the
                // collection must hold only that type when written.
                foreach (Annotation currentObject in Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    currentObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            //------
            if (_isAutoValue != null)
            {
                // Written verbatim, even text that failed the boolean facet check when it was set.
                xmlWriter.WriteStartElement("IS-AUTO-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsAutoValue);
                xmlWriter.WriteEndElement();
            }
            //------
            if (VariationPoint != null)
            {
                // The variation point writes its own content inside the wrapper element.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            //------
            if (ValueRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef) ValueRef).TargetPath))
            {
                // Same rule as DEFINITION-REF: an empty target path suppresses the element.
                xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ValueRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base call, the reader sits on the next child element. Each block below
            // consumes one optional element and leaves the reader on the following sibling. An
            // element out of order is therefore not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                // An empty INDEX element leaves the index unchanged. Otherwise the text is read
                // and validated through the setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    Index = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element.
                xmlReader.Read();
            }
            //------
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                // The reference reads its own element, and the next Read moves past it.
                DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //------
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Each ANNOTATION becomes a new collection item until the closing ANNOTATIONS
                    // tag is reached. Any other node goes to the unexpected-node handler, which
                    // the loop relies on to move the reader forward.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                        {
                            Annotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ANNOTATIONS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
                        }
                    }
                }
                // Moves past the closing ANNOTATIONS tag, or past the self-closing element when it
                // is empty.
                xmlReader.Read();
            }
            //------
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-AUTO-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-AUTO-VALUE");
                    // Goes through the setter, so non-boolean text is reported to the validator
                    // but kept.
                    IsAutoValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            //------
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new point; this assignment
                // sets the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //------
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-REF")
            {
                // The value reference already exists via its getter and is filled in place from
                // the element.
                ValueRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Read/Write XML
    }
}
