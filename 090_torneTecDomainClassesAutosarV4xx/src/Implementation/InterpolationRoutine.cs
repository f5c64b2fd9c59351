/*
 * Models an interpolation routine entry with an optional short-label identifier, an IsDefault text
 * value checked against boolean facets, and a reference to a BSW module entry that is created on
 * first access. The same three properties are exposed three ways: typed accessors, name-based
 * GetPropertyValue/SetPropertyValue backed by a static type descriptor, and XML. Writing and
 * reading both use the fixed child order SHORT-LABEL, IS-DEFAULT, INTERPOLATION-ROUTINE-REF after
 * the base class's own elements, so the reader only picks up elements in that order. Visitor
 * traversal descends into the short label and the reference, while DeleteChild handles only the
 * short label.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents an interpolation routine taken to evaluate the contents of a curve or map against a specific input value.
    /// </summary>
    
    public class InterpolationRoutine : Foundation.Implementation.AutosarObject, IInterpolationRoutine
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InterpolationRoutine()
        {
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public InterpolationRoutine(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        private IIdentifier _shortLabel;
        /// <inheritdoc cref="IInterpolationRoutine"/>
        public IIdentifier ShortLabel
        {
            get
            {
                return this._shortLabel;
            }
            set
            {
                this._shortLabel = value;
                // Only a non-null label is given this object as parent; assigning null just clears
                // the field, which DeleteChild relies on.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        private string _isDefault;
        /// <inheritdoc cref="IInterpolationRoutine"/>
        public string IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                // A value that fails the boolean facet check is reported to the validator but not
                // rejected: execution continues and the value is stored below anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor, since this
                    // object has no path of its own. Without a referrable ancestor the path is
                    // just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsDefault", value, null));
                }

                this._isDefault = value;
            }
        }

        /// <summary>
        /// Created lazily by the getter with this object as parent; there is no setter, so the
        /// reference object is never replaced, only filled in, for example by ReadElementsFromXml.
        /// </summary>
        private IBswModuleEntryObjectRef _interpolationRoutineRef;
        /// <inheritdoc cref="IInterpolationRoutine"/>
        public IBswModuleEntryObjectRef InterpolationRoutineRef
        {
            get
            {
                // Because a missing reference is created here, the getter never returns null; an
                // unset reference is told apart by an empty TargetPath instead, as
                // WriteElementsAsXml does.
                if (this._interpolationRoutineRef == null)
                {
                    this._interpolationRoutineRef = new BswModuleEntryObjectRef(this);
                }
                return this._interpolationRoutineRef;
            }
        }


        /// <summary>
        /// Creates a new instance of an <see cref="IIdentifier"/> and sets the property <see cref="IInterpolationRoutine.ShortLabel"/> to this instance.
        /// </summary>
        /// <returns>The new instance of <see cref="IIdentifier"/>.</returns>
        public IIdentifier CreateShortLabel()
        {
            // Replaces any existing label with a fresh identifier from the factory; going through
            // the property setter gives it this object as parent.
            this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
            return this.ShortLabel;
        }


        /// <inheritdoc cref="IAutosarObjectBase.AcceptVisitor" />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            // The depth is raised before visiting children and lowered afterwards, so sibling
            // subtrees see the same level. For example, if CurrentLevel is 0 on entry and MaxLevel
            // is 0, the level becomes 1, both checks fail, and only this object itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortLabel != null) { ((IAutosarObjectBase)this.ShortLabel).AcceptVisitor(visitor, "ShortLabel"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.InterpolationRoutineRef != null) { ((IAutosarObjectBase)this.InterpolationRoutineRef).AcceptVisitor(visitor, "InterpolationRoutineRef"); }
            }
            visitor.CurrentLevel--;
        }


        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the static type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field, so every instance
                // shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(InterpolationRoutine));
                    _typeDescriptor.XsdName = @"INTERPOLATION-ROUTINE";
                    _typeDescriptor.QualifiedName = @"InterpolationRoutine";
                    _typeDescriptor.Description = @"This represents an interpolation routine taken to evaluate the contents of a curve or map against a specific input value.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInterpolationRoutineHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property entries are taken from the interface's descriptor rather than
                    // created here, so both descriptors list the same entries.
                    _typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineHelper.TypeDescriptor.PropertyDescriptors["IsDefault"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineHelper.TypeDescriptor.PropertyDescriptors["InterpolationRoutineRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc cref="IAutosarObjectBase.GetTypeDescriptor" />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return InterpolationRoutine.TypeDescriptor;
        }

        /// <inheritdoc cref="IAutosarObject.GetPropertyValue" />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = null;
            // Base-class properties are resolved first, so a name known to the base never reaches
            // the checks below.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            if (propertyName == "ShortLabel")
            {
                found = true;
                return this.ShortLabel;
            }
            if (propertyName == "IsDefault")
            {
                found = true;
                return this.IsDefault;
            }
            if (propertyName == "InterpolationRoutineRef")
            {
                found = true;
                return this.InterpolationRoutineRef;
            }
            // An unknown name reports found = false with null, letting the caller tell it apart
            // from a known property whose value is null.
            found = false;
            return null;
        }

        /// <inheritdoc cref="IAutosarObject.SetPropertyValue" />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "ShortLabel")
            {
                // The 'as' cast turns a value of the wrong type into null, so it clears the label
                // instead of throwing.
                this.ShortLabel = value as IIdentifier;
                return true;
            }
            if (propertyName == "IsDefault")
            {
                this.IsDefault = value as string;
                return true;
            }
            if (propertyName == "InterpolationRoutineRef")
            {
                // The name is recognized but the reference cannot be replaced as a whole, so this
                // throws rather than returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'InterpolationRoutine.InterpolationRoutineRef' is readonly.");
            }
            return false;
        }


        /// <summary>
        /// Deletes a given child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Deletion cascades: the child first clears its own children, then is flagged
                // deleted so visitors skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is the cascade call from a parent and is handled like deleting the
            // short label. For example, when the owning mapping deletes this routine it calls
            // DeleteChild(null) here, which sets ShortLabel to null.
            if (objectToBeDeleted == null || this.ShortLabel == objectToBeDeleted)
            {
                this.ShortLabel = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Optional elements are written only when set, in the same order ReadElementsFromXml
            // expects them.
            if (this.ShortLabel != null)
            {
                xmlWriter.WriteStartElement(@"SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ShortLabel).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly; an empty string is still written, as an empty IS-DEFAULT
            // element.
            if (this._isDefault != null)
            {
                xmlWriter.WriteStartElement(@"IS-DEFAULT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsDefault);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is omitted, which keeps the lazily created reference
            // object out of the output while it is unset.
            if ((this.InterpolationRoutineRef != null) && !string.IsNullOrEmpty(this.InterpolationRoutineRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"INTERPOLATION-ROUTINE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.InterpolationRoutineRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the next sibling.
            // Each block below expects the reader on its element's start tag and finishes one step
            // past it, so an element appearing out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SHORT-LABEL"))
            {
                // CreateShortLabel already assigns the new identifier, so any label read earlier
                // is replaced.
                this.ShortLabel = this.CreateShortLabel();
                ((IXmlFormat)this.ShortLabel).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"IS-DEFAULT"))
            {
                // For an empty IS-DEFAULT element there is no text, so IsDefault keeps its
                // previous value and the element is only skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto its text node, which CheckTextNode then
                    // examines.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IS-DEFAULT");
                    // ReadContentAsString reads the text and stops on the end tag, which the Read
                    // after this block steps past. The value goes through the property setter, so
                    // it is facet-checked like any other assignment.
                    this.IsDefault = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTERPOLATION-ROUTINE-REF"))
            {
                ((IXmlFormat)this.InterpolationRoutineRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
