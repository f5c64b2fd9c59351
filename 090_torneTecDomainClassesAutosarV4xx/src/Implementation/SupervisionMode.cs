/*
 * Models one supervision mode element of an AUTOSAR model: a list of references to supervision
 * objects, an optional floating-point tolerance and a single mode-condition reference, on top of
 * the identity and documentation members of its base class. The two reference containers are
 * created on first access with this object as parent, so reflection get and set, visitor
 * traversal, child deletion and XML reading and writing all share the same instances. The XML
 * writer and reader handle the three elements in one fixed order after the base class's elements,
 * and each reader branch ends with a Read so the next branch sees the following sibling.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of SupervisionMode object.
    /// </summary>
    public class SupervisionMode : AutosarIdentifiableObject, ISupervisionMode
    {
        /// <summary>
        /// Created lazily by ActiveSupervisionRefs and null until the first read, so code should
        /// use the property rather than this field.
        /// </summary>
        private IPhmSupervisionObjectRefCollection _activeSupervisionRefs;
        /// <summary>
        /// Meaningful only while _hasExpiredSupervisionTolerance is true; clearing that flag leaves
        /// the old number here, but the property will no longer return it.
        /// </summary>
        private double _expiredSupervisionTolerance;
        /// <summary>
        /// A double cannot be null, so this flag records whether the optional tolerance is present;
        /// the getter, the XML writer and the reflection getter all check it.
        /// </summary>
        private bool _hasExpiredSupervisionTolerance;
        /// <summary>
        /// Created lazily by ModeConditionRef; there is no setter, so after first access this one
        /// instance is what the XML reader fills and the writer emits.
        /// </summary>
        private ISupervisionModeConditionObjectRef _modeConditionRef;
        /// <summary>
        /// Shared by all instances and built once on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        // Constructor          
        public SupervisionMode()
        {
        }

        // SupervisionMode rebuild constructor      
        public SupervisionMode(IAutosarObjectBase parent) : base(parent) 
        {
        }

        // Constructors for other create methods
        public SupervisionMode(string shortName)
           : base(shortName)
        {
        }

        public IPhmSupervisionObjectRefCollection ActiveSupervisionRefs
        {
            get 
            {
                // First access builds an empty collection parented to this object, so callers
                // never see null and Count can be read directly in the visitor and the writer.
                if(this._activeSupervisionRefs == null)
                {
                    this._activeSupervisionRefs = new PhmSupervisionObjectRefCollection(this);
                }
                return this._activeSupervisionRefs; 
            }
        }        
        public double ExpiredSupervisionTolerance
        {
            get
            {                
                // Reading an unset optional value throws instead of returning 0, which keeps 0.0
                // and absent distinct; check HasExpiredSupervisionTolerance first, or use
                // GetPropertyValue, which returns null.
                if (!HasExpiredSupervisionTolerance)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SupervisionMode.ExpiredSupervisionTolerance' failed. A value must be assigned first.");
                }
                return this._expiredSupervisionTolerance;
            }
            set 
            {
                _expiredSupervisionTolerance = value;
                // Any assignment, 0 included, marks the value present; for example, setting 0.5
                // makes the getter return 0.5 and the XML writer emit it.
                HasExpiredSupervisionTolerance = true;
            }
        }
        public bool HasExpiredSupervisionTolerance
        {
            get { return this._hasExpiredSupervisionTolerance; }
            // Setting false hides the value without resetting the field; setting true on an object
            // never assigned a value makes the getter return 0.0, the field's default.
            set { this._hasExpiredSupervisionTolerance = value; }
        }
        public ISupervisionModeConditionObjectRef ModeConditionRef
        {
            get 
            {
                // Because of this lazy creation the property never returns null, so
                // WriteElementsAsXml looks at TargetPath to decide whether there is anything to
                // write.
                if(this._modeConditionRef == null)
                {
                    this._modeConditionRef = new SupervisionModeConditionObjectRef(this);
                }
                return this._modeConditionRef; 
            }
        }

        #region Methods
        /// <summary>The indexer for string.
        /// Tries to find an element with the given ShortName in containment properties. Descendent elements' description, admin data,
        /// annotations and introductions are included too, but references are not.
        /// </summary>
        /// <param name="shortName">The name.</param>
        /// <returns>The found element or 'null'.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;

                // Sources are searched in a fixed order (Desc, AdminData, Introduction, then
                // Annotations) and the first non-null hit wins, so a duplicate short name in a
                // later source is never returned.
                if (this.Desc != null)
                {
                    referrable = this.Desc[shortName];
                    if (referrable != null) { return referrable; }
                }

                if (this.AdminData != null)
                {
                    referrable = this.AdminData[shortName];
                    if (referrable != null) { return referrable; }
                }

                if (this.Introduction != null)
                {
                    referrable = this.Introduction[shortName];
                    if (referrable != null) { return referrable; }
                }

                referrable = this.Annotations[shortName];
                if (referrable != null) { return referrable; }

                // Null means no match in any of the four sources; the reference collection and
                // ModeConditionRef are not consulted.
                return null;
            }
        }
        #endregion //Methods

        #region IAutosarObject members

        /// <summary>Accepts a visitor. The visitor should be a <see cref="DepthFirstVisitorBase"/> object.</summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the child object by which it is referenced from its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // For a deleted object the visitor is not called and no child is visited, so the whole
            // subtree is skipped.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);

            // Children are visited one level deeper, and each only while CurrentLevel stays within
            // MaxLevel. For example, with MaxLevel 0 and this object at level 0, the level becomes
            // 1 and no child is visited; the decrement below restores the caller's level.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
            // Children are visited in this order with these role names, ending with the two
            // members that belong to this class; empty collections are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActiveSupervisionRefs.Count > 0) { this.ActiveSupervisionRefs.AcceptVisitor(visitor, "ActiveSupervisionRefs"); }
            // ModeConditionRef's getter creates the reference on first use, so this call also runs
            // for a reference that has no target.
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.ModeConditionRef != null) { this.ModeConditionRef.AcceptVisitor(visitor, "ModeConditionRef"); }
            visitor.CurrentLevel--;
        }
        #endregion //IAutosarObject members

        #region ITypedObject and reflection members
        /// <summary>
        /// Typedescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; linking the base type descriptor
                // makes inherited metadata reachable from here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SupervisionMode));
                    _typeDescriptor.XsdName = "SUPERVISION-MODE";
                    _typeDescriptor.QualifiedName = "SupervisionMode";
                    _typeDescriptor.Description = ("This element defines a SupervisionMode.");
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionModeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helper's
                    // descriptor, so these three names must match the entries registered there.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionModeHelper.TypeDescriptor.PropertyDescriptors["ActiveSupervisionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionModeHelper.TypeDescriptor.PropertyDescriptors["ExpiredSupervisionTolerance"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisionModeHelper.TypeDescriptor.PropertyDescriptors["ModeConditionRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor related to this <see cref="IAutosarObjectBase"/> instance.
        /// The type descriptor object holds type related meta data like qualified name, XSD name, whether
        /// it can be an XML root element etc.
        /// </summary>
        /// <returns>The type descriptor of this object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SupervisionMode.TypeDescriptor;
        }

        /// <summary>Gets the specified property value. This method is for supporting the Reflection Mechanism.</summary>
        /// <param name="propertyName">The name of the property to be retrieved.</param>
        /// <param name="found">Whether the property was found (its value can be null).</param>
        /// <returns>The property value. If the value is null and found == false then the property name was unknown.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first; only names the base does not know fall
            // through to the three properties of this class.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "ActiveSupervisionRefs")
            {
                found = true;
                return ActiveSupervisionRefs;
            }
            if (propertyName == "ExpiredSupervisionTolerance")
            {
                found = true;
                // An unset tolerance is reported as found with a null value instead of throwing as
                // the property getter would; a set value comes back as a boxed double.
                if (HasExpiredSupervisionTolerance == false)
                    return null;
                return ExpiredSupervisionTolerance;
            }
            if (propertyName == "ModeConditionRef")
            {
                found = true;
                return ModeConditionRef;
            }

            // Unknown names return null with found set to false, which lets callers tell them
            // apart from a known property that holds null.
            found = false;
            return null;
        }

        /// <summary>Sets the specified property value. This method is for supporting the Reflection Mechanism.</summary>
        /// <param name="propertyName">Name of the property to be set.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the property existed, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance at the name; this class's names are checked
            // only when the base returns false.
            if (base.SetPropertyValue(propertyName, value) == true) return true;

            if (propertyName == "ActiveSupervisionRefs")
            {
                // The list is replaced, not merged: it is cleared first, so a null value leaves it
                // empty. A non-null value must be an IEnumerable<IPhmSupervisionObjectRef>, or the
                // cast throws InvalidCastException.
                this.ActiveSupervisionRefs.Clear();
                if(value != null)
                {
                    foreach(IPhmSupervisionObjectRef obj in (IEnumerable<IPhmSupervisionObjectRef>)value)
                    {
                        this.ActiveSupervisionRefs.Add(obj);
                    }
                }
                return true;
            }
            if (propertyName == "ExpiredSupervisionTolerance")
            {
                // Null marks the tolerance absent; any other value must be a boxed double, because
                // unboxing a boxed int or float with this cast throws InvalidCastException.
                if (value != null)
                {
                    ExpiredSupervisionTolerance = (double)value;
                }
                else
                {
                    HasExpiredSupervisionTolerance = false;
                }
                return true;
            }
            if (propertyName == "ModeConditionRef")
            {
                // The reference has no setter, so reflection cannot replace it; throwing signals
                // that the name exists but is read-only, unlike the false returned for unknown
                // names.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SupervisionMode.ModeConditionRef' is readonly.");
            }
            return false;
        }
        #endregion

        #region IAutosarObjectBase members

        /// <summary>Deletes the child from parent element. This method is for supporting the Reflection Mechanism.</summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached below, the target is asked to delete all of its own children
            // through a null argument, and it is then flagged as deleted.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ActiveSupervisionRefs.Contains(objectToBeDeleted as IPhmSupervisionObjectRef))
            {
                this.ActiveSupervisionRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // ModeConditionRef is not handled here, so passing it reaches this throw after it has
                // already been flagged as deleted above.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region IXmlFormat
        /// <summary>Writes out the element as XML. XML namespace "http://autosar.org/schema/r4.0".</summary>
        /// <param name="xmlWriter">The target XML writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all; otherwise each reference is
            // wrapped in its own singular element, which is the form the reader below expects.
            if (this.ActiveSupervisionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("ACTIVE-SUPERVISION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IPhmSupervisionObjectRef item in this.ActiveSupervisionRefs)
                {
                    xmlWriter.WriteStartElement("ACTIVE-SUPERVISION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The flag, not the number, decides whether anything is written, so an unset tolerance
            // is omitted rather than written as 0.
            if(this.HasExpiredSupervisionTolerance == true)
            {
                xmlWriter.WriteStartElement("EXPIRED-SUPERVISION-TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ExpiredSupervisionTolerance));
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists after first access, so emptiness is judged by its
            // TargetPath; a reference with a null or empty path is not written.
            if(this.ModeConditionRef != null && !string.IsNullOrEmpty(this.ModeConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MODE-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ModeConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>Reads the XML element. XML namespace "http://autosar.org/schema/r4.0". For reference objects only the
        /// target name is read. After all objects in the XML document are created, the Bind() method should be called to
        /// resolve the target names.</summary>
        /// <param name="xmlReader">The source XML reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base reads its own leading elements first; each branch below then takes its
            // element only if the reader is positioned on it, so all three elements are optional
            // but must appear in this order.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACTIVE-SUPERVISION-REFS")
            {
                // A self-closing wrapper has no children and no end tag, so the loop is skipped
                // and only the final Read is needed.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACTIVE-SUPERVISION-REF")
                        {
                            // Each ACTIVE-SUPERVISION-REF becomes a new entry appended in document
                            // order; the Read after it moves on to the next sibling.
                            this.ActiveSupervisionRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ACTIVE-SUPERVISION-REFS")
                        { break; }
                        else
                        {
                            // Any other node inside the wrapper, such as an unknown element, is
                            // passed to the shared handler along with the wrapper name for
                            // context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTIVE-SUPERVISION-REFS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing element, so the next
                // branch sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXPIRED-SUPERVISION-TOLERANCE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // After the Read the reader is inside the element, and it must be on the text
                    // node before the value is converted.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPIRED-SUPERVISION-TOLERANCE");
                    // ReadContentAsDouble parses the text by XML number rules and moves to the end
                    // tag, and assigning through the property sets the presence flag. An empty
                    // element skips this and leaves the tolerance unset.
                    ExpiredSupervisionTolerance = xmlReader.ReadContentAsDouble();
                }
                // Steps past the end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-CONDITION-REF")
            {
                // Only the reference's stored target is filled in here; the following Read moves
                // past the element.
                this.ModeConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
