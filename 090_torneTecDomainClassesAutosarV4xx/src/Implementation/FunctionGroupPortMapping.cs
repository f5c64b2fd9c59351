/*
 * Models one mapping element with an optional variation point, two lazily created object
 * references and one optional instance reference, on top of the identifiable base. Child objects
 * are linked back through their ParentElement when assigned, and the same set of children is
 * walked by the indexer, the visitor, property access, deletion and XML I/O. XML writing and
 * reading both go through the base first and then handle the four children in one fixed order, so
 * the reader depends on elements arriving in that order. Type metadata is built once, on first
 * use, into a static descriptor that every instance shares.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds four children to the inherited identifiable members; every traversal below visits
    /// inherited children before these four.
    /// </summary>
    public class FunctionGroupPortMapping : AutosarIdentifiableObject,
        IFunctionGroupPortMapping
    {
        #region Fields

        /// <summary>
        /// Optional; stays null until assigned directly, through CreateVariationPoint, or while
        /// reading XML.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of FunctionGroupRef, so code that reads the property always gets
        /// an object, even if it has no target.
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRef _functionGroupRef;
        /// <summary>
        /// Created on first read of ProcessRef, in the same way as the function group reference.
        /// </summary>
        IProcessObjectRef _processRef;
        /// <summary>
        /// Optional like the variation point; CreateRPortPrototypeInExecutableIref replaces it with
        /// a new factory instance.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        /// <summary>
        /// Static, so one descriptor serves every instance; it is filled in by the TypeDescriptor
        /// getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FunctionGroupPortMapping class.
        /// </summary>
        public FunctionGroupPortMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FunctionGroupPortMapping class.
        /// </summary>
        /// <param name="parent">The parent element in the object hierarchy.</param>
        public FunctionGroupPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FunctionGroupPortMapping class.
        /// </summary>
        /// <param name="shortName">The short name of the instance.</param>
        public FunctionGroupPortMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IFunctionGroupPortMapping Members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field; the previously held object keeps whatever
                // ParentElement it had.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IModeDeclarationGroupPrototypeObjectRef FunctionGroupRef
        {
            get
            {
                // Reading the property creates the reference, so the visitor, GetPropertyValue and
                // the XML writer all create it as a side effect.
                if (_functionGroupRef == null)
                {
                    _functionGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _functionGroupRef;
            }
        }

        public IProcessObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                // Unlike the two reference properties this one is not created on demand and can
                // return null.
                return _rPortPrototypeInExecutableIref;
            }
            set
            {
                _rPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IFunctionGroupPortMapping Methods

        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object gets this mapping as its parent and
            // replaces any variation point held before.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Indexer

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first hit: Desc,
                // AdminData, Introduction, Annotations, then VariationPoint. LongName,
                // ShortNameFragments and the three references are not searched, so a name defined
                // only inside them gives null here.
                IAutosarReferrableObject found;

                if (Desc != null)
                {
                    found = Desc[shortName];
                    if (found != null) { return found; }
                }

                if (AdminData != null)
                {
                    found = AdminData[shortName];
                    if (found != null) { return found; }
                }

                if (Introduction != null)
                {
                    found = Introduction[shortName];
                    if (found != null) { return found; }
                }

                // Annotations is used without a null check, unlike the single-valued children
                // above.
                found = Annotations[shortName];
                if (found != null) { return found; }

                if (VariationPoint != null)
                {
                    found = VariationPoint[shortName];
                    if (found != null) { return found; }
                }

                return null;
            }
        }

        #endregion

        #region IAutosarObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped as a whole: neither it nor any of its children reach
            // the visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised after this object is visited, so children are compared at one
            // level deeper. Example: with MaxLevel 0 the mapping itself is visited, the level
            // becomes 1, every 1 <= 0 test fails and no child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are passed on only when they hold entries; single children only when
                // set.
                if (ShortNameFragments.Count>0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count>0)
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
                // Reading FunctionGroupRef creates it if it was missing, so this test passes every
                // time and the reference is visited even when it has no target.
                if (FunctionGroupRef != null)
                {
                    FunctionGroupRef.AcceptVisitor(visitor, "FunctionGroupRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RPortPrototypeInExecutableIref != null)
                {
                    RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
                }
            }
            // Restores the level the caller had, so sibling objects visited after this one are
            // measured from the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Static Members

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only on the first read; later reads return the cached instance unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FunctionGroupPortMapping));
                    _typeDescriptor.XsdName = "FUNCTION-GROUP-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "FunctionGroupPortMapping";
                    _typeDescriptor.Description = "This class is used to associate a PortPrototype typed by a StateClientInterface with the actual function group to which the state changes communicated over the PortPrototype shall apply. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "FunctionGroupPortMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // Lists every interface descriptor this type is reported to realize, including
                    // inherited ones, so lookups by interface can match this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionGroupPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Reuses the property descriptor objects owned by the interface helpers
                    // instead of creating new ones, so only these four own properties are added
                    // here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionGroupPortMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionGroupPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionGroupPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region IAutosarObject GetType

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so each instance reports the same metadata
            // object.
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject GetValue, SetValue, DeleteChild

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            {
                // Inherited property names are answered by the base first; a name the base
                // resolves never reaches the switch below.
                object value = base.GetPropertyValue(propertyName, ref found);
                if (found) { return value; }
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                // Reading this property creates the reference if it was missing, like the getter
                // itself.
                case "FunctionGroupRef":
                    found = true;
                    return FunctionGroupRef;
                case "ProcessRef":
                    found = true;
                    return ProcessRef;
                case "RPortPrototypeInExecutableIref":
                    found = true;
                    return RPortPrototypeInExecutableIref;
                default:
                    // Unknown names report found as false and return null, so callers must check
                    // found to tell this apart from a property that exists but is null.
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base; only when it declines is the name matched
            // here.
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of the wrong type into null, so passing, for
                    // example, a string clears the variation point and still returns true.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "FunctionGroupRef":
                    // The two lazily created references have no setter, so setting them by name
                    // throws instead of replacing the object.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionGroupPortMapping.FunctionGroupRef' is readonly.");
                case "ProcessRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionGroupPortMapping.ProcessRef' is readonly.");
                case "RPortPrototypeInExecutableIref":
                    RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                    return true;
                default:
                    // Returning false tells the caller that no property with this name exists on
                    // this type or its base.
                    return false;
            }
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted!=null)
            {
                // Passing null makes the child delete all of its own children before it is marked
                // deleted and detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!=null) return;
            }

            // Single children are matched by reference identity, so only the exact object held in
            // the slot is removed.
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted!=null) return;
            }

            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted!=null) return;
            }

            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted!=null) return;
            }

            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted!=null) return;
            }

            // The cast with as turns a non-annotation into null before the Contains test, so for
            // other types this branch depends only on the null case.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!=null) return;
            }

            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted!=null) return;
            }

            // This is the last branch, so it returns for both a null argument and a match;
            // FunctionGroupRef and ProcessRef have no branch of their own.
            if (objectToBeDeleted == null || (RPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                RPortPrototypeInExecutableIref = null;
                return;
            }

        // Reached only when a non-null object matched none of the branches above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Methods

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param> 
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its elements first, so the four children below always follow the
            // inherited elements in the output.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty; the lazily created but
            // unset references produce no element.
            if (FunctionGroupRef != null && !string.IsNullOrEmpty(FunctionGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FUNCTION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                FunctionGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RPortPrototypeInExecutableIref != null)
            {
                // Each child writes only its content; the enclosing element and its namespace are
                // written here around it.
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements of the current XML element from the XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param> 
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements and is expected to leave the reader on the first
            // element it does not handle.
            base.ReadElementsFromXml(xmlReader);

            // Each child is optional and is checked only once, in the order the writer uses, so an
            // element that arrives out of that order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new object; the assignment
                // stores the same instance again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on so the next check looks at what follows this
                // element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-GROUP-REF")
            {
                // Reads into the existing or newly created reference instead of replacing it,
                // since this property has no setter.
                FunctionGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // A new instance is created for each read, replacing any instance reference set
                // before reading.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #region IFunctionGroupPortMapping Members

        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            // Goes through the setter, so the factory object is parented to this mapping and
            // replaces any earlier instance reference.
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        #endregion
    }
}
