/*
 * Represents one value-side security-event report instance as an identifiable element. It holds an
 * optional variation point, an ordered collection of context-data-element identifications, a flat
 * reference to a referrable element, a string Id checked against positive-integer facets, and an
 * optional instance reference. Single children are attached by pointing their ParentElement at
 * this object. The collection and the flat reference are created on first read, so their getters
 * never return null. The short-name indexer, the visitor, DeleteChild and the XML writer and
 * reader each walk these children after the inherited members. Generic code reaches them through
 * name-based property access and a lazily built static type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;


    ///<summary>
    ///This class shall be used to provide information for the identification of security-event context data on the value side. [LifeCycleStatus = CANDIDATE!!!]
    ///</summary>
    public class SecurityEventReportInstanceValue : AutosarIdentifiableObject, ISecurityEventReportInstanceValue
    {
        #region Fields
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until ContextDataElementIdentifications is first read, which then creates it
        /// with this object as owner.
        /// </summary>
        private ISecurityEventContextDataElementRefConditionalCollection _contextDataElementIdentifications;
        /// <summary>
        /// Created on first read of FlatObjectRef, like the collection above. Nothing replaces it
        /// afterwards, since SetPropertyValue refuses this name.
        /// </summary>
        private IReferrableObjectRef _flatObjectRef;
        /// <summary>
        /// Kept as text. The setter checks it but stores it even when the check fails.
        /// </summary>
        private string _id;
        private IAnyInstanceRef _objectIref;
        #endregion // Fields

        #region Constructors
        ///<summary>
        ///Default constructor for non-containment relation.
        ///</summary>
        public SecurityEventReportInstanceValue()
        {
        }

        ///<summary>
        ///Constructor for containment relation.
        ///</summary>
        public SecurityEventReportInstanceValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        ///<summary>
        ///Constructor that takes also the short name.
        ///</summary>
        public SecurityEventReportInstanceValue(string shortName)
            : base(shortName)
        {
        }
        #endregion // Constructors

        #region IHasVariationPoint Members

        ///<summary>
        ///Optional association to a dedicated element, which allows configuring variable information for the intended variants. If this association is used, the variation point element represents a general type of variation (e.g. source code variation at compile time). In order to avoid creating a VariationPoint for each property, this association together with the class VariationPoint allows defining a common variation point which is valid within the EObject (defaults to containment = false). [atpSplitable; atpVariation; atp.Splitkey=variationPoint]
        ///</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning null clears the field without touching the previous child. A non-null
            // value is adopted by pointing its ParentElement at this object.
            set
            {
                _variationPoint = value;
                if (!(value is null))
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion // IHasVariationPoint Members

        #region ISecurityEventReportInstanceValue Members

        ///<summary>
        ///All SECURITY-EVENT-REPORT-CONTEXT-DATA-ELEMENT to be used on value side. Only these may be addressed from a BSW sender. [ordered]
        ///</summary>
        public ISecurityEventContextDataElementRefConditionalCollection ContextDataElementIdentifications
        {
            get
            {
                //Build aggregation on demand 
                if (_contextDataElementIdentifications is null)
                {
                    // Because creation happens here, any read of the property creates an empty
                    // collection, including reads from the indexer, the visitor and the writer.
                    _contextDataElementIdentifications = new SecurityEventContextDataElementRefConditionalCollection(this);
                }
                return _contextDataElementIdentifications;
            }
        }

        ///<summary>
        ///Reference to a Referrable element. This reference has the following restrictions: * In case of an intertype-reference (referring from FlatInstanceDescriptor to IdentifiablesubClasses) the attribute must refer to a ReferrableInstance. * In case of an intratype-reference (referring from FlatMapEntrys to other FlatMapEntrys) the attribute shall refer to an element of exactly the same type. When using this attribute, instanceRef shall not be used.
        ///</summary>
        public IReferrableObjectRef FlatObjectRef
        {
            get
            {
                //Build reference on demand
                if (_flatObjectRef is null)
                {
                    // The getter therefore never returns null, so the null checks on FlatObjectRef
                    // elsewhere always pass. Whether it is written depends on its TargetPath.
                    _flatObjectRef = new ReferrableObjectRef(this);
                }
                return _flatObjectRef;
            }
        }

        ///<summary>
        ///The 1-based index number identifies the value-side instance of the mentioned SecurityEventReportInstance. It represents the one and only name of the instance within the MSR model. [atp.Status=candidate]
        ///</summary>
        public string? Id
        {
            get
            {
                return _id;
            }
            set
            {
                // A failed facet check is reported to the validator as a pattern-constraint
                // message carrying the element path and property name. The value is not rejected.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value, null));
                }
                _id = value;
            }
        }

        ///<summary>
        ///Reference to a InstanceRef element. This is used to reference to a value of non-referrable element.
        ///</summary>
        public IAnyInstanceRef ObjectIref
        {
            get
            {
                return _objectIref;
            }
            // Same adoption rule as VariationPoint: a non-null instance reference gets this object
            // as its parent.
            set
            {
                _objectIref = value;
                if (!(value is null))
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion // ISecurityEventReportInstanceValue Members

        #region IAutosarObject Members

        ///<summary>
        ///Referrable child object by short name.
        ///</summary>
        public override IAutosarReferrableObject? this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: description, admin data, introduction,
                // annotations, variation point, identifications, then the instance reference. The
                // first non-null match wins, so when two children share a short name, the one
                // earlier in this order is returned.
                if (!(Desc is null))
                {
                    IAutosarReferrableObject? refObject = ((IAutosarObject)Desc)[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                if (!(this.AdminData is null))
                {
                    IAutosarReferrableObject? refObject = ((IAutosarObject)this.AdminData)[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                if (!(Introduction is null))
                {
                    IAutosarReferrableObject? refObject = ((IAutosarObject)Introduction)[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                {
                    // Annotations is indexed directly, without the null check the single children
                    // get.
                    IAutosarReferrableObject? refObject = Annotations[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                if (!(this.VariationPoint is null))
                {
                    IAutosarReferrableObject? refObject = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }

                {
                    // Reading the collection here creates it if it did not exist yet.
                    IAutosarReferrableObject? refObject = ContextDataElementIdentifications[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                if (!(ObjectIref is null))
                {
                    IAutosarReferrableObject? refObject = ((IAutosarObject)ObjectIref)[shortName];
                    if (!(refObject is null))
                    {
                        return refObject;
                    }
                }
                // Null when no searched child yields a match.
                return null;
            }
        }
        #endregion // IAutosarObject Members

        #region Ctrs
        ///<summary>
        ///Ctr for MultiplicityOne/ZeroOrOne Containment relation.
        ///</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the property setter, so the new variation point gets
            // this object as parent and replaces any earlier one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        ///<summary>
        ///Ctr for MultiplicityOne/ZeroOrOne Containment relation.
        ///</summary>
        public IAnyInstanceRef CreateObjectIref()
        {
            // Goes through the ObjectIref setter, so the new instance reference is adopted and
            // replaces any earlier one.
            ObjectIref = V4xxMain.Factory.CreateAnyInstanceRef();
            return ObjectIref;
        }
        #endregion // Ctrs

        #region IAutosarObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with all of its children.
            if (IsDeleted)
            {
                return;
            }
            // Visit myself
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end. Each child is
            // visited only while the raised level is at most MaxLevel. For example, CurrentLevel 0
            // and MaxLevel 0 give level 1 here, so this object is visited but none of its children
            // are.
            visitor.CurrentLevel++;
            // visit content of object
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(LongName is null))
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(Desc is null))
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(this.AdminData is null))
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(Introduction is null))
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(this.VariationPoint is null))
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Count reads the collection and so creates it if needed. An empty collection is
                // not visited.
                if (ContextDataElementIdentifications.Count > 0)
                {
                    ContextDataElementIdentifications.AcceptVisitor(visitor, "ContextDataElementIdentifications");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter always creates FlatObjectRef, so it is visited even when it points
                // nowhere.
                if (!(FlatObjectRef is null))
                {
                    FlatObjectRef.AcceptVisitor(visitor, "FlatObjectRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (!(ObjectIref is null))
                {
                    ObjectIref.AcceptVisitor(visitor, "ObjectIref");
                }
            }
            // Restores the level so that sibling objects are visited at the depth the caller saw.
            visitor.CurrentLevel--;
        }
        #endregion // IAutosarObject Members

        #region TypeDescriptor
        /// <summary>
        /// Static and shared by all instances, built on the first access of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        ///<summary>
        ///Assigned type descriptor.
        ///</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                //Build TypeDescriptior on demand
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventReportInstanceValue))
                    {
                        XsdName = "SECURITY-EVENT-REPORT-INSTANCE-VALUE",
                        QualifiedName = "SecurityEventReportInstanceValue",
                        Description = "This class shall be used to provide information for the identification of security-event context data on the value side. [LifeCycleStatus = CANDIDATE!!!]",
                        RecommendedPackage = "SecurityEventReportInstanceValues",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "candidate"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
                    // Only this class's five own properties are listed. Their descriptors are
                    // taken from the interface helpers rather than built anew.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor.PropertyDescriptors["ContextDataElementIdentifications"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor.PropertyDescriptors["FlatObjectRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor.PropertyDescriptors["ObjectIref"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>
        ///Gets the type descriptor for the associated type.
        ///</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // TypeDescriptor

        #region IPropertyAccess Members

        ///<summary>
        ///Allows getting property values.
        ///</summary>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class names are resolved first and own names after them. A name matching none
            // leaves found false and returns null. Reading ContextDataElementIdentifications or
            // FlatObjectRef this way creates them if they did not exist.
            object? obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ContextDataElementIdentifications")
            {
                found = true;
                return ContextDataElementIdentifications;
            }
            if (propertyName == "FlatObjectRef")
            {
                found = true;
                return FlatObjectRef;
            }
            if (propertyName == "Id")
            {
                found = true;
                return this.Id;
            }
            if (propertyName == "ObjectIref")
            {
                found = true;
                return ObjectIref;
            }
            found = false;
            return null;
        }

        ///<summary>
        ///Allows setting property values.
        ///</summary>
        public override bool SetPropertyValue(string propertyName, object? value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // For the single children and Id, a wrongly typed value becomes null through the
            // as-cast. That clears the member instead of raising an error.
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ContextDataElementIdentifications")
            {
                // The collection is replaced wholesale, being emptied before the new items are
                // enumerated. value must be a non-null enumerable of
                // ISecurityEventContextDataElementRefConditional, or the enumeration throws with
                // the collection already emptied.
                ContextDataElementIdentifications.Clear();
                var enumerator = (value as IEnumerable<ISecurityEventContextDataElementRefConditional>)!.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ContextDataElementIdentifications.Add(item);
                }
                return true;
            }
            if (propertyName == "FlatObjectRef")
            {
                // The reference object cannot be swapped out; only the instance created by the
                // getter is ever used.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventReportInstanceValue.FlatObjectRef' is readonly.");
            }
            if (propertyName == "Id")
            {
                // Goes through the Id setter, so the facet check and its validator message run
                // here too.
                this.Id = value as string;
                return true;
            }
            if (propertyName == "ObjectIref")
            {
                this.ObjectIref = value as IAnyInstanceRef;
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
        {
            if (objectToBeDeleted is not null)
            {
                // The child's own descendants are deleted first and it is flagged as deleted
                // before being detached below, so visitors skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed by the collection's own DeleteChild, while single
                // children are detached by setting their property to null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || ContextDataElementIdentifications.Contains(objectToBeDeleted as ISecurityEventContextDataElementRefConditional))
            {
                ContextDataElementIdentifications.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is not null) return;
            }
            //Single Aggregation
            if (objectToBeDeleted is null || ObjectIref == objectToBeDeleted)
            {
                ObjectIref = null;
                return;
            }
            // Reached only when a non-null object matched no child branch.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IPropertyAccess Members

        #region Read/Write

        ///<summary>
        ///Writes the content of an object to an XML writer.
        ///</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // After the base class's elements, the children are written in a fixed order:
            // variation point, identifications, flat reference, id, instance reference.
            // ReadElementsFromXml expects them in this same order.
            base.WriteElementsAsXml(xmlWriter);
            // VARIATION-POINT
            if (!(this.VariationPoint is null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // CONTEXT-DATA-ELEMENT-IDENTIFICATIONS
            if (ContextDataElementIdentifications.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-DATA-ELEMENT-IDENTIFICATIONS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = ContextDataElementIdentifications.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete
                    // SecurityEventContextDataElementRefConditional, so the collection must hold
                    // only that class. The wrapper tag is written here and the item writes its own
                    // content.
                    SecurityEventContextDataElementRefConditional item = (SecurityEventContextDataElementRefConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // FLAT-OBJECT-REF
            if (!(FlatObjectRef is null) && !string.IsNullOrEmpty(FlatObjectRef.TargetPath))
            {
                // Written only when the reference has a non-empty TargetPath, so an unset
                // reference produces no element at all.
                xmlWriter.WriteStartElement("FLAT-OBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                FlatObjectRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The element is left out when Id is null. An Id that failed the facet check is still
            // written as stored.
            if (!(_id is null))
            {
                // ID
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Id);
                xmlWriter.WriteEndElement();
            }

            // OBJECT-IREF
            if (!(ObjectIref is null))
            {
                xmlWriter.WriteStartElement("OBJECT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ObjectIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        ///<summary>
        ///Reads the content of an object from an XML reader.
        ///</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional child is checked once, in write order, against the node the reader
            // stands on. After a child is read, Read moves past its end so the next check sees the
            // following sibling. An element out of this order is not picked up by these branches.
            base.ReadElementsFromXml(xmlReader);
            // VARIATION-POINT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property. The new child then reads its
                // own content from the current element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CONTEXT-DATA-ELEMENT-IDENTIFICATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-ELEMENT-IDENTIFICATIONS")
            {
                // An empty element has no children and no end tag, so only the Read after this
                // block is needed to pass it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF-CONDITIONAL")
                        {
                            // Each item tag adds a new collection member, which reads itself. The
                            // Read that follows steps past that item's end tag.
                            ContextDataElementIdentifications.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-DATA-ELEMENT-IDENTIFICATIONS")
                        {
                            break;
                        }
                        // Any other node inside the wrapper is handed to the shared handler, with
                        // the wrapper name for context.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATA-ELEMENT-IDENTIFICATIONS");
                    }
                }
                // Moves past the wrapper's end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }

            // FLAT-OBJECT-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLAT-OBJECT-REF")
            {
                // Reads into the reference created by the getter rather than into a new object.
                FlatObjectRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // ID
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader is moved onto the content and checked to be text before the value
                    // is read. The value goes through the Id setter, so facet validation also runs
                    // on load.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    this.Id = xmlReader.ReadContentAsString();
                }
                // Moves past the ID end tag, or past an empty ID element, which leaves Id
                // unchanged.
                xmlReader.Read();
            }

            // OBJECT-IREF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBJECT-IREF")
            {
                // Creates and attaches a fresh instance reference, replacing any earlier one,
                // before it reads its content.
                ObjectIref = CreateObjectIref();
                ObjectIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // Read/Write

    }
}
