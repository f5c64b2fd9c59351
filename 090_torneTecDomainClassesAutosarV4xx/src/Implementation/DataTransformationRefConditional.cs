/*
 * Models one data-transformation reference that may carry a variation point. It exposes both
 * through typed properties, a name-keyed property interface, a visitor walk, child deletion and
 * XML element reading and writing. The reference object is created lazily on first access and
 * cannot be replaced through SetPropertyValue. The variation point is optional, settable, and
 * reparented to this object whenever a non-null value is assigned. Writing and reading handle the
 * children after the base class has handled its own elements, in one fixed order: reference first,
 * variation point second. The input must follow that order. Short-name lookup delegates solely to
 * the variation point.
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
    public class DataTransformationRefConditional
        : AutosarObject, IDataTransformationRefConditional
    {

        /// <summary>
        /// Stays null until DataTransformationRef is first read; after that the same instance is
        /// returned on every read.
        /// </summary>
        private IDataTransformationObjectRef _dataTransformationRef;
        /// <summary>
        /// Null means no variation point is present; it is changed only through the VariationPoint
        /// setter, CreateVariationPoint, SetPropertyValue and DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;


        // Constructors ///////////////////////////////////////////////////////
        public DataTransformationRefConditional()
            : base()
        {

        }

        /// <summary>
        /// The parent is handed to the base class; the parameterless constructor leaves it to be
        /// set later, for example by a collection's Add.
        /// </summary>
        public DataTransformationRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        public IDataTransformationObjectRef DataTransformationRef
        {
            // Because this getter never returns null, the null checks in AcceptVisitor and
            // WriteElementsAsXml always pass; the writer instead skips the reference when its
            // TargetPath is null or empty.
            get
            {
                // Create DataTransformationRef on demand
                if (_dataTransformationRef == null)
                {
                    // References are created internally
                    _dataTransformationRef = new DataTransformationObjectRef(this);
                }
                return _dataTransformationRef;
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field; the variation point held before keeps its old
            // ParentElement.
            set
            {
                _variationPoint = value;
                // If value is not null, we have to set the parent element
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Only the variation point is searched, not the data-transformation reference, so with no
        /// variation point every name yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                    return this.VariationPoint[shortName];
                return null;
            }
        }

        #region Factory methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the shared factory, going
        /// through the setter so the new object is parented to this instance, and returns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion Factory methods

        /// <summary>
        /// Visits this node, then its children one level deeper; CurrentLevel is raised before the
        /// children and lowered after, so the caller sees it unchanged. With CurrentLevel 0 and
        /// MaxLevel 0 on entry, the level becomes 1 before the children are checked, so only this
        /// node is visited. A deleted node is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Reading DataTransformationRef here creates the reference if absent, so any walk deep
            // enough always reaches a reference object.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataTransformationRef != null)
                this.DataTransformationRef.AcceptVisitor(visitor, "DataTransformationRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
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
                    _typeDescriptor = new TypeDescriptor(typeof(DataTransformationRefConditional));
                    _typeDescriptor.XsdName = "DATA-TRANSFORMATION-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = @"DataTransformation";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";

                    // Chains to the base class descriptor; only the two properties this class
                    // declares are added below, reusing the descriptors already defined by the
                    // interface helpers.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTransformationRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region Properties

                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DataTransformationRef"]);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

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
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;

            switch (propertyName)
            {

                case "DataTransformationRef":
                    found = true;
                    return this.DataTransformationRef;

                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;

                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Returns true once the base or a local property accepts the value and false for unknown
        /// names. DataTransformationRef always throws because the reference object can only be
        /// edited in place.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {

                case "DataTransformationRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DataTransformationRefConditional.DataTransformationRef' is readonly.");

                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the as cast and
                    // clears the variation point.
                    this.VariationPoint = (value as IVariationPoint);
                    return true;


                default:
                    return false;
            }
        }

        // Child Handling //////////////////////////////////////////////////
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            // Before detaching, the child is told to delete all of its own children (a null
            // argument) and is flagged deleted, so later visitor walks skip it.
            if (objectToBeDeleted != null)
            {
                // Virtually remove optional non collection property (set the reference to null)
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;

            }
            // Only the variation point can be detached here; a null argument clears it as well.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base-class elements are written first, then the reference and the variation point, each
        /// wrapped in its own element in the AUTOSAR namespace.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);


            // A reference without a target path is omitted, so a freshly created, still empty
            // reference produces no element.
            if ((this.DataTransformationRef != null) && (!string.IsNullOrEmpty(this.DataTransformationRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DATA-TRANSFORMATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DataTransformationRef.WriteAsXml(xmlWriter);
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
        /// Runs after the base class has read its elements; each optional element is read only if
        /// it is the current node, so an out-of-order element is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TRANSFORMATION-REF"))
            {
                (DataTransformationRef as IXmlFormat).ReadFromXml(xmlReader);
                // Moves past the element's end so the next check sees the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already attaches a new, parented variation point, which is
                // then filled from the XML.
                this.VariationPoint = CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
