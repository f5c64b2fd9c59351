using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the caption of a special data group. This allows to have some parts of special data as identifiable.
    /// </summary>
    public class SdgCaption : AutosarReferrableObject, ISdgCaption
    {
        #region Instance construction/destruction
        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaption"/> class.
        /// </summary>
        public SdgCaption() { }


        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaption"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SdgCaption(IAutosarObjectBase parent)
          : base(parent)
        { }


        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaption"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public SdgCaption(string shortName)
          : base(shortName)
        { }
        #endregion // Instance construction/destruction

        #region Properties
        private IMultilanguageLongName _longName;

        /// <summary>
        /// Gets or sets the value of the 'LongName' property.
        /// </summary>
        public IMultilanguageLongName LongName
        {
            get
            {
                // LongName is owned by this caption. The setter below makes this object its
                // parent.
                return _longName;
            }
            set
            {
                // A new value is re-parented to this caption, but a replaced value keeps its old
                // parent link. Setting null only clears the field.
                _longName = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Creates the 'LongName' object to be owned by this object.
        /// </summary>
        public IMultilanguageLongName CreateLongName()
        {
            // The factory creates the object, and assigning it through the property sets its
            // parent.
            LongName = V4xxMain.Factory.CreateMultilanguageLongName();
            return LongName;
        }


        private IMultiLanguageOverviewParagraph _desc;

        /// <summary>
        /// Gets or sets the value of the 'Desc' property.
        /// </summary>
        public IMultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Creates the 'Desc' object to be owned by this object.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }
        #endregion // Properties

        #region Path
        /// <summary>
        /// Gets an instance of the named member.
        /// </summary>
        /// <remarks>
        /// The retrieved member is owned by this element.
        /// </remarks>
        /// <param name="shortName">The short name of the member.</param>
        /// <returns>An instance of the member or null if the object has no members or no object of the specified short name exists within the member.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (Desc != null)
                {
                    // Only Desc is searched for named members. ShortNameFragments and LongName are
                    // not consulted, so a caption without Desc resolves no path segments.
                    return ((IAutosarObject)Desc)[shortName];
                }
                return null;
            }
        }
        #endregion // Path

        #region Access to child elements
        /// <summary>
        /// Calls the Visit method of the specified visitor and propagates the visitor 
        /// to the properties of this object, passing to these the specified role.
        /// </summary>
        /// <param name="visitor">The concrete visitor.</param>
        /// <param name="role">The role to be propagated to the visited property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);

            // CurrentLevel is raised around the children so that MaxLevel limits how deep the walk
            // goes. It must be lowered again on exit, or sibling subtrees would be cut off.
            visitor.CurrentLevel++;

            // Each child is checked against MaxLevel separately. With MaxLevel equal to the
            // caption's own level plus zero, no children are visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }

            visitor.CurrentLevel--;
        }
        #endregion // Access to child elements

        #region Introspection support
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the 'SdgCaption' type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SdgCaption));
                    _typeDescriptor.XsdName = "SDG-CAPTION";
                    _typeDescriptor.QualifiedName = "SdgCaption";
                    _typeDescriptor.Description = "This meta-class represents the caption of a special data group. This allows to have some parts of special data as identifiable.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgCaptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only LongName and Desc are added here. ShortNameFragments is expected to
                    // come through the base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdgCaptionHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor, Autosar object type info is be reached.
        /// <see cref="IAutosarObject"/>.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Introspection support

        #region Get/set property values
        /// <summary>
        /// Gets the value of the property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the property was found, false otherwise.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            switch (propertyName)
            {
                case "LongName":
                    found = true;
                    return LongName;
                case "Desc":
                    found = true;
                    return Desc;
            }
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the specified value at the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True if the new value was successfully set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "LongName":
                    LongName = value as IMultilanguageLongName;
                    return true;
                case "Desc":
                    Desc = value as IMultiLanguageOverviewParagraph;
                    return true;
            }
            return false;
        }
        #endregion // Get/set property values

        #region Delete child objects
        /// <summary>
        /// Deletes the specified object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">A child element of this parent.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children, since a null argument appears to mean
                // all of them, and is then marked deleted before it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Setting the property to null detaches the child without touching its
                // ParentElement.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
            }
            else
            {
                // An object that is not a child of this caption has already been marked deleted
                // and has had its own children deleted before this throws.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // Delete child objects

        #region XML serialization
        /// <summary>
        /// Serializes the child elements to the specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The element order follows the schema sequence: the base elements, then LONG-NAME,
            // then DESC. Reordering would produce XML the reader below cannot load.
            if (LongName != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)LongName).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Desc).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the child elements from the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The reader must be positioned on the next sibling element after the base call. The
            // elements are only recognised in schema order, so a DESC that comes before LONG-NAME
            // leaves LONG-NAME unread.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // CreateLongName already assigns LongName, so this assignment repeats it with the
                // same object.
                LongName = CreateLongName();
                ((IXmlFormat)LongName).ReadFromXml(xmlReader);
                // This moves past the end of LONG-NAME so that the DESC check sees the next node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = CreateDesc();
                ((IXmlFormat)Desc).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // XML serialization
    }
}
