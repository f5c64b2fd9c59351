using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class PhysicalChannelRefConditional : AutosarObject, IPhysicalChannelRefConditional
    {

        #region Member Variables

        /// <summary>
        /// Private member variable for property PhysicalChannelRef.
        /// </summary>
        private IPhysicalChannelObjectRef _physicalChannelRef;

        /// <summary>
        /// Private member variable for property VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;


        /// <summary>
        /// Private static member variable for TypeDescriptor property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PhysicalChannelRefConditional() 
            : base() 
        {
        }

        /// <summary>
        /// Constructor with parent element.
        /// </summary>
        /// <param name="parent">Element to be set as parent.</param>
        public PhysicalChannelRefConditional(IAutosarObjectBase parent) 
            : base(parent) 
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the value for property PhysicalChannelRef.
        /// </summary>
        /// <remarks>
        /// This element has an associated object reference to the referenced object.
        /// </remarks>
        public IPhysicalChannelObjectRef PhysicalChannelRef
        {
            // The reference is created on first read and owned by this object, so the getter never
            // returns null. A null check on it is always true, and merely reading it creates the
            // reference.
            get 
            {
                if (_physicalChannelRef == null) 
                {
                    _physicalChannelRef = new PhysicalChannelObjectRef(this);
                }
                return _physicalChannelRef; 
            }
        }


        /// <summary>
        /// Gets/sets the value for property VariationPoint.
        /// </summary>
        /// <remarks>
        /// This element has an associated variation point.
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // The new variation point is reparented to this object. A replaced one keeps
                // whatever parent it had.
                _variationPoint = value;
                if (value != null) 
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns an item in the VariationPoint.
        /// </summary>
        /// <param name="shortName">Short name of the item in the VariationPoint.</param>
        /// <returns>Returns the item in the VariationPoint or <c>null</c> if it has not been found.</returns>
		[BrowsableAttribute(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                // Short-name lookup is delegated only to the variation point. The channel
                // reference is never searched.
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates a new instance of VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced, and the new one is parented through the
            // setter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

		#endregion Methods

        #region Visitor Support

        /// <summary>
        /// Overrides <c>AcceptVisitor</c>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<PhysicalChannelRefConditional>(this, role);            
            // The level is raised before the children are visited so that MaxLevel limits depth.
            // The matching decrement below restores it for siblings.
            visitor.CurrentLevel++;

            // Both children are gated on the same level, so a visitor whose MaxLevel equals this
            // object's level sees neither child.
            if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannelRef != null)
            {
                PhysicalChannelRef.AcceptVisitor(visitor, "PhysicalChannelRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }
        #endregion Visitor Support
        
        #region Type Descriptor and Helpers

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>CAUTION:</b> The returned <see cref="ITypeDescriptor" />
        /// should only be modified in very exceptional cases, when you know what you are doing. For example when 
        /// this <see cref="ITypeDescriptor" /> is broken, and you need to fix it, or when you want to introduce 
        /// a new custom stereotype for this type. In all other cases, the use of a <see cref="IFilter" /> 
        /// should be sufficient and is the preferrable way.
        /// </para>
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhysicalChannelRefConditional));
                    // XsdName is the XML element name, while QualifiedName is a different, shorter
                    // name. The two are not interchangeable.
                    _typeDescriptor.XsdName = "PHYSICAL-CHANNEL-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "PhysicalChannel";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelRefConditionalHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor associated with the current <see cref="IAutosarObject" />.
        /// </summary>
        /// <returns>Returns the type descriptor associated with the current <see cref="IAutosarObject" />.</returns>
        public override ITypeDescriptor GetTypeDescriptor() 
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the object specified by it's property name.
        /// </summary>
        /// <param name="propertyName">[in] Name of the property.</param>
        /// <param name="found">[out] Returns true if the property was found.</param>
        /// <returns>Value of the property. Can be <c>null</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) 
        {
            // Try AutosarObjectBase.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            {
                return result;
            }

            // Try properties of this class.
            if (string.CompareOrdinal(propertyName, "PhysicalChannelRef") == 0) {
                found = true;
                return (IPhysicalChannelObjectRef) PhysicalChannelRef;
            }
            if (string.CompareOrdinal(propertyName, "VariationPoint") == 0) {
                found = true;
                return (IVariationPoint) VariationPoint;
            }

            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of a specified property.
        /// </summary>
        /// <param name="propertyName">[in] Name of the property</param>
        /// <param name="value">[in] Value of the property to be set.</param>
        /// <returns>Returns <c>true</c> if the property was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value) 
        {
            // Try AutosarObjectBase.
            if (base.SetPropertyValue(propertyName, value)) 
            {
                return true;
            }

            // Try properties of this class.
            if (string.CompareOrdinal(propertyName, "PhysicalChannelRef") == 0) 
            {
                // A read-only property throws instead of returning false, so callers can tell it
                // apart from an unknown name. The reference can only be changed through its own
                // members.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PhysicalChannelRefConditional.PhysicalChannelRef' is readonly.");
            }
            if (string.CompareOrdinal(propertyName, "VariationPoint") == 0) 
            {
                // A value that is not an IVariationPoint clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        #endregion Type Descriptor and Helpers

        #region Containment Support

        /// <summary>
        /// Overrides <c>DeleteChild</c>.
        /// </summary>
        /// <param name="objectToBeDeleted">Object the shall be deleted from it's parent.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild with null clears the object's own children first, and then
                // the object is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The variation point is the only removable child here. Passing null also clears it.
            if (VariationPoint == objectToBeDeleted || objectToBeDeleted == null)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion Containment Support
        
        #region XML Serialization

        /// <summary>
        /// Overrides <c>WriteElementsAsXml</c>.
        /// </summary>
        /// <remarks>
        /// Element <c>PHYSICAL-CHANNEL-REF</c> of type <c>PhysicalChannelObjectRef</c> with a LowerMultiplicity of <c>1</c> and an UpperMultiplicity of <c>1</c>.
        /// Element <c>VARIATION-POINT</c> of type <c>VariationPoint</c> with a LowerMultiplicity of <c>1</c> and an UpperMultiplicity of <c>1</c>.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        {
            base.WriteElementsAsXml(xmlWriter);

            // The reference element is written only when it has a target path, so an unset
            // reference is left out of the XML entirely.
            if (PhysicalChannelRef != null && !string.IsNullOrEmpty(PhysicalChannelRef.TargetPath))
            {
                // non containment relationship
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                (PhysicalChannelRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Overrides <c>ReadElementsFromXml</c>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) 
        {
            base.ReadElementsFromXml(xmlReader);

            // Each element is checked once per call and in this order, so PHYSICAL-CHANNEL-REF is
            // only recognized when it comes before VARIATION-POINT.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
            {
				//non containment relationship
				(PhysicalChannelRef as IXmlFormat).ReadFromXml(xmlReader);
				// This advances the reader past the current node so that the next check sees the
				// following sibling.
				xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new instance. The
                // assignment here repeats that, which leaves the result unchanged.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }



        #endregion XML Serialization
    }

    /// <summary>
    /// Typed child object association.
    /// </summary>
    /// <remarks>
    /// Serves as collection class for PhysicalChannelRefConditional.
    /// </remarks>
    [Serializable()]
    public class PhysicalChannelRefConditionalCollection : AutosarObjectCollection<IPhysicalChannelRefConditional>, IPhysicalChannelRefConditionalCollection
    {
        #region Constructors
        /// <summary>
        /// <c>PhysicalChannelRefConditionalCollection</c> constructor.
        /// </summary>
        public PhysicalChannelRefConditionalCollection() 
        {
        }

        /// <summary>
        /// <c>PhysicalChannelRefConditionalCollection</c> constructor.
        /// </summary>
        /// <param name="parent">Element to be set as parent.</param>
        public PhysicalChannelRefConditionalCollection(IAutosarObjectBase parent) 
            : base(parent) 
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Returns an item in the PhysicalChannelRefConditionalCollection.
        /// </summary>
        /// <param name="shortName">Short name of the item in the PhysicalChannelRefConditionalCollection.</param>
        /// <returns>Returns the item in the PhysicalChannelRefConditionalCollection or <c>null</c> if it has not been found.</returns>
		[BrowsableAttribute(false), EditorBrowsable(EditorBrowsableState.Never)]
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in collection order, and the first non-null match wins.
                foreach (IAutosarObject item in this)
                {
                    IAutosarReferrableObject result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds an instance of PhysicalChannelRefConditional to the end of the PhysicalChannelRefConditionalCollection.
        /// The parent element of the added PhysicalChannelRefConditional is set to the encapsulating IAutosarObjectBase.
        /// </summary>
        /// <param name="item">Instance to be added.</param>
        public void Add(IPhysicalChannelRefConditional item) 
        {
            base.Add(item);
            ((IAutosarObjectBase) item).ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of PhysicalChannelRefConditional, adds it to the end of the PhysicalChannelRefConditionalCollection
        /// and sets the parent accordingly.
        /// </summary>
        public IPhysicalChannelRefConditional AddNew() 
        {
            // Items are created through the factory here, while the object-reference collection
            // constructs its items directly.
            var item = V4xxMain.Factory.CreatePhysicalChannelRefConditional();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an instance of PhysicalChannelRefConditional into the PhysicalChannelRefConditionalCollection at the specified
        /// index.
        /// The parent element of the inserted PhysicalChannelRefConditional is set to the encapsulating IAutosarObjectBase.
        /// </summary>
        /// <param name="index">Position where new item is to be inserted.</param>
        /// <param name="item">Instance to be inserted.</param>
        public void Insert(int index, IPhysicalChannelRefConditional item) 
        {
            base.Insert(index, item);
            ((IAutosarObjectBase) item).ParentElement = this;
        }

        #endregion Methods


    }
}
