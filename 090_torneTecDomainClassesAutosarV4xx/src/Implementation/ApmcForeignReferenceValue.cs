/*
 * Models a configuration value that holds an optional index string and two reference objects: one
 * to its definition and one to the referenced model element. The class plugs into a shared object
 * framework through overrides. These cover a depth-limited visitor walk, lookup of children by
 * short name, get and set of properties by name, child deletion, and XML output and input of its
 * own elements after the base class handles the inherited ones. The type descriptor is built once,
 * on first access, and reuses property descriptors from interface helper descriptors. The writer
 * emits INDEX, DEFINITION-REF and VALUE-REF in that order, and the reader accepts them only in
 * that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The three constructors only forward to the base class, so the index starts as null and
    /// neither reference object exists until its getter first runs.
    /// </summary>
    public class ApmcForeignReferenceValue : AutosarIdentifiableObject, IApmcForeignReferenceValue
    {
        public ApmcForeignReferenceValue()
        {
        }

        public ApmcForeignReferenceValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApmcForeignReferenceValue(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Backing field for Index. The XML writer checks this field directly, so null here means
        /// the INDEX element is left out.
        /// </summary>
        private string _index;

        public string Index
        {
            get
            {
                return this._index;
            }

            set
            {
                // A value that fails the positive-integer facet check only submits a
                // pattern-constraint message to the shared validator. The value is still stored
                // below, so reading never rejects a bad index.
                if (!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Index", value));
                }

                this._index = value;
            }
        }

        private IApmcContainerElementDefObjectRef _definitionRef;

        public IApmcContainerElementDefObjectRef DefinitionRef
        {
            get
            {
                // Created on first access. This getter therefore never returns null, and any call
                // to it, including from the visitor or the writer, creates the reference object.
                if (this._definitionRef == null)
                {
                    this._definitionRef = new ApmcContainerElementDefObjectRef(this);
                }

                return this._definitionRef;
            }
        }

        private IReferrableObjectRef _valueRef;

        public IReferrableObjectRef ValueRef
        {
            get
            {
                // Same lazy creation as DefinitionRef, so ValueRef is never null once read.
                if (this._valueRef == null)
                {
                    this._valueRef = new ReferrableObjectRef(this);
                }

                return this._valueRef;
            }
        }

        /// <summary>
        /// Looks in Desc, AdminData, Introduction and then Annotations, returning the first
        /// non-null hit, or null if none matches. The three optional parts are null-checked.
        /// Annotations is used directly because this code treats it as an always-present
        /// collection. The two reference objects are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. CurrentLevel counts this
        /// object's depth: it is raised after visiting this object and lowered at the end. Each
        /// child is visited only while the new level is at most MaxLevel. Example: with
        /// CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, and every
        /// child check fails because 1 is greater than 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading DefinitionRef here creates it if absent, so this null check always
                // passes and visitors always see both reference objects.
                if (this.DefinitionRef != null)
                {
                    this.DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ValueRef != null)
                {
                    this.ValueRef.AcceptVisitor(visitor, "ValueRef");
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and filled lazily by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Declared with new so that it hides the base class's static descriptor. GetTypeDescriptor
        /// below returns this one for instances of this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcForeignReferenceValue));
                    _typeDescriptor.XsdName = "APMC-FOREIGN-REFERENCE-VALUE";
                    _typeDescriptor.QualifiedName = "ApmcForeignReferenceValue";
                    _typeDescriptor.Description = @"This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. in the design model. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcForeignReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each descriptor is looked up by name in a helper's PropertyDescriptors. The
                    // key strings must match the names used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcForeignReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance to resolve the name. Names are compared ordinally,
        /// so matching is case-sensitive: "index" does not find Index. An unknown name sets found
        /// to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (string.Equals(propertyName, "Index", StringComparison.Ordinal))
            {
                found = true;
                return this.Index;
            }

            if (string.Equals(propertyName, "DefinitionRef", StringComparison.Ordinal))
            {
                found = true;
                return this.DefinitionRef;
            }

            if (string.Equals(propertyName, "ValueRef", StringComparison.Ordinal))
            {
                found = true;
                return this.ValueRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class handles the name, and false for an
        /// unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (string.Equals(propertyName, "Index", StringComparison.Ordinal))
            {
                // A value that is not a string becomes null through the as cast. It is then passed
                // through the Index setter and its validation like any other value.
                this.Index = value as string;
                return true;
            }

            if (string.Equals(propertyName, "DefinitionRef", StringComparison.Ordinal))
            {
                // Both reference properties expose only getters, so setting them by name throws
                // instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcForeignReferenceValue.DefinitionRef' is readonly.");
            }

            if (string.Equals(propertyName, "ValueRef", StringComparison.Ordinal))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcForeignReferenceValue.ValueRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// A non-null target is first cleared of its own children (by passing null) and flagged as
        /// deleted. Only after that is it matched against this object's children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Only the six inherited children are searched. A non-null object that matches none of
            // them, including the DefinitionRef or ValueRef objects, reaches the throw.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, so these three come after them,
            // in the order the reader expects.
            base.WriteElementsAsXml(xmlWriter);

            // An empty string is still written, as an empty INDEX element. Only null omits it.
            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

            // The getter always yields an object, so the TargetPath check decides whether the
            // element is written. A reference with no target path produces no DEFINITION-REF
            // element.
            if (this.DefinitionRef != null && !string.IsNullOrEmpty(this.DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ValueRef != null && !string.IsNullOrEmpty(this.ValueRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ValueRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // After the base read, the reader is expected to be on the first element this class
            // owns. Each optional element is taken at most once, in sequence, and anything else is
            // left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (string.CompareOrdinal(xmlReader.LocalName, "INDEX") == 0)
                {
                    // An empty INDEX element leaves Index unchanged. For a non-empty one, the
                    // reader steps into the text node and checks it before the content is read.
                    if (!xmlReader.IsEmptyElement)
                    {
                        _ = xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                        this.Index = xmlReader.ReadContentAsString();
                    }

                    // This steps past the end tag, or past the empty element, so the next check
                    // sees the following sibling.
                    _ = xmlReader.Read();
                }
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.CompareOrdinal(xmlReader.LocalName, "DEFINITION-REF") == 0)
            {
                // The getter creates the reference object if needed before it reads. The following
                // Read moves on from where ReadFromXml leaves the reader, so VALUE-REF can be
                // matched next.
                this.DefinitionRef.ReadFromXml(xmlReader);
                _ = xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.CompareOrdinal(xmlReader.LocalName, "VALUE-REF") == 0)
            {
                this.ValueRef.ReadFromXml(xmlReader);
                _ = xmlReader.Read();
            }
        }
    }
}
