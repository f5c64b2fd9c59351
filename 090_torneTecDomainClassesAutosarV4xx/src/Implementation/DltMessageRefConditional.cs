using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a DLT message that may be subject to a variation point.
    /// </summary>
    public class DltMessageRefConditional : AutosarObject, IDltMessageRefConditional
    {

        /// <summary>
        /// Constructs a DltMessageRefConditional object.
        /// </summary>
        public DltMessageRefConditional ()
        {
        }

        /// <summary>
        /// Constructs a DltMessageRefConditional with a given parent.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public DltMessageRefConditional (
            IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Implementation of IDltMessageRefConditional


        /// <summary>
        /// Backing field stays null until the getter first runs, so an unread reference costs
        /// nothing.
        /// </summary>
        private IDltMessageObjectRef _dltMessageRef;
        /// <summary>
        /// Returns the DltMessageRef of DltMessageRefConditional.
        /// </summary>
        public IDltMessageObjectRef DltMessageRef
        {
            get
            {
                // Lazy creation means the getter never returns null, so the null checks on
                // DltMessageRef in the visitor and writer are never true.
                if (_dltMessageRef == null)
                {
                    _dltMessageRef = new DltMessageObjectRef(this);
                }

                return _dltMessageRef;
            }
        }

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Gets or sets the VariationPoint of DltMessageRefConditional.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null clears the slot without touching the old object's parent link.
                if (value != null)
                {
                    // Reparenting happens on every non-null assignment, so the same variation
                    // point moved here from elsewhere now points to this element.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

            /// <summary>
        /// Gets data of this class (and its descendants) stored in objects of type <see cref="P:IAutosarObject"/>.  
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {

                // Only the variation point is searched, because the message reference holds a
                // path, not named children.
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }
        #region Implementation of IHasVariationPoint

        /// <summary>
        /// Creates a new object of type <see cref="IVariationPoint"/>
        /// </summary>
        /// <returns>New VariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The setter runs before the return, so the new object already has this element as its
            // parent when the caller gets it.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        #endregion

        /// <summary>
        /// Method to accept IVisitor objects. [IVisitor interface]
        /// </summary>
        /// <param name="visitor">Concrete visitor object.</param>
        /// <param name="role">Contextual role of the visited element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and everything below it are skipped entirely, with no Visit call.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before children are checked, so with MaxLevel 0 only this
            // element is visited, and with MaxLevel 1 its direct children are too.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && DltMessageRef != null)
            {
                ((IAutosarObjectBase)DltMessageRef).AcceptVisitor(visitor, "DltMessageRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Must balance the increment above on every path past the deleted check, or sibling
            // traversals would see a wrong depth.
            visitor.CurrentLevel--;
        }

        #region IAutosarObject Members

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the class: DltMessageRefConditional.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached, without locking, so two threads may each
                // build a descriptor on first use.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DltMessageRefConditional));
                    _typeDescriptor.XsdName = @"DLT-MESSAGE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = @"DltMessage";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
 
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The order of these additions is the order in which consumers of the
                    // descriptor see the interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltMessageRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDltMessageRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DltMessageRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the type id of the class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Is property with the specified name exist in this class.</param>
        /// <returns>Value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties win, so a base property with the same name would shadow the ones
            // below.
            var value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }


            switch (propertyName)
            {
                case "DltMessageRef":
                    found = true;
                    return DltMessageRef;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;

            }
            // Reset explicitly so an unknown name reports false even if the caller passed true in.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True, if the given property exists in this class otherwise returns false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {

            // Base properties are tried first, matching the lookup order in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "DltMessageRef":
                    // The reference object is created internally and can't be replaced; callers
                    // change its target instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DltMessageRefConditional.DltMessageRef' is readonly.");
                case "VariationPoint":
                {
                    // A value of the wrong type becomes null through the cast and clears the
                    // variation point while still reporting success.
                    VariationPoint = value as IVariationPoint;
                    return true;
                }


            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear all of its own children first, so deletion
                // cascades down before the child is flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null means delete all children; only the variation point is deletable, since the
            // message reference is read-only.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion


        #region IXmlFormat Members

        /// <summary>
        /// Write element's children to Xml file.
        /// </summary>
        /// <param name="xmlWriter">Xml writer object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with an empty or missing target path is omitted from the output
            // entirely.
            if (DltMessageRef != null && !string.IsNullOrEmpty(DltMessageRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DLT-MESSAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DltMessageRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read element's children from Xml file.
        /// </summary>
        /// <param name="xmlReader">Xml reader object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader must already be on the child element; the elements are recognised only in
            // schema order, reference first, then variation point.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-MESSAGE-REF")
            {
                ((IXmlFormat)DltMessageRef).ReadFromXml(xmlReader);
                // Moves past the end of the child so the next check sees the following sibling.
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // with the same object.
                VariationPoint = CreateVariationPoint();

                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }
}
