/*
 * Models an identifiable container of data transformations and transformation technologies that
 * may also carry a variation point. Both child collections are created lazily with this object as
 * parent. The inherited identity members (short-name fragments, long name, description, admin
 * data, introduction, annotations) come from the base class. Short-name lookup, the visitor walk,
 * deletion and XML output each go through the members in their own fixed sequence. XML reading
 * expects the variation point and then the two collections, after the base class has read its
 * elements. Property access by name falls back to the base class before handling the three members
 * declared here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

///////////////////////////////////////////////////////////////////////////////
// This is generated code - do not modify
///////////////////////////////////////////////////////////////////////////////

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DataTransformationSet
        : AutosarIdentifiableObject, IDataTransformationSet
    {

        /// <summary>
        /// Null when no variation point is present; unlike the two collections it is not created on
        /// demand.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Both collection fields stay null until their property is first read, and then hold the
        /// same instance for the object's lifetime.
        /// </summary>
        private IDataTransformationCollection _dataTransformations;
        private ITransformationTechnologyCollection _transformationTechnologys;


        // Constructors ///////////////////////////////////////////////////////
        public DataTransformationSet()
            : base()
        {

        }

        public DataTransformationSet(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// Passes the short name to the base class, giving a named element that has no parent yet.
        /// </summary>
        public DataTransformationSet(string shortName)
            : base(shortName)
        {

        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field; the previous variation point's ParentElement
            // is left unchanged.
            set
            {
                _variationPoint = value;
                // If value is not null, we have to set the parent element
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IDataTransformationCollection DataTransformations
        {
            // Never returns null, which is why the visitor and the writer test Count rather than
            // null.
            get
            {
                // Create DataTransformations on demand
                if (_dataTransformations == null)
                {
                    _dataTransformations = new DataTransformationCollection(this);
                }
                return _dataTransformations;
            }
        }

        public ITransformationTechnologyCollection TransformationTechnologys
        {
            // Same lazy pattern as DataTransformations: the first read creates an empty collection
            // parented to this object.
            get
            {
                // Create TransformationTechnologys on demand
                if (_transformationTechnologys == null)
                {
                    _transformationTechnologys = new TransformationTechnologyCollection(this);
                }
                return _transformationTechnologys;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the own collections first, then description, admin data, introduction,
            // annotations and the variation point last, returning the first non-null hit. For
            // example, a name found in both DataTransformations and Annotations resolves to the
            // DataTransformations entry. Reading the collection properties here creates them if
            // needed. Short-name fragments and long name are not searched.
            get
            {
                IAutosarReferrableObject referrableObject;
                referrableObject = DataTransformations[shortName];
                if (referrableObject != null)
                    return referrableObject;
                referrableObject = TransformationTechnologys[shortName];
                if (referrableObject != null)
                    return referrableObject;
                if (this.Desc != null)
                {
                    referrableObject = this.Desc[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                if (this.AdminData != null)
                {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                if (this.Introduction != null)
                {
                    referrableObject = this.Introduction[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                    return referrableObject;
                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                return null;
            }
        }

        #region Factory methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the shared factory, going
        /// through the setter so it is parented to this object, and returns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion Factory methods

        /// <summary>
        /// Visits this node, then each present child one level deeper: inherited identity members
        /// first, then the variation point and the two collections. Null members and empty
        /// collections are skipped, and a deleted node is skipped with its whole subtree. If each
        /// child restores CurrentLevel as this method does, the level is the same at every check,
        /// so either all present children are visited or none.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Reading Count through the property creates an empty collection if none existed yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataTransformations.Count > 0)
                this.DataTransformations.AcceptVisitor(visitor, "DataTransformations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TransformationTechnologys.Count > 0)
                this.TransformationTechnologys.AcceptVisitor(visitor, "TransformationTechnologys");
            visitor.CurrentLevel--;
        }

        #region Type Descriptor
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in a static field shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DataTransformationSet));
                    _typeDescriptor.XsdName = "DATA-TRANSFORMATION-SET";
                    _typeDescriptor.QualifiedName = @"DataTransformationSet";
                    _typeDescriptor.Description = @"This element is the system wide container of DataTransformations which represent transformer chains.";
                    _typeDescriptor.RecommendedPackage = @"DataTransformationSets";

                    // Chains to the identifiable base descriptor; the ten realized interface
                    // descriptors follow, and only the three properties this class declares are
                    // added, reused from the helper descriptors.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTransformationSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region Properties

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationSetHelper.TypeDescriptor.PropertyDescriptors["DataTransformations"]);

                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationSetHelper.TypeDescriptor.PropertyDescriptors["TransformationTechnologys"]);

                    #endregion Properties

                }
                return _typeDescriptor;
            }
        }
        #endregion Type Descriptor

        // Type Handling //////////////////////////////////////////////////
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        // Property Handling //////////////////////////////////////////////
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it recognises never reaches this switch.
            // Asking for either collection by name creates it if absent; found tells an unknown
            // name apart from a null VariationPoint.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;

            switch (propertyName)
            {

                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "DataTransformations":
                    found = true;
                    return this.DataTransformations;
                case "TransformationTechnologys":
                    found = true;
                    return this.TransformationTechnologys;

                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Returns true once the base or a local property accepts the value and false for unknown
        /// names. For a collection, the current contents are cleared and then each element of the
        /// given sequence is added in order, replacing rather than merging the old contents.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {

                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the as cast and
                    // clears the variation point.
                    this.VariationPoint = (value as IVariationPoint);
                    return true;

                case "DataTransformations":
                    this.DataTransformations.Clear();
                    foreach (IDataTransformation item in (value as System.Collections.Generic.IEnumerable<IDataTransformation>))
                    {
                        this.DataTransformations.Add(item);
                    }
                    return true;

                case "TransformationTechnologys":
                    this.TransformationTechnologys.Clear();
                    foreach (ITransformationTechnology item in (value as System.Collections.Generic.IEnumerable<ITransformationTechnology>))
                    {
                        this.TransformationTechnologys.Add(item);
                    }
                    return true;

                default:
                    return false;
            }
            return false;
        }

        // Child Handling //////////////////////////////////////////////////
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes all of its own children (a null argument) and is flagged
            // deleted, so visitor walks skip it from then on.
            if (objectToBeDeleted != null)
            {
                // Virtually remove optional non collection property (set the reference to null)
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;

            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members receive the object itself to remove one entry, or null to
                // empty the collection completely.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted as IAutosarObjectBase);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued members are detached by clearing the reference, as with LongName
                // here.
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted as IAutosarObjectBase);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The as cast yields null for an object of another type, so the Contains test is only
            // meant to match actual transformations here; the null-argument case is handled by the
            // first operand.
            if (objectToBeDeleted == null || this.DataTransformations.Contains(objectToBeDeleted as IDataTransformation))
            {
                this.DataTransformations.DeleteChild(objectToBeDeleted as IAutosarObjectBase);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TransformationTechnologys.Contains(objectToBeDeleted as ITransformationTechnology))
            {
                this.TransformationTechnologys.DeleteChild(objectToBeDeleted as IAutosarObjectBase);
                return;
            }

            // Reached only by a non-null object that matched none of the members above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base-class elements come first, then the variation point and the two collections. Each
        /// collection is wrapped in a plural element holding one singular element per item and is
        /// omitted when empty. For example, two transformations yield one DATA-TRANSFORMATIONS
        /// element containing two DATA-TRANSFORMATION elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);


            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DataTransformations.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TRANSFORMATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Every item must be an instance of the concrete DataTransformation class, since
                // the foreach casts each element to it.
                foreach (DomainClasses.Autosar.V4xx.Implementation.DataTransformation item in this.DataTransformations)
                {
                    xmlWriter.WriteStartElement("DATA-TRANSFORMATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TransformationTechnologys.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-TECHNOLOGYS", XmlFormatHelpers.ArNamespaceUrl);
                // As above, every item must be the concrete TransformationTechnology class because
                // of the foreach cast.
                foreach (DomainClasses.Autosar.V4xx.Implementation.TransformationTechnology item in this.TransformationTechnologys)
                {
                    xmlWriter.WriteStartElement("TRANSFORMATION-TECHNOLOGY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Runs after the base class has read its elements and expects the reader on the next
        /// child. Each of the three optional elements is read only if it is the current node, so
        /// they must appear in the order the writer uses.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TRANSFORMATIONS"))
            {
                // A self-closing DATA-TRANSFORMATIONS element has no children and no end tag, so
                // only the Read after this block is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching end tag. Each DATA-TRANSFORMATION element becomes a
                    // new entry from AddNew and is filled from the XML. Any other node is passed
                    // to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TRANSFORMATION"))
                        {
                            (this.DataTransformations.AddNew(null) as IXmlFormat).ReadFromXml(xmlReader);
                            // Steps past the item's end so the loop sees the next sibling.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-TRANSFORMATIONS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TRANSFORMATIONS");
                        }
                    }
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSFORMATION-TECHNOLOGYS"))
            {
                // Same pattern as DATA-TRANSFORMATIONS: a self-closing element skips the loop and
                // is stepped over by the single Read after this block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each TRANSFORMATION-TECHNOLOGY element becomes a new entry from AddNew
                        // and is filled from the XML; the loop ends at the matching end tag.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSFORMATION-TECHNOLOGY"))
                        {
                            (this.TransformationTechnologys.AddNew(null) as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TRANSFORMATION-TECHNOLOGYS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-TECHNOLOGYS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
