using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class IdraleZaElementRefConditional : AutosarObject, IIdraleZaElementRefConditional
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IdraleZaElementRefConditional class. 
        /// </summary>
        public IdraleZaElementRefConditional()
        {
        }

        /// <summary>
        /// Initializes a new instance of the IdraleZaElementRefConditional class with the given parent package.
        /// </summary>
        /// <param name="parent">The parent package of this IdraleZaElementRefConditional instance.</param>
        public IdraleZaElementRefConditional(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Object reference to the IDS symbol (Common).
        /// </summary>
        public IIdraleZaElementObjectRef IdraleZaElementRef
        {
            // The reference object is created on first read, so this getter never returns null and
            // callers need no null check; the null tests on it elsewhere therefore never fail.
            get
            {
                if (_idraleZaElementRef == null)
                {
                    _idraleZaElementRef = new IdraleZaElementObjectRef(this);
                }
                return _idraleZaElementRef;
            }
        }

        /// <summary>
        /// The container for the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;    
                }
            }
        }
        #endregion

        #region Indexers

        /// <summary>
        /// Returns a child element with the given short name. 
        /// </summary>
        /// <param name="shortName">The short name of the child element.</param>
        /// <returns>The child element with the given short name, or null if no such child element exists.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The cast yields null when no variation point is set, and the null-conditional
                // then skips the lookup.
                var found = ((IAutosarObject)VariationPoint)?[shortName];
                if (found != null)
                {
                    return found;
                }
                return null;
            }
        }

        #endregion

        #region CreateAutosarObject methods

        /// <summary>
        /// Creates a new instance of the VariationPoint class.
        /// </summary>
        /// <returns>The newly created instance of the VariationPoint class.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accepts the given visitor. 
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role in which this object will be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted elements and their whole subtree are hidden from visitors.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised before children are visited and lowered afterwards, so MaxLevel
            // limits depth; with MaxLevel below the new level only this element is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && IdraleZaElementRef != null) ((IAutosarObjectBase)IdraleZaElementRef).AcceptVisitor(visitor, nameof(IdraleZaElementRef));
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, nameof(VariationPoint));
            visitor.CurrentLevel--;
        }
        #endregion

        #region Meta description members

        /// <summary>
        /// Returns the static type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The descriptor is built once on first access and cached in a static field; two
            // threads racing here may each build one, and the last assignment wins.
            get { return _typeDescriptor ?? (_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdraleZaElementRefConditional))
            {
                XsdName = "IDS-COMMON-ELEMENT-REF-CONDITIONAL",
                QualifiedName = "IdraleZaElement",
                Description = "This element was generated/modified due to an atpVariation stereotype.",
                BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                LifeCycleStatus = "valid",
                RealizedInterfaceDescriptors = 
                {
                    IIdraleZaElementRefConditionalHelper.TypeDescriptor,
                    IAutosarObjectHelper.TypeDescriptor,
                    IHasVariationPointHelper.TypeDescriptor,
                },
                PropertyDescriptors = 
                {
                    IIdraleZaElementRefConditionalHelper.TypeDescriptor.PropertyDescriptors["IdraleZaElementRef"],
                    IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"],
                }
            });}
        }

        /// <summary>
        /// Returns the static type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the given property value on the given element.
        /// </summary>
        /// <param name="propertyName">The name of the property value to get.</param>
        /// <param name="found">True if the property has been found, otherwise false.</param>
        /// <returns>The property value, or null if the property has not been found.</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Base properties take precedence; this type's own names are only checked when the
            // base did not find the name.
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
                case nameof(IdraleZaElementRef):
                    found = true;
                    return IdraleZaElementRef;
                case nameof(VariationPoint): 
                    found = true; 
                    return VariationPoint;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given property value on the given element. Does not support list properties (lists are not affected)..
        /// </summary>
        /// <param name="propertyName">The name of the property value to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the property value has been set successfully (or the property value is a list, which must be manually set), otherwise false.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            switch (propertyName)
            {
                case nameof(IdraleZaElementRef):
                    // The reference object is owned by this element and can only be changed
                    // through its own members, so setting it by name throws instead of returning
                    // false.
                    throw new AutosarArgumentOutOfRangeException($"Object reference property '{nameof(IdraleZaElementRefConditional)}.{nameof(IdraleZaElementRef)}' is readonly.");
                case nameof(VariationPoint):
                    VariationPoint = value as IVariationPoint;
                    break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the given object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. It has to be an object directly contained in the given element.
        /// If it is null, the object itself will be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children and is then marked deleted, so visitors
                // skip it even if something still holds a reference.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument means this element itself is being deleted, so its only removable
            // child, the variation point, is cleared; any other object that is not the current
            // variation point is rejected below.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the contained AUTOSAR elements with the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference with an empty or missing target path writes no element at all, so an
            // unset reference leaves no trace in the output.
            if (IdraleZaElementRef != null && !String.IsNullOrEmpty(IdraleZaElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IDS-COMMON-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)IdraleZaElementRef).WriteAsXml(xmlWriter);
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
        /// Reads the AUTOSAR elements with the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Child elements are read in the fixed schema order, reference before variation point;
            // each branch only matches when the reader already sits on that element, so a missing
            // one is skipped.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "IDS-COMMON-ELEMENT-REF")
            {
                ((IXmlFormat)IdraleZaElementRef).ReadFromXml(xmlReader);
                // Moves the reader past the end of the element just read, onto the next sibling,
                // which the following check expects.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // with the same object.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
        #endregion

        #region Fields

        private IIdraleZaElementObjectRef _idraleZaElementRef;

        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
