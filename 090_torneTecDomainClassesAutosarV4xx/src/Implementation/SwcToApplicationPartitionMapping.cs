using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Allows to map a given SwComponentPrototype to a formally defined partition
    /// at a point in time when the corresponding EcuInstance is not yet known or defined.</summary>
    public class SwcToApplicationPartitionMapping : AutosarIdentifiableObject, ISwcToApplicationPartitionMapping
    {
        #region Fields

        IApplicationPartitionObjectRef _applicationPartitionRef;
        IComponentInSystemInstanceRef _swComponentPrototypeIref;
        IVariationPoint _variationPoint;

        static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        /// <summary>Initializes a new instance of the <see cref="SwcToApplicationPartitionMapping"/> class.</summary>
        public SwcToApplicationPartitionMapping() { }

        /// <summary>Initializes a new instance of the <see cref="SwcToApplicationPartitionMapping"/> class.</summary>
        /// <param name="parent">The parent element.</param>
        public SwcToApplicationPartitionMapping(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>Initializes a new instance of the <see cref="SwcToApplicationPartitionMapping"/> class.</summary>
        /// <param name="shortName">The short name.</param>
        public SwcToApplicationPartitionMapping(string shortName) : base(shortName) { }

        #region Properties

        /// <summary>Gets the application partition reference.</summary>
        /// <value>The application partition reference.</value>
        public IApplicationPartitionObjectRef ApplicationPartitionRef
        {
            get
            {
                // Created lazily with this object as parent, so callers never get null and it has
                // no setter.
                if (_applicationPartitionRef == null)
                {
                    _applicationPartitionRef = new ApplicationPartitionObjectRef(this);
                }
                return _applicationPartitionRef;
            }
        }

        /// <summary>Gets or sets the software component prototype iref.</summary>
        /// <value>The software component prototype iref.</value>
        public IComponentInSystemInstanceRef SwComponentPrototypeIref
        {
            get { return _swComponentPrototypeIref; }
            set
            {
                _swComponentPrototypeIref = value;
                // The parent link is set only for non-null values. A value that is replaced keeps
                // its old ParentElement.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>Gets or sets the variation point.</summary>
        /// <value>The variation point.</value>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Same parent rule as SwComponentPrototypeIref: only a non-null value is
                // re-parented.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>Gets the element with the given ShortName contained within the current element.</summary>
        /// <param name="shortName">The short name of the contained element required.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                // Lookup order decides which child wins when the same short name appears more than
                // once: Desc, AdminData, Introduction, Annotations, then VariationPoint.
                if (this.Desc != null)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (this.AdminData != null)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (this.Introduction != null)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject != null) return foundObject;
                }
                // Annotations is used without a null check, so the base class is expected to
                // always supply the collection.
                foundObject = this.Annotations[shortName];
                if (foundObject != null) return foundObject;
                if (this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject != null) return foundObject;
                }
                return null;
            }
        }

        #endregion // Properties

        /// <summary>Creates an element of type IComponentInSystemInstanceRef and assigns it
        /// to the <see cref="SwComponentPrototypeIref"/> property.</summary>
        /// <returns>The created element.</returns>
        public IComponentInSystemInstanceRef CreateSwComponentPrototypeIref()
        {
            this.SwComponentPrototypeIref = V4xxMain.Factory.CreateComponentInSystemInstanceRef();
            return this.SwComponentPrototypeIref;
        }

        /// <summary>Creates an element of type IVariationPoint and assigns it to the
        /// <see cref="VariationPoint"/> property.</summary>
        /// <returns>The created element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #region IAutosarObject implementation

        /// <summary>Acceptes a visitor which traverses the object structure.</summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Information about the parent's relationship to the current object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped during traversal.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are visited one level deeper. Each child is guarded by MaxLevel, so a
            // MaxLevel equal to the entry level visits only this object.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");

            // ApplicationPartitionRef is created on first access by its getter, so this null check
            // never skips it; the reference is always visited, even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ApplicationPartitionRef != null) this.ApplicationPartitionRef.AcceptVisitor(visitor, "ApplicationPartitionRef");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwComponentPrototypeIref != null) this.SwComponentPrototypeIref.AcceptVisitor(visitor, "SwComponentPrototypeIref");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // Restores the level so sibling traversal in the parent continues at the right depth.
            visitor.CurrentLevel--;
        }

        #endregion // IAutosarObject implementation

        #region Implementation of IAutosarObjectHelper

        /// <summary>Gets the type descriptor for <see cref="SwcToApplicationPartitionMapping"/> as <see cref="ITypeDescriptor"/> type.
        /// This static <see cref="TypeDescriptor"/> exists where as the method <see cref="GetTypeDescriptor()"/>
        /// is required by the interface implementation and also exists.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and shared by all instances. The null check has no
                // lock, so concurrent first calls may build it more than once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcToApplicationPartitionMapping));
                    _typeDescriptor.XsdName = "SWC-TO-APPLICATION-PARTITION-MAPPING";
                    _typeDescriptor.QualifiedName = "SwcToApplicationPartitionMapping";
                    _typeDescriptor.Description = "Allows to map a given SwComponentPrototype to a formally defined partition at a point in time when the corresponding EcuInstance is not yet known or defined.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface descriptors by name. The
                    // name strings must match the keys those interfaces register.
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationPartitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["SwComponentPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor of the element.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SwcToApplicationPartitionMapping.TypeDescriptor;
        }

        /// <summary>Gets the value contained in the property with the passed name.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Returns TRUE, if the property was found, otherwise FALSE.</param>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name hides the
            // cases below.
            Object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return baseValue;
            switch (propertyName)
            {
                case "ApplicationPartitionRef":
                    found = true;
                    return this.ApplicationPartitionRef;
                case "SwComponentPrototypeIref":
                    found = true;
                    return this.SwComponentPrototypeIref;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
            }
            // Reset explicitly because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <summary>Sets the value contained in the property with the passed name.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>TRUE, if the value could be set, otherwise FALSE.</returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "ApplicationPartitionRef":
                    // The reference object is fixed. Callers must change its target instead of
                    // replacing it, so setting it by name is rejected.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcToApplicationPartitionMapping.ApplicationPartitionRef' is readonly.");
                case "SwComponentPrototypeIref":
                    // A value of the wrong type becomes null through the as cast, which clears the
                    // property while still reporting success.
                    this.SwComponentPrototypeIref = value as IComponentInSystemInstanceRef;
                    return true;
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
            }
            return false;
        }

        #endregion //IAutosarObjectHelper implemenation

        #region IAutosarObjectBase implementation

        /// <summary>Deletes the given object, which is supposed to be a child of the current object.</summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is flagged as deleted before it is detached, so AcceptVisitor skips it
                // from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Children are matched in declaration order. The first matching slot is cleared and
            // the method returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SwComponentPrototypeIref == objectToBeDeleted)
            {
                this.SwComponentPrototypeIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only when the object belongs to none of the child slots above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion //IAutosarObjectBase implemenation

        #region IXmlFormat implementation
        /// <summary>Derived classes must override this method to write the object XML serialized to the XmlWriter.</summary>
        /// <param name="xmlWriter">The XmlWriter the object's elements are written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The lazy getter never returns null, so the TargetPath check is what keeps an unset
            // reference out of the XML.
            if (this.ApplicationPartitionRef != null && !string.IsNullOrEmpty(ApplicationPartitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("APPLICATION-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ApplicationPartitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // !ApplicationPartitionRef
            }
            if (this.SwComponentPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.SwComponentPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // !SwComponentPrototypeIref
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // !VariationPoint
            }
        }

        /// <summary>Derived classes must override this method to read the object's elements from the XmlReader.</summary>
        /// <param name="xmlReader">The passed XmlReader must read the XML elements in the order as they are expected to be read from the passed XmlReader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements must appear in the order they are written above: reference, then instance
            // ref, then variation point. Each check only looks at the current node, so an element
            // out of that order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-REF")
            {
                // No create call is needed because the getter supplies the lazily created
                // reference object, which keeps this object as its parent.
                this.ApplicationPartitionRef.ReadFromXml(xmlReader);
                // Moves the reader past the end of the element, so the next check sees the
                // following sibling.
                xmlReader.Read(); // read over APPLICATION-PARTITION-REF
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE-IREF")
            {
                // Replaces any instance ref that already exists, so reading into a filled object
                // does not keep the old child.
                this.SwComponentPrototypeIref = this.CreateSwComponentPrototypeIref();
                this.SwComponentPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read(); // read over SW-COMPONENT-PROTOTYPE-IREF
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // read over VARIATION-POINT
            }
        }

        #endregion // IXmlFormat implemenation
    }
}
