/*
 * Three model element classes and one collection. Each element class lets callers read and write
 * its properties by name, walks a visitor through itself and its children, deletes children, and
 * writes its child elements to XML and reads them back. In every class the get, set, write and
 * read methods first hand off to the AutosarObject base and only then handle the class's own
 * members. Each class builds one static type descriptor the first time it is asked for and then
 * shares it. Child objects that are assigned or added get their ParentElement set to the owner, so
 * visitor paths and shortName lookups can climb back up the tree.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region DiagnosticStorageConditionRefConditional
    /// <summary>
    /// Holds one storage-condition object reference and one optional variation point. Lookups by
    /// shortName are passed on to the variation point, because it is the only child here that can
    /// contain referrable objects.
    /// </summary>
    public class DiagnosticStorageConditionRefConditional : AutosarObject, IDiagnosticStorageConditionRefConditional
    {
        #region Fields

        /// <summary>
        /// Has no setter and is filled in lazily by the DiagnosticStorageConditionRef getter, so
        /// outside code can only change the object that already exists.
        /// </summary>
        private IDiagnosticStorageConditionObjectRef _diagnosticStorageConditionRef;

        /// <summary>
        /// Is null until it is assigned, created with CreateVariationPoint, or read from XML. The
        /// field is cleared again by DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion // Fields

        #region Construct and Destruct

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosticStorageConditionRefConditional()
        {
        }

        /// <summary>
        /// Passes the parent to the base class, so the new element is linked into the tree as soon
        /// as it is built.
        /// </summary>
        public DiagnosticStorageConditionRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Construct and Destruct

        #region Public Methods

        /// <summary>
        /// The first read creates the reference with this element as its parent, so the getter
        /// never returns null. This means the null checks in AcceptVisitor and WriteElementsAsXml
        /// always pass for this property. Writing it is still skipped when its TargetPath is null
        /// or empty.
        /// </summary>
        public IDiagnosticStorageConditionObjectRef DiagnosticStorageConditionRef
        {
            get
            {
                if (_diagnosticStorageConditionRef == null)
                {
                    _diagnosticStorageConditionRef = new DiagnosticStorageConditionObjectRef(this);
                }
                return _diagnosticStorageConditionRef;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Only a non-null value is re-parented to this element. Setting null just empties the
            // field and does nothing to the object it held before.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns null when there is no variation point. Otherwise it returns whatever the
        /// variation point's own indexer gives for the name, which may also be null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any variation point already held. It assigns through the property setter, so
        /// the new point is parented to this element before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion // Public Methods

        #region IAutosarObjectBase Members

        /// <summary>
        /// A deleted element and its subtree are skipped entirely. The level counter is raised
        /// before the depth check, so it already stands for the child depth. For example, with
        /// MaxLevel 1, a call at level 0 raises it to 1 and visits the children, while a call at
        /// level 1 raises it to 2 and skips them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DiagnosticStorageConditionRef != null) ((IAutosarObjectBase)this.DiagnosticStorageConditionRef).AcceptVisitor(visitor, "DiagnosticStorageConditionRef");
                if (this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Puts the counter back, so sibling elements visited after this one start at the same
            // depth this one started at.
            visitor.CurrentLevel--;

        }

        #endregion

        #region IReflective Members

        /// <summary>
        /// Is shared by all instances and stays null until the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built once, on first access. The property descriptors are not made here; they are taken
        /// by name from the interface helper descriptors, so the names
        /// "DiagnosticStorageConditionRef" and "VariationPoint" must match the entries in those
        /// helpers.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticStorageConditionRefConditional));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticStorageCondition";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticStorageConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and wins if it finds the name. The found flag tells the
        /// caller whether the name was known at all, because a returned null can also be a real
        /// property value, such as a VariationPoint that has not been set.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            switch (propertyName)
            {
                case "DiagnosticStorageConditionRef":
                {
                    found = true;
                    return this.DiagnosticStorageConditionRef;
                }
                case "VariationPoint":
                {
                    found = true;
                    return this.VariationPoint;
                }
                default:
                {
                    found = false;
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class took the value. It returns false for
        /// unknown names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "DiagnosticStorageConditionRef":
                    {
                        // Setting the reference by name always throws. Callers must change the
                        // object returned by the getter instead.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStorageConditionRefConditional.DiagnosticStorageConditionRef' is readonly.");
                    }
                case "VariationPoint":
                    {
                        // The value is converted with "as", so a value of the wrong type stores
                        // null and the method still returns true.
                        this.VariationPoint = value as IVariationPoint;
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Passing null clears the variation point without marking any object as deleted. A
        /// non-null object first has its own children deleted through DeleteChild(null) and is
        /// marked IsDeleted. After that it is checked against the variation point, and if it is not
        /// that point an ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// The base elements are written first, then the reference, then the variation point.
        /// ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.DiagnosticStorageConditionRef != null && !String.IsNullOrEmpty(this.DiagnosticStorageConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DiagnosticStorageConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each optional element is read only if the reader is standing on it, and the checks run
        /// in the same order WriteElementsAsXml uses. An element that comes out of order is not
        /// consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-STORAGE-CONDITION-REF")
            {
                this.DiagnosticStorageConditionRef.ReadFromXml(xmlReader);
                // After the child has parsed itself, this moves the reader to the next node, so
                // the following check looks at the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point replaces any existing one and is parented to this element
                // before it parses its content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }

    #endregion // DiagnosticStorageConditionRefConditional

    #region DiagnosticStorageConditionRefConditionalCollection
    /// <summary>
    /// Keeps the conditional references in list order and parents each added item to the
    /// collection.
    /// </summary>
    public class DiagnosticStorageConditionRefConditionalCollection : AutosarObjectCollection<IDiagnosticStorageConditionRefConditional>, IDiagnosticStorageConditionRefConditionalCollection
    {
        public DiagnosticStorageConditionRefConditionalCollection()
        {
        }

        public DiagnosticStorageConditionRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IReferrableCollection Members

        /// <summary>
        /// Gets the element with the label shortName from the collection.
        /// </summary>
        /// <param name="shortName">The shortName of the object you requested.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // Asks each item in turn and returns the first non-null match. If two items' variation
            // points both know the same shortName, the earlier item wins. An empty collection
            // returns null.
            get
            {
                IAutosarReferrableObject result;
                foreach (IDiagnosticStorageConditionRefConditional item in this)
                {
                    result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion

        #region IList<IDiagnosticStorageConditionRefConditional> Members
        /// <summary>
        /// The item is stored first and then parented, so its ParentElement points at the
        /// collection and not at the element that owns the collection.
        /// </summary>
        public void Add(IDiagnosticStorageConditionRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates the item through the factory and adds it through Add, so the new item is
        /// parented like any other added item.
        /// </summary>
        public IDiagnosticStorageConditionRefConditional AddNew()
        {
            IDiagnosticStorageConditionRefConditional result = V4xxMain.Factory.CreateDiagnosticStorageConditionRefConditional();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Parents the item in the same way as Add after it is stored at the given index.
        /// </summary>
        public void Insert(int index, IDiagnosticStorageConditionRefConditional item)
        {

            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
    #endregion // DiagnosticStorageConditionRefConditionalCollection

    #region DiagnosticSupportInfoByte
    /// <summary>
    /// Stores Position and Size as text that is meant to hold positive integers. Both are checked
    /// on assignment but kept as strings.
    /// </summary>
    public class DiagnosticSupportInfoByte : AutosarObject, IDiagnosticSupportInfoByte
    {
        #region Fields

        /// <summary>
        /// Null means the element is absent. WriteElementsAsXml checks this field, not the
        /// property, to decide whether to write POSITION.
        /// </summary>
        private String _position;

        private String _size;

        #endregion // Fields

        #region Construct and Destruct

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosticSupportInfoByte()
        {
        }

        public DiagnosticSupportInfoByte(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Construct and Destruct

        #region Public Methods

        /// <summary>
        /// A value that fails CheckPositiveIntegerFacets sends a pattern-constraint message to the
        /// validator, but the value is stored anyway and nothing is thrown. The reported path is
        /// the nearest referrable ancestor's ElementPath followed by "/.../". For example,
        /// "/Pkg/Elem" becomes "/Pkg/Elem/.../". With no such ancestor, the ?. yields null and the
        /// path is just "/.../".
        /// </summary>
        public string Position
        {
            get
            {
                return _position;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                        "Position",
                        value));
                }
                _position = value;
            }
        }

        /// <summary>
        /// Checks its value in the same way as Position: failures are reported as a message and the
        /// value is still assigned.
        /// </summary>
        public string Size
        {
            get
            {
                return _size;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                        "Size",
                        value));
                }
                _size = value;
            }
        }
        #endregion // Public Methods

        #region IAutosarObjectBase Members

        /// <summary>
        /// Has no child objects, so it only visits itself and leaves the visitor's level counter
        /// unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

        }

        #endregion

        #region IReflective Members

        /// <summary>
        /// Static descriptor cache shared by all DiagnosticSupportInfoByte instances and filled on
        /// first access.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSupportInfoByte));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SUPPORT-INFO-BYTE";
                    _typeDescriptor.QualifiedName = "DiagnosticSupportInfoByte";
                    _typeDescriptor.Description = "This meta-class defines the support information (typically byte A) to declare the usability of the DataElements within the so-called packeted PIDs (e.g. PID$68).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSupportInfoByteHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSupportInfoByteHelper.TypeDescriptor.PropertyDescriptors["Position"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSupportInfoByteHelper.TypeDescriptor.PropertyDescriptors["Size"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Asks the base first. Returns Position or Size with found set to true even when the value
        /// is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            switch (propertyName)
            {
                case "Position":
                {
                    found = true;
                    return this.Position;
                }
                case "Size":
                {
                    found = true;
                    return this.Size;
                }
                default:
                {
                    found = false;
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// A value that is not a string becomes null through the "as" conversion. It still passes
        /// through the property setter, so it is checked and reported there.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Position":
                    {
                        this.Position = value as String;
                        return true;
                    }
                case "Size":
                    {
                        this.Size = value as String;
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// An empty string is not null, so it is written as an empty POSITION or SIZE element. Only
        /// null leaves the element out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this._position != null)
            {
                xmlWriter.WriteStartElement("POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Position);
                xmlWriter.WriteEndElement();
            }
            if (this._size != null)
            {
                xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Size);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// POSITION must come before SIZE, as in WriteElementsAsXml.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION")
            {
                // An empty element such as <POSITION/> has no text node, so the property keeps its
                // current value and the reader only steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the element's text. CheckTextNode checks the node before
                    // ReadContentAsString reads the text, which stops at the end tag. The
                    // following Read then moves past that end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION");
                    this.Position = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE");
                    this.Size = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }

    #endregion // DiagnosticSupportInfoByte

    #region DiagnosticTestIdentifier
    /// <summary>
    /// Holds two identifiers, Id and UasId, as positive-integer variation-point values. Each one is
    /// optional.
    /// </summary>
    public class DiagnosticTestIdentifier : AutosarObject, IDiagnosticTestIdentifier
    {
        #region Fields

        /// <summary>
        /// Is null until it is assigned, created with CreateId, or read from an ID element. It is
        /// cleared by DeleteChild.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _id;

        private IPositiveIntegerValueVariationPoint _uasId;

        #endregion // Fields

        #region Construct and Destruct

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosticTestIdentifier()
        {
        }

        public DiagnosticTestIdentifier(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Construct and Destruct

        #region Public Methods

        /// <summary>
        /// Only a non-null value is re-parented to this element. Assigning null just empties the
        /// field.
        /// </summary>
        public IPositiveIntegerValueVariationPoint Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IPositiveIntegerValueVariationPoint UasId
        {
            get
            {
                return this._uasId;
            }
            set
            {
                this._uasId = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing Id with a new factory-made value, parented through the setter.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateId()
        {
            this.Id = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.Id;
        }

        /// <summary>
        /// Replaces any existing UasId in the same way as CreateId.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateUasId()
        {
            this.UasId = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.UasId;
        }

        #endregion // Public Methods

        #region IAutosarObjectBase Members

        /// <summary>
        /// Visits Id and then UasId as children, using the same depth rule as the other element
        /// types here, and restores the counter afterwards.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Id != null) ((IAutosarObjectBase)this.Id).AcceptVisitor(visitor, "Id");
                if (this.UasId != null) ((IAutosarObjectBase)this.UasId).AcceptVisitor(visitor, "UasId");
            }
            visitor.CurrentLevel--;

        }

        #endregion

        #region IReflective Members

        /// <summary>
        /// Static descriptor cache shared by all DiagnosticTestIdentifier instances.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTestIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TEST-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticTestIdentifier";
                    _typeDescriptor.Description = "This meta-class represents the ability to create a diagnostic test identifier.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTestIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestIdentifierHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestIdentifierHelper.TypeDescriptor.PropertyDescriptors["UasId"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Asks the base first. Returns Id or UasId, which may be null, with found set to true.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            switch (propertyName)
            {
                case "Id":
                {
                    found = true;
                    return this.Id;
                }
                case "UasId":
                {
                    found = true;
                    return this.UasId;
                }
                default:
                {
                    found = false;
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// The "as" conversion turns a value of the wrong type into null, so a bad value clears the
        /// property and the method still reports success.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Id":
                {
                    this.Id = value as IPositiveIntegerValueVariationPoint;
                    return true;
                }
                case "UasId":
                {
                    this.UasId = value as IPositiveIntegerValueVariationPoint;
                    return true;
                }
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Passing null clears both Id and UasId. Passing the Id object clears only Id and returns
        /// early. Passing the UasId object falls through to the second check and clears UasId. Any
        /// other object is marked deleted and then causes an ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (this.Id == objectToBeDeleted))
            {
                this.Id = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.UasId == objectToBeDeleted))
            {
                this.UasId = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes ID before UAS-ID, the order ReadElementsFromXml expects. Each one is written only
        /// when it is non-null.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.Id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                this.Id.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.UasId != null)
            {
                xmlWriter.WriteStartElement("UAS-ID", XmlFormatHelpers.ArNamespaceUrl);
                this.UasId.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// ID has to come before UAS-ID. A UAS-ID that appears first is read, and an ID that
        /// follows it is then left unread by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
            {
                // A new value replaces any existing Id and is parented to this element before it
                // parses. The final Read moves the reader on to the next sibling.
                this.Id = this.CreateId();
                this.Id.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UAS-ID")
            {
                this.UasId = this.CreateUasId();
                this.UasId.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }

    #endregion // DiagnosticTestIdentifier

}
