/*
 * Models one conditional entry that pairs a reference to a timing-config object with an optional
 * variation point. The reference is created lazily and cannot be replaced, while the variation
 * point can be assigned, created or deleted. XML reading and writing, the visitor walk and
 * name-based property access all let the base class act first, then handle the reference and then
 * the variation point, in that order. Short-name lookup goes only through the variation point. A
 * static type descriptor, built on first use, describes the element's XML name, base type,
 * interfaces and its two properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipSdClientEventGroupTimingConfigRefConditional : AutosarObject, ISomeipSdClientEventGroupTimingConfigRefConditional, IHasVariationPoint
    {
        /// <summary>
        /// Stays null until the property getter first runs. It has no setter, so the instance built
        /// then is kept for the life of the element.
        /// </summary>
        private ISomeipSdClientEventGroupTimingConfigObjectRef _someipSdClientEventGroupTimingConfigRef;
        private IVariationPoint _variationPoint;

        #region Constructors

        public SomeipSdClientEventGroupTimingConfigRefConditional() { }

        public SomeipSdClientEventGroupTimingConfigRefConditional(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion

        #region ISomeipSdClientEventGroupTimingConfigRefConditional Members

        /// <summary>
        /// The first read builds the reference with this element as its parent, and every later
        /// read returns that same instance. Because of this, the null checks on it in AcceptVisitor
        /// and WriteElementsAsXml always pass.
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfigObjectRef SomeipSdClientEventGroupTimingConfigRef
        {
            get
            {
                if (_someipSdClientEventGroupTimingConfigRef == null)
                    _someipSdClientEventGroupTimingConfigRef = new SomeipSdClientEventGroupTimingConfigObjectRef(this);

                return _someipSdClientEventGroupTimingConfigRef;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // The assigned variation point is re-parented to this element. Assigning null only
            // clears the field and does not change the parent of the one it replaces.
            set
            {
                _variationPoint = value;

                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Only the variation point is searched; the reference is never consulted. With no
        /// variation point, every short name gives null.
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

        /// <summary>
        /// Any existing variation point is replaced. Going through the setter makes this element
        /// the new one's parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint ()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
			return this.VariationPoint;
		}


        #endregion

        /// <summary>
        /// A deleted element and all its children are skipped. For example, with MaxLevel 0 the
        /// element is visited, the level becomes 1, and both children are skipped because 1 &gt; 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

            visitor.Visit(this, role);

            // Raising the level before visiting the children puts them one level deeper, so
            // MaxLevel limits how far down the walk goes.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SomeipSdClientEventGroupTimingConfigRef != null)
                    this.SomeipSdClientEventGroupTimingConfigRef.AcceptVisitor(visitor, "SomeipSdClientEventGroupTimingConfigRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level this call started with, so the caller's later siblings are
            // visited at the correct depth.
            visitor.CurrentLevel--;
        }

        #region Meta-Model Information

        /// <summary>
        /// Built once, on the first read of TypeDescriptor, and shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdClientEventGroupTimingConfigRefConditional));
                    _typeDescriptor.XsdName = "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfig";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientEventGroupTimingConfigRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The interface helpers' property descriptors are reused, looked up by
                    // property name. The names here must match the names in those helpers.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SomeipSdClientEventGroupTimingConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence.
        /// An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found == true)
                return value;

            if (propertyName == "SomeipSdClientEventGroupTimingConfigRef")
            {
                found = true;
                return this.SomeipSdClientEventGroupTimingConfigRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The base class handles its own names first. The reference name throws because that
        /// property cannot be set. For VariationPoint, a value that is not an IVariationPoint
        /// becomes null through the 'as' cast and clears the property, yet true is still returned.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "SomeipSdClientEventGroupTimingConfigRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipSdClientEventGroupTimingConfigRefConditional.SomeipSdClientEventGroupTimingConfigRef' is readonly.");

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The child's own children are deleted first through DeleteChild(null), then the child is
        /// marked deleted. Passing null, or the current variation point, clears VariationPoint. Any
        /// other object is marked deleted before the exception is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region File I/O

        /// <summary>
        /// Writes this element's sub-elements in XML format.
        ///
        /// Sub-elements shall start with an XmlStartElement.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference with an empty or null target path writes nothing, so an unset reference
            // leaves no XML element.
            if (this.SomeipSdClientEventGroupTimingConfigRef != null && string.IsNullOrEmpty(this.SomeipSdClientEventGroupTimingConfigRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SomeipSdClientEventGroupTimingConfigRef.WriteAsXml(xmlWriter);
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
        /// Reads this element's sub-elements in XML format.
        /// </summary>
        /// <remarks>
        /// If the XML format is not conform to the Autosar meta-model, 
        /// an <see cref="AutosarException"/> will be thrown.
        /// </remarks>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each sub-element is read only if the reader is on it at that moment. The reference
            // must therefore come before the variation point, and any other element is left for
            // the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF")
            {
                this.SomeipSdClientEventGroupTimingConfigRef.ReadFromXml(xmlReader);
                // Moves the reader on from where the child stopped, so the next check looks at the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new instance, so this assignment stores
                // the same object again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
