namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class has the ability to define the location of an artifact that is represented by a model element, e.g. 
    /// Executable.
    /// </summary>
    public class ArtifactLocator : AutosarIdentifiableObject, IArtifactLocator
    {
        #region private fields
        private IIdentifiableObjectRef _representedModelElementRef;
        private string _uri;
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructors
        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactLocator"/>. This constructor is not for public usage. Please use 
        /// <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        public ArtifactLocator()
        {
        }

        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactLocator"/> owned by the given parent. This constructor is not 
        /// for public usage. Please use <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        /// <param name="parent">The parent instance.</param>
        public ArtifactLocator(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactLocator"/> owned by the given parent. This constructor is not
        /// for public usage. Please use <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        /// <param name="shortName">The short name of the referrable object.</param>
        public ArtifactLocator(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region public methods: as properties
        /// <summary>
        /// Reference instance of role <see cref="IIdentifiableObjectRef"/>.
        /// </summary>
        public IIdentifiableObjectRef RepresentedModelElementRef
        {
            // The reference is created lazily, so this getter never returns null. Presence is
            // decided by TargetPath when writing.
            get
            {
                if (_representedModelElementRef == null)
                {
                    _representedModelElementRef = new IdentifiableObjectRef(this);
                }
                return _representedModelElementRef;
            }
        }

        /// <summary>
        /// Represents the attribute 'Uri' of the AUTOSAR model.
        /// </summary>
        public string Uri
        {
            get
            {
                return _uri;
            }

            set
            {
                _uri = value;
            }
        }

        /// <summary>
        /// Inner referrable objects contained directly or indirectly in this package.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in the order Desc, AdminData, Introduction, then Annotations,
            // and the first non-null match wins. The reference and the URI are not searched.
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        #endregion

        #region public methods: visitor
        /// <summary>
        /// Accepts an <see cref="IVisitor"/> instance to iterate the object tree containing this instance.
        /// This implements the visitor pattern to operate on this library.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">If not null, the role or property this object is beeing accessed in by its parent instance. Can be used to select various navigation paths to iterate through.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and restored at the end. With
            // MaxLevel at 0, only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Reading the reference creates it, so this check always passes and the visitor sees
            // it even without a target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RepresentedModelElementRef != null)
            {
                RepresentedModelElementRef.AcceptVisitor(visitor, "RepresentedModelElementRef");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region public methods: type descriptor
        /// <summary>
        /// Gets the type descriptor of the class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ArtifactLocator));
                    _typeDescriptor.XsdName = @"ARTIFACT-LOCATOR";
                    _typeDescriptor.QualifiedName = @"ArtifactLocator";
                    _typeDescriptor.Description = @"This meta-class has the ability to define the location of an artifact that is represented by a model element, e.g. Executable.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactLocatorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactLocatorHelper.TypeDescriptor.PropertyDescriptors["RepresentedModelElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactLocatorHelper.TypeDescriptor.PropertyDescriptors["Uri"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region protected methods: property value handling
        /// <summary>
        /// Gets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns true if such property exists.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class handles its own property names first, so this class cannot override
            // them by name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == @"RepresentedModelElementRef")
            {
                found = true;
                return RepresentedModelElementRef;
            }
            if (propertyName == @"Uri")
            {
                found = true;
                return Uri;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True, if a object for the given property could be found. False, if no object for the property was found and no new value has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"RepresentedModelElementRef")
            {
                // The reference is changed through the object returned by the getter. Replacing it
                // by name is rejected with an exception.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ArtifactLocator.RepresentedModelElementRef' is readonly.");
            }
            if (propertyName == @"Uri")
            {
                // A value that is not a string is stored as null. That suppresses the URI element
                // when writing.
                Uri = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region internal methods
        /// <summary>
        /// Deletes the given instance of type <see cref="IAutosarObjectBase"/>. The instance has to be a direct child of this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared before it is marked deleted and unlinked. A
                // null argument matches every branch, so every child is cleared in that case.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // The child is already marked deleted when this is thrown.
                // RepresentedModelElementRef is not handled and always ends up here.
                throw new System.ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child object instances of class <see cref="ArtifactLocator"/> as XML elements. This instance itself has already been written in another method.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> instance to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // RepresentedModelElementRef : IdentifiableObjectRef
            if (RepresentedModelElementRef != null && !string.IsNullOrEmpty(RepresentedModelElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"REPRESENTED-MODEL-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                RepresentedModelElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Uri : attr_string
            if (_uri != null)
            {
                xmlWriter.WriteStartElement(@"URI", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Uri);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child object instances of class <see cref="ArtifactLocator"/> from XML elements. This instance itself has already been read in another method.
        /// </summary>
        /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> instance to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"REPRESENTED-MODEL-ELEMENT-REF")
            {
                RepresentedModelElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"URI")
            {
                // An empty element leaves Uri unchanged. Otherwise, after the text is read, the
                // outer Read moves past the end tag. Example: for <URI>a</URI>,
                // ReadContentAsString stops at </URI>, and Read then leaves it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"URI");
                    Uri = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
