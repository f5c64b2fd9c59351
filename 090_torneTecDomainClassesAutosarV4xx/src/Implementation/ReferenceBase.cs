/*
 * Models a reference-base element: a short label, three flags kept as strings, a list of package
 * references, a list of element kinds and one package reference. ReferenceBase also supplies
 * ordering, visiting, property access by name, child deletion and XML reading and writing. Flag
 * setters store every string, even one that fails the pattern check, and report failures to
 * FoundationMain.Validator; the *AsBoolean properties convert through DomainClassHelpers. The
 * collections and PackageRef are created lazily on first read, so their getters do not return
 * null. WriteElementsAsXml writes child elements in a fixed order after the base class content,
 * and ReadElementsFromXml expects that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class establishes a basis for relative references. Reference bases are identified by the shortLabel which shall be unique in the current package.
    /// </summary>
    /// <remarks>lifeCycleInfo: lifeCycleState=valid To refer to a reference base the meta-class Referrable shall be used.</remarks>
    public class ReferenceBase : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IReferenceBase
    {
        #region Fields

        /// <summary>
        /// Owned child: the setter makes this object its ParentElement, and DeleteChild clears it.
        /// </summary>
        private IIdentifier _shortLabel;
        /// <summary>
        /// This and the next two fields hold the raw flag text; null means not set, and only a
        /// non-null flag is written to XML.
        /// </summary>
        private string _isDefault;
        private string _isGlobal;
        private string _baseIsThisPackage;
        /// <summary>
        /// Stays null until GlobalInPackageRefs is first read, which then creates it with this
        /// object as owner.
        /// </summary>
        private GalroDorPackageObjectRefCollection _globalInPackageRefs;
        /// <summary>
        /// Created on first read; holds plain enum values whose names are written to XML with
        /// underscores turned into hyphens.
        /// </summary>
        private IList<ReferrableSubtypesEnum> _globalElements;
        /// <summary>
        /// Created on first read and edited in place, because the property has no setter; it is
        /// written only when its TargetPath is non-empty.
        /// </summary>
        private GalroDorPackageObjectRef _packageRef;
        #endregion

        #region Properties

        #region ShortLabel

        /// <summary>
        /// Maps to the meta-attribute 'ShortLabel'.
        /// </summary>
        public IIdentifier ShortLabel
        {
            get
            {
                return _shortLabel;
            }

            set
            {
                _shortLabel = value;
                // Reparenting lets the label find its owner; assigning null only clears the field.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }
        #endregion

        #region IsDefault

        /// <summary>
        /// Gets or sets the value of the property 'isDefault'.
        /// </summary>
        /// <remarks>
        /// Pattern facet: '(true|false|0|1)'.
        /// </remarks>
        public string IsDefault
        {
            get
            {
                return _isDefault;
            }

            set
            {
                // An invalid value is reported to the validator but still stored, so reading never
                // loses data. Without a referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsDefault", (object) value));
                 }
                _isDefault = value;
            }
        }

        public bool IsDefaultAsBoolean
        {
            get
            {
                // Reading does not change the stored string; how each text maps to a bool is
                // decided by DomainClassHelpers.StringToBoolean.
                return DomainClassHelpers.StringToBoolean(this.IsDefault);
            }

            set
            {
                // Writes the canonical word through the string setter, so it is validated and
                // stored the same way as text read from XML, and WriteElementsAsXml will then emit
                // it.
                if (value)
                {
                    this.IsDefault = "true";
                }
                else
                {
                    this.IsDefault = "false";
                }
            }
        }
        #endregion

        #region IsGlobal

        /// <summary>
        /// Gets or sets the value of the property 'isGlobal'.
        /// </summary>
        /// <remarks>
        /// Pattern facet: '(true|false|0|1)'.
        /// </remarks>
        public string IsGlobal
        {
            get
            {
                return _isGlobal;
            }

            set
            {
                // Same rule as IsDefault: a failed pattern check is reported under this property's
                // name, and the value is stored anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsGlobal", (object) value));
                 }
                _isGlobal = value;
            }
        }

        public bool IsGlobalAsBoolean
        {
            get
            {
                return DomainClassHelpers.StringToBoolean(this.IsGlobal);
            }

            set
            {
                if (value)
                {
                    this.IsGlobal = "true";
                }
                else
                {
                    this.IsGlobal = "false";
                }
            }
        }
        #endregion

        #region BaseIsThisPackage

        /// <summary>
        /// Gets or sets the value of the property 'baseIsThisPackage'.
        /// </summary>
        /// <remarks>
        /// Pattern facet: '(true|false|0|1)'.
        /// </remarks>
        public string BaseIsThisPackage
        {
            get
            {
                return _baseIsThisPackage;
            }

            set
            {
                // Same validate-then-store rule, reported under the name BaseIsThisPackage.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BaseIsThisPackage", (object) value));
                 }
                _baseIsThisPackage = value;
            }
        }

        public bool BaseIsThisPackageAsBoolean
        {
            get
            {
                return DomainClassHelpers.StringToBoolean(this.BaseIsThisPackage);
            }

            set
            {
                if (value)
                {
                    this.BaseIsThisPackage = "true";
                }
                else
                {
                    this.BaseIsThisPackage = "false";
                }
            }
        }
        #endregion

        #region GlobalInPackageRefs

        /// <summary>
        /// Maps to the meta-attribute 'GlobalInPackageRefs'.
        /// </summary>
        public GalroDorPackageObjectRefCollection GlobalInPackageRefs
        {
            get
            {
                // Because of this lazy creation, AcceptVisitor and WriteElementsAsXml, which both
                // read the property, create an empty collection owned by this object even when
                // nothing was ever added.
                if (_globalInPackageRefs == null) _globalInPackageRefs = new ArPackageObjectRefCollection(this);
                return _globalInPackageRefs;
            }
        }
        #endregion

        #region GlobalElements

        /// <summary>
        /// Maps to the meta-attribute 'GlobalElements'.
        /// </summary>
        public IList<ReferrableSubtypesEnum> GlobalElements
        {
            get
            {
                // No owner is passed here, unlike the reference collection, because the items are
                // enum values, not child objects.
                if (_globalElements == null) _globalElements = new List<ReferrableSubtypesEnum>();
                return _globalElements;
            }
        }
        #endregion

        #region PackageRef

        /// <summary>
        /// Maps to the meta-attribute 'PackageRef'.
        /// </summary>
        public GalroDorPackageObjectRef PackageRef
        {
            get
            {
                // Because this getter creates the object, whether PackageRef is written depends on
                // its TargetPath, not on null.
                if (_packageRef == null) _packageRef = new ArPackageObjectRef(this);
                return _packageRef;
            }
        }
        #endregion
        #endregion

        #region Comparison

        /// <summary>
        /// Compares this instance with another object, first by short label.
        /// </summary>
        public override int CompareTo(object obj)
        {
            // Objects that are not reference bases go to the base comparison; reference bases are
            // ordered by short label first and fall back to base.CompareTo on a tie.
            IReferenceBase other = obj as IReferenceBase;
            if (other == null)
            {
                // A null argument returns 1, so this instance ranks after null.
                if (obj == null) return 1;
                return base.CompareTo(obj);
            }
            if (ShortLabel != null && other.ShortLabel != null)
            {
                int result = ((IComparable)ShortLabel).CompareTo(other.ShortLabel);
                if (result != 0) return result;
            }
            else
            {
                // Example: if this has a label and the other has none, the result is 1, so labeled
                // items sort after unlabeled ones; when neither has a label, the base comparison
                // decides.
                if (ShortLabel != null) return 1;
                if (other.ShortLabel != null) return -1;
            }
            return base.CompareTo(obj);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor. Used by the framework.
        /// </summary>
        public ReferenceBase()
        {
        }

        /// <summary>
        /// General constructor for hierarchical object model.
        /// </summary>
        /// <param name="parent">Must be non-null.</param>
        public ReferenceBase(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region creator methods

        public IIdentifier CreateShortLabel()
        {
            // Replaces any existing label with a fresh identifier from the factory; going through
            // the ShortLabel setter makes this object its parent.
            this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
            return this.ShortLabel;
        }
        #endregion

        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither are its children.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so MaxLevel bounds
            // depth: with CurrentLevel 0 and MaxLevel 0, this object is visited but none of its
            // children are.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ShortLabel != null)
                    ((IAutosarObjectBase) ShortLabel).AcceptVisitor(visitor, "ShortLabel");
            // Only a non-empty reference collection is visited; GlobalElements holds enum values
            // and is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (GlobalInPackageRefs.Count > 0)
                    ((IAutosarObjectBase) GlobalInPackageRefs).AcceptVisitor(visitor, "GlobalInPackageRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (PackageRef != null)
                    ((IAutosarObjectBase) PackageRef).AcceptVisitor(visitor, "PackageRef");
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Metadata for this class instance (e. g. XML store name).
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                        // Built on first access and cached in the static field. Each property
                        // descriptor is taken by name from the interface helper's descriptor, so
                        // these names must match the ones used there.
                        TypeDescriptor typeDescriptor = new TypeDescriptor(typeof(ReferenceBase));
                    typeDescriptor.XsdName = "REFERENCE-BASE";
                    typeDescriptor.QualifiedName = "ReferenceBase";
                    typeDescriptor.Description = "This meta-class establishes a basis for relative references. Reference bases are identified by the shortLabel which shall be unique in the current package.";
                    typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceBaseHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["IsDefault"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["IsGlobal"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["BaseIsThisPackage"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["GlobalInPackageRefs"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["GlobalElements"]);
                    typeDescriptor.PropertyDescriptors.Add(IReferenceBaseHelper.TypeDescriptor.PropertyDescriptors["PackageRef"]);
                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the class ReferenceBase.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // All instances share the one static descriptor.
            return ReferenceBase.TypeDescriptor;
        }
        #endregion

        #region Property access methods

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        /// <returns>
        /// true, if property was found.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The specified property is a readonly property or a reference property.
        /// </exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are tried first, so a name handled by the base class never
            // reaches the cases below.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ShortLabel")
            {
                // The 'as' cast means a value of the wrong type stores null instead of throwing;
                // the flag cases below pass such a null through their validating setters.
                this.ShortLabel = value as IIdentifier;
                return true;
            }
            if (propertyName == "IsDefault")
            {
                this.IsDefault = value as String;
                return true;
            }
            if (propertyName == "IsGlobal")
            {
                this.IsGlobal = value as String;
                return true;
            }
            if (propertyName == "BaseIsThisPackage")
            {
                this.BaseIsThisPackage = value as String;
                return true;
            }
            if (propertyName == "GlobalInPackageRefs")
            {
                // Collection properties are replaced, not merged: existing entries are cleared
                // first, then each element of the given sequence is added in order.
                this.GlobalInPackageRefs.Clear();
                foreach (GalroDorPackageObjectRef element in value as IEnumerable<GalroDorPackageObjectRef>)
                {
                    this.GlobalInPackageRefs.Add(element);
                }
                return true;
            }
            if (propertyName == "GlobalElements")
            {
                this.GlobalElements.Clear();
                foreach (ReferrableSubtypesEnum element in value as IEnumerable<ReferrableSubtypesEnum>)
                {
                    this.GlobalElements.Add(element);
                }
                return true;
            }
            if (propertyName == "PackageRef")
            {
                // PackageRef has no setter and is changed through the object its getter returns,
                // so an assignment by name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ReferenceBase.PackageRef' is readonly.");
            }
            // false tells the caller that the name is not a property of this type.
            return false;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="found">
        /// If true, the property was found.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class sets found when it knows the name; otherwise each case below sets it
            // to true itself.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "ShortLabel")
            {
                found = true;
                return ShortLabel;
            }
            if (propertyName == "IsDefault")
            {
                found = true;
                return IsDefault;
            }
            if (propertyName == "IsGlobal")
            {
                found = true;
                return IsGlobal;
            }
            if (propertyName == "BaseIsThisPackage")
            {
                found = true;
                return BaseIsThisPackage;
            }
            if (propertyName == "GlobalInPackageRefs")
            {
                // The live collection is returned, so a caller's changes to it alter this object.
                found = true;
                return GlobalInPackageRefs;
            }
            if (propertyName == "GlobalElements")
            {
                found = true;
                return GlobalElements;
            }
            if (propertyName == "PackageRef")
            {
                found = true;
                return PackageRef;
            }

            // found is reset so a caller can tell an unknown name from a property whose value is
            // null.
            found = false;
            return null;
        }
        #endregion

        #region DeleteChild

        /// <summary>
        /// Deletes a owned child. If parameter is null, resets all owned children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are reset first, then the child is flagged deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument resets all owned children: the package references and the label.
            if ((objectToBeDeleted == null) || this.GlobalInPackageRefs.Contains(objectToBeDeleted as GalroDorPackageObjectRef))
            {
                ((IAutosarObjectBase) this.GlobalInPackageRefs).DeleteChild(objectToBeDeleted);
                // A specific child found among the references is removed by the collection, and
                // returning skips the label check below; with null, execution goes on to clear the
                // label as well.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.ShortLabel == objectToBeDeleted))
            {
                this.ShortLabel = null;
                return;
            }
            // Reached only for a non-null object that is neither a listed reference nor the
            // current label.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Read and write XML

        /// <summary>
        /// Writes the contents of element and its children to xml.
        /// </summary>
        /// <param name="xmlWriter">
        /// The xml writer which is used to write the xml content of the object.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content comes first, then this class's elements in the fixed order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (ShortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ShortLabel).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than validated: an unset flag writes no element, while
            // any stored string, valid or not, is written as it is.
            if (_isDefault != null)
            {
                xmlWriter.WriteStartElement("IS-DEFAULT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsDefault.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_isGlobal != null)
            {
                xmlWriter.WriteStartElement("IS-GLOBAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsGlobal.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_baseIsThisPackage != null)
            {
                xmlWriter.WriteStartElement("BASE-IS-THIS-PACKAGE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BaseIsThisPackage.ToString());
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element.
            if (GlobalInPackageRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-IN-PACKAGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (GalroDorPackageObjectRef element in GlobalInPackageRefs)
                {
                    xmlWriter.WriteStartElement("GLOBAL-IN-PACKAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) element).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (GlobalElements.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ReferrableSubtypesEnum element in GlobalElements)
                {
                    xmlWriter.WriteStartElement("GLOBAL-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names use underscores where the XML text uses hyphens: a member named
                    // X_Y is written as X-Y, and reading applies the reverse replacement.
                    xmlWriter.WriteString(element.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is left out.
            if ((PackageRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef) PackageRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("PACKAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) PackageRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads data from the specified xml and sets the contents of this element.
        /// </summary>
        /// <param name="xmlReader">
        /// The xml reader which is used to read the xml content of the object.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block consumes its element only when the reader is on it, so a missing optional
            // element is skipped, and an element out of the written order is left unread by this
            // method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // A fresh label replaces any earlier one before its content is read; the Read
                // after it advances so the next check sees the following node.
                ShortLabel = CreateShortLabel();
                ((IXmlFormat) ShortLabel).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-DEFAULT")
            {
                // For an empty IS-DEFAULT element, the stored value is left unchanged and the
                // single Read skips it. Otherwise Read moves onto the text, ReadContentAsString
                // returns it and stops on the end tag, and the final Read steps past that end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-DEFAULT");
                    // The text goes through the setter, so invalid text is reported to the
                    // validator but still kept.
                    IsDefault = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-GLOBAL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-GLOBAL");
                    IsGlobal = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-IS-THIS-PACKAGE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-IS-THIS-PACKAGE");
                    BaseIsThisPackage = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-IN-PACKAGE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the container. Each GLOBAL-IN-PACKAGE-REF fills a new entry from
                    // AddNew, the loop ends on the matching end tag, and any other node is passed
                    // to HandleUnexpectedXmlNode.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-IN-PACKAGE-REF")
                        {
                            ((IXmlFormat) this.GlobalInPackageRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && 
                            xmlReader.LocalName == "GLOBAL-IN-PACKAGE-REFS") break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-IN-PACKAGE-REFS");
                    }
                }
                // Moves past the container's end tag, or past the whole element when it was
                // written empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-ELEMENT")
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // Hyphens are turned back into underscores before parsing, and
                                // text that TryParseEnum rejects is not added, so the list
                                // receives only parsed kinds.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ReferrableSubtypesEnum temp, this, "GlobalElements"))
                                    GlobalElements.Add(temp);
                            }
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-ELEMENTS") break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-ELEMENTS");
                    }
                }
                xmlReader.Read();
            }
            // Reads into the lazily created PackageRef object rather than a new one, since the
            // property has no setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PACKAGE-REF")
            {
                ((IXmlFormat) PackageRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
