using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element specifies a reference target which can be scattered throughout the text.
    /// AUTOSAR type: iso:XrefTarget
    /// </summary>
    public class XrefTarget : AutosarReferrableObject, IXrefTarget
    {
        #region Fields
        /// <summary>
        /// Backing field for LongName1; null means the LONG-NAME-1 element is omitted when writing
        /// XML.
        /// </summary>
        private ISingleLanguageLongName _longName1;
        /// <summary>
        /// Built lazily on first access of TypeDescriptor and shared by all instances; the null
        /// check is not synchronized, so two threads arriving first may each build one.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors
        public XrefTarget()
        {
        }

        public XrefTarget(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new <see cref="XrefTarget"/> instance.
        /// </summary>
        /// <param name="shortName">The short name of this instance.</param>
        public XrefTarget(string shortName)
            :
            base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Represents the wrapped value of the Atp-Stereotype LongName1.
        /// Optional element. If the value is <see langword="null" />, the element will not be shown in the XML document.
        /// </summary>
        public ISingleLanguageLongName LongName1
        {
            get { return _longName1; }
            set
            {
                // Assigning null clears the value without touching the previous child's
                // ParentElement.
                _longName1 = value;
                if (value != null)
                {
                    // Keeps the ownership link so the child can find this instance as its parent.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces any existing LongName1 with a fresh instance from the factory and returns it.
        /// </summary>
        public ISingleLanguageLongName CreateLongName1()
        {
            LongName1 = V4xxMain.Factory.CreateSingleLanguageLongName();
            return LongName1;
        }

        /// <summary>
        /// Entry point of the visitor pattern.
        /// </summary>
        /// <param name="visitor">
        /// An object providing a <see cref="M:IVisitor.Visit(IVisitable)"/> method
        /// which implements additional behavior for certain visitable objects.
        /// </param>
        /// <param name="role">An optional string parameter that specifies the role under which
        /// this instance will be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped by visitors.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before children are visited so that MaxLevel limits depth; it
            // must be lowered again on exit, otherwise sibling visits would see a wrong depth.
            visitor.CurrentLevel++;
            // The empty fragment collection is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName1 != null)
            {
                LongName1.AcceptVisitor(visitor, nameof(LongName1));
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region IXrefTarget Members

        /// <summary>
        /// Meta descriptor for the <see cref="XrefTarget"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // First access builds the descriptor; later calls return the cached one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (XrefTarget));
                    _typeDescriptor.XsdName = "XREF-TARGET";
                    _typeDescriptor.QualifiedName = "XrefTarget";
                    _typeDescriptor.Description = @"This element specifies a reference target which can be scattered throughout the text.";
                    // Base descriptor must be initialized first; it is reached through its own
                    // lazy getter.
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IXrefTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The LongName1 property descriptor is shared with ISingleLanguageReferrable
                    // rather than defined here, so both describe the same property.
                    _typeDescriptor.PropertyDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName1"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor that describes the type of this IAutosarObject instance.
        /// </summary>
        /// <returns>The meta descriptor that describes the type of this <code>IAutosarObject</code> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieves the value of the given property.
        /// </summary>
        /// <returns>The value of the specified property.</returns>
        /// <param name="found">
        /// Specifies if the property with specified name was found. If this parameter
        /// returns <see langword="true"/> the lifetime of this instance can break if
        /// the outer mechanism does not remove all unassigned references.
        /// </param>
        /// <param name="propertyName">The name of the property whose value is retrieved.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; a name handled by the base never reaches the switch
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
            case "LongName1":
                found = true;
                return LongName1;
            }

            // Resets found so that a caller can tell an unknown name from a null property value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property to the specified value.
        /// </summary>
        /// <returns><see langword="true"/> if the property has been set; otherwise <see langword="false"/>.</returns>
        /// <param name="propertyName">The name of the property whose value is to be set.</param>
        /// <param name="value">The new value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "LongName1":
                    // A value of the wrong type is stored as null and still reports true.
                    LongName1 = value as ISingleLanguageLongName;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An entity of the implementing class is deleted if the given instance is a child of this
        /// instance or a reference is removed if the given instance is within a collection of the
        /// implementing instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance which must be deleted or removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument means "delete all children": the collection and LongName1 are both
            // cleared below.
            if (objectToBeDeleted != null)
            {
                // cut all children and associations to ensure that implicit reference removing
                // can work properly.
                objectToBeDeleted.DeleteChild(null);
                // The child's own children are cut first so references into that subtree can be
                // removed before it is marked deleted.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName1 == objectToBeDeleted)
            {
                LongName1 = null;
                return;
            }
            // Reached only for a non-null object that is neither a fragment nor LongName1; it has
            // already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Intended to be used by custom serializers to serialize the content of this instance
        /// as XML elements but not as XML attributes.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so LONG-NAME-1 follows them in document order; the
            // reader relies on the same order.
            base.WriteElementsAsXml(xmlWriter);
            if (LongName1 != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) LongName1).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Intended to be used by custom serializers to deserialize the content of this instance
        /// as XML elements but not as XML attributes.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader); 
            // Only reads LONG-NAME-1 if the reader sits exactly on it after the base elements;
            // otherwise the element is left unread.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME-1")
            {
                // CreateLongName1 already sets the property; this assignment repeats it with the
                // same instance.
                LongName1 = CreateLongName1();
                ((IXmlFormat)LongName1).ReadFromXml(xmlReader);
                // Moves past the end of LONG-NAME-1 so the next reader starts on the following
                // node.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
