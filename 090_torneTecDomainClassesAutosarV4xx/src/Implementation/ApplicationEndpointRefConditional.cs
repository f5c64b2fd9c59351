/*
 * Pairs an application endpoint reference with an optional variation point. The reference object
 * is created on first access, owned by this object and never replaced, so callers change it in
 * place rather than assigning a new one. The variation point can be created, replaced or deleted,
 * and whenever it is assigned it is re-parented to this object. XML reading and writing handle the
 * two child elements in a fixed order: APPLICATION-ENDPOINT-REF, then VARIATION-POINT. The visitor
 * descends into both children within the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ApplicationEndpointRefConditional : AutosarObject, IApplicationEndpointRefConditional
    {
        #region Fields

        /// <summary>
        /// Created lazily with this object as parent; no setter replaces it.
        /// </summary>
        private IApplicationEndpointObjectRef _applicationEndpointRef;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        public ApplicationEndpointRefConditional()
        {
        }

        public ApplicationEndpointRefConditional(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion // Constructors

        #region IApplicationEndpointRefConditional Members

        public IApplicationEndpointObjectRef ApplicationEndpointRef
        {
            get
            {
                if (_applicationEndpointRef == null)
                {
                    // Because of this lazy creation the getter never returns null, so any read
                    // (visiting, writing or lookups) instantiates the reference.
                    _applicationEndpointRef = new ApplicationEndpointObjectRef(this);
                }

                return _applicationEndpointRef;
            }
        }
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
                _variationPoint = value;
                // Links the new variation point back to this owner so ancestor lookups from it
                // reach this object.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion // IApplicationEndpointRefConditional Members

        #region IAutosarReferrableObject Members

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookups search only the variation point; the endpoint reference is
                // not searched.
                return (VariationPoint != null) ? VariationPoint[shortName] : null;
            }
        }

        #endregion // IAutosarReferrableObject Members

        #region IApplicationEndpointRefConditional Members

        /// <inheritdoc />
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so any previous variation point is replaced and
            // the new one gets this object as parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        #endregion // IApplicationEndpointRefConditional Members

        #region IAutosarObjectBase Members

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // avoid double visiting of removed objects
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Children are visited one level deeper. For example, a visitor entering at level 0
            // with MaxLevel 0 visits this object but neither child, because 1 <= 0 fails.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ApplicationEndpointRef != null))
                ApplicationEndpointRef.AcceptVisitor(visitor, "ApplicationEndpointRef");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // Restores the level so that siblings visited after this object see the same depth.
            visitor.CurrentLevel--;
        }

        #endregion // IAutosarObjectBase Members

        #region Type Descriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationEndpointRefConditional));
                    _typeDescriptor.XsdName = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "ApplicationEndpoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    //Add listed interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    //Add inherited listed property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ApplicationEndpointRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Property serialization

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return baseResult;

            switch (propertyName)
            {
                case "ApplicationEndpointRef":
                    found = true;
                    return ApplicationEndpointRef;

                case "VariationPoint":
                    found = true;
                    return VariationPoint;
            }

            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "ApplicationEndpointRef":
                    // The reference is read-only through name-based access; callers must change
                    // the existing ApplicationEndpointRef object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationEndpointRefConditional.ApplicationEndpointRef' is readonly.");

                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Cascades first: the child is asked to clear its own children (null means all of
            // them) and is flagged as deleted before this object drops it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument, or the variation point itself, clears the variation point; any
            // other object, including the endpoint reference, throws.
            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Property serialization

        #region IXmlFormat Members

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Complex element
            if ((ApplicationEndpointRef != null) && !string.IsNullOrEmpty(ApplicationEndpointRef.TargetPath))
            {
                // The reference is written only when TargetPath is non-empty, so an untouched
                // lazily created reference produces no element.
                xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ApplicationEndpointRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Complex element
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Optional children must appear in schema order. Each block consumes its element only
            // if the reader is positioned on it, then Read() moves past its end tag so the next
            // check sees the following sibling.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF"))
            {
                ApplicationEndpointRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // The variation point is created and parented before its content is read, so the
                // reading code already has its owner.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion // IXmlFormat Members
    }
}
