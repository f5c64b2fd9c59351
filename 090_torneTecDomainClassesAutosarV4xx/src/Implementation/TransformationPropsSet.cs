/*
 * Models an AUTOSAR identifiable element that owns an optional variation point and an ordered
 * collection of transformation-props children. Short-name lookup, visitor traversal, reflective
 * property access, child deletion and XML reading and writing all handle the same children. Each
 * of them treats the inherited members (short-name fragments, long name, desc, admin data,
 * introduction, annotations) before VariationPoint and TransformationPropss. The type descriptor
 * is built on first access and cached in a static field for all instances. XML writing emits
 * VARIATION-POINT before TRANSFORMATION-PROPSS after the base elements, and reading expects that
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>
    /// Collection of TransformationProps.
    /// </para>
    /// </summary>
    public class TransformationPropsSet : AutosarIdentifiableObject, IHasVariationPoint, ITransformationPropsSet, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        #region implementation

        /// <summary>
        /// Null means no variation point. It is replaced only through the VariationPoint setter, so
        /// every non-null value stored here has been re-parented to this set.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Stays null until TransformationPropss is first read. Code reaches it only through that
        /// property, which creates it on demand, so callers never see null.
        /// </summary>
        private ITransformationPropsSet_TransformationPropssCollection _transformationPropss = null;

        /// <summary>
        /// Shared by all instances. It is filled on the first read of TypeDescriptor, and later
        /// reads return the same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion //implementation

        #region constructors

        /// <summary>
        /// Creates a new TransformationPropsSet.
        /// </summary>
        public TransformationPropsSet()
            : base()
        {
        }

        /// <summary>
        /// Creates a new TransformationPropsSet.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TransformationPropsSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new TransformationPropsSet with the given short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public TransformationPropsSet(string shortName)
            : base(shortName)
        {
        }

        #endregion #constructors

        #region properties

        #region ITransformationPropsSet Members

        /// <summary>
        /// Gets or sets the VariationPoint for this TransformationPropsSet.
        /// </summary>
        /// <value>The IVariationPoint.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A non-null value gets this set as its ParentElement, so upward navigation from
                // the variation point reaches this object. Assigning null only clears the field.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the TransformationPropss collection.
        /// </summary>
        /// <value>The TransformationPropss.</value>
        public ITransformationPropsSet_TransformationPropssCollection TransformationPropss
        {
            get
            {
                if (_transformationPropss == null)
                {
                    // The collection is created with this set as its parent. Its own Add and
                    // Insert set each child's ParentElement to the collection, not directly to
                    // this set.
                    _transformationPropss = new TransformationPropsSet_TransformationPropssCollection(this);
                }
                return _transformationPropss;
            }
        }

        #endregion //ITransformationPropsSet Members

        #region TransformationPropsSet members

        /// <summary>
        /// Gets an object by a short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <returns>An IAutosarReferrableObject.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Sources are searched in a fixed order and the first non-null hit wins. For
                // example, if a transformation-props child and an annotation child share a short
                // name, the transformation-props child is returned. ShortNameFragments and
                // LongName are not searched.
                IAutosarReferrableObject targetObj = null;

                // If short name refers to a child of TransformationPropssCollection, return it.
                targetObj = this.TransformationPropss[shortName];
                if (targetObj != null) return targetObj;

                // If short name refers to a child of Desc, return it.
                if (this.Desc != null)
                {
                    targetObj = this.Desc[shortName];
                    if (targetObj != null) return targetObj;
                }

                // If short name refers to a child of AdminData, return it.
                if (this.AdminData != null)
                {
                    targetObj = this.AdminData[shortName];
                    if (targetObj != null) return targetObj;
                }

                // If short name refers to a child of Introduction, return it.
                if (this.Introduction != null)
                {
                    targetObj = this.Introduction[shortName];
                    if (targetObj != null) return targetObj;
                }

                // If short name refers to a child of Annotations, return it.
                targetObj = this.Annotations[shortName];
                if (targetObj != null) return targetObj;

                // If short name refers to a child of VariationPoint, return it.
                if (this.VariationPoint != null)
                {
                    targetObj = this.VariationPoint[shortName];
                    if (targetObj != null) return targetObj;
                }

                // Null means no searched child matched. Callers cannot tell this apart from a
                // match that returned null.
                return null;
            }
        }

        /// <summary>
        /// Creates the VariationPoint for this TransformationPropsSet.
        /// </summary>
        /// <returns>The created IVariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so any earlier variation point is dropped and the new one
            // is parented to this set before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        #endregion //TransformationPropsSet members

        #endregion //properties

        #region operations

        #region Visitor
        /// <summary>
        /// Enables the object to accept a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The object's (optional) role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, and none of its children are visited through
            // it.
            if (this.IsDeleted) return;
            // The object itself is visited before any of its children, which makes the walk
            // pre-order.
            visitor.Visit(this, role);

            // ShortNameFragments
            visitor.CurrentLevel++;
            // Each child is wrapped in an increment and decrement of CurrentLevel, so children are
            // checked one level deeper and the level is restored even when a child is skipped. For
            // example, with CurrentLevel 2 on entry and MaxLevel 2, the increment gives 3, every
            // check fails, and only this object is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            visitor.CurrentLevel--;

            // LongName
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            visitor.CurrentLevel--;

            // Desc
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            visitor.CurrentLevel--;

            // AdminData
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            visitor.CurrentLevel--;

            // Introduction
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            visitor.CurrentLevel--;

            // Annotations
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            visitor.CurrentLevel--;

            // VariationPoint
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;

            // TransformationPropss
            visitor.CurrentLevel++;
            // Reading Count here creates the lazy collection if it does not exist yet. Empty
            // collections are not handed to the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TransformationPropss.Count > 0)
            {
                this.TransformationPropss.AcceptVisitor(visitor, "TransformationPropss");
            }
            visitor.CurrentLevel--;
        }
        #endregion //Visitor

        #region Type descriptor

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call builds and configures the descriptor, and every later call
                // returns the cached instance unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TransformationPropsSet));
                    _typeDescriptor.XsdName = "TRANSFORMATION-PROPS-SET";
                    _typeDescriptor.QualifiedName = "TransformationPropsSet";
                    _typeDescriptor.Description = "Collection of TransformationProps.";
                    _typeDescriptor.RecommendedPackage = "TransformationPropsSets";
                    // Chaining to the base type's descriptor leaves the inherited properties to be
                    // described there. Only this type's own two properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ITransformationPropsSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property names added here must match the switch cases in
                    // GetPropertyValue and SetPropertyValue, or reflective access will not find
                    // them.
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.ITransformationPropsSetHelper.TypeDescriptor.PropertyDescriptors["TransformationPropss"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion //Type descriptor

        #region IAutosarObject Members

        /// <summary>
        /// Gets the actual type descriptor from an autosar object.
        /// </summary>
        /// <returns>An ITypeDescriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property that is defined within the type descriptor of the object.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">The result that indicates whether the property name was found.</param>
        /// <returns>The value or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited property names first, and this type's own names
            // are checked only when the base reports not found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            switch (propertyName)
            {
                case "VariationPoint": found = true; return this.VariationPoint;
                case "TransformationPropss": found = true; return this.TransformationPropss;
                // Unknown names return null with found set to false. The found flag is what
                // separates this case from a known property whose value is null.
                default: found = false; break;
            }
            return null;
        }

        /// <summary>
        /// Sets the value of a property that is defined within the type descriptor of the object.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>True, if the property name is valid and if the value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first. A true result from it means the
            // property was already set there.
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                // The `as` cast turns a value of any other type into null, which clears the
                // variation point and still returns true.
                case "VariationPoint": this.VariationPoint = value as IVariationPoint; return true;
                case "TransformationPropss":
                    // Replaces the contents: the collection is cleared, then each element is added
                    // in enumeration order and re-parented by Add. A null value, or one that is
                    // not an enumerable of this element type, becomes null at the cast. The
                    // GetEnumerator call then throws after the collection has already been
                    // cleared.
                    this.TransformationPropss.Clear();
                    IEnumerator<ITransformationPropsSet_TransformationProps> enumerator = (value as System.Collections.Generic.IEnumerable<ITransformationPropsSet_TransformationProps>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ITransformationPropsSet_TransformationProps child = enumerator.Current;
                        this.TransformationPropss.Add(child);
                    }
                    return true;
                default: break;
            }
            // False tells the caller the name is unknown to this type and to its base classes.
            return false;
        }

        /// <summary>
        /// Deletes a child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete all of its own children first, so the
                // whole subtree is torn down before the child is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || objectToBeDeleted is IShortNameFragment && this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // These single-valued members are compared by reference, so only the exact object held
            // in the property matches.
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

            if (objectToBeDeleted == null || objectToBeDeleted is IAnnotation && this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // This is the last branch and it returns unconditionally. A null argument therefore
            // ends here after every child group has been cleared.
            if (objectToBeDeleted == null || objectToBeDeleted is ITransformationPropsSet_TransformationProps && this.TransformationPropss.Contains(objectToBeDeleted as ITransformationPropsSet_TransformationProps))
            {
                this.TransformationPropss.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that no branch owns. By then its children have
            // already been deleted and its IsDeleted flag set, because both happen before the
            // ownership checks.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Write child elements of this instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. ReadElementsFromXml relies on
            // the same order when it calls the base reader before looking for VARIATION-POINT.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TransformationPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.TransformationPropss.GetEnumerator();
                // Each outer pass writes a run of AP-SOMEIP items, then a run of SOMEIP items,
                // then a run of user-defined items, advancing the enumerator as it goes. hasNext
                // is reset to false at the start of each pass, so the loop ends once a pass
                // advances nothing. For [Someip, ApSomeip, UserDefined], pass one writes Someip,
                // and pass two writes ApSomeip then UserDefined, which keeps the collection order.
                bool hasNext = enumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    // An element that matches none of the three interfaces is never advanced past.
                    // The outer loop then stops, and no later elements are written.
                    while (enumerator.Current is IApSomeipTransformationProps)
                    {
                        IApSomeipTransformationProps child = (IApSomeipTransformationProps)enumerator.Current;
                        xmlWriter.WriteStartElement("AP-SOMEIP-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        child.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISomeipTransformationProps)
                    {
                        ISomeipTransformationProps child = (ISomeipTransformationProps)enumerator.Current;
                        xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        child.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IUserDefinedTransformationProps)
                    {
                        IUserDefinedTransformationProps child = (IUserDefinedTransformationProps)enumerator.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        child.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads elements from the Xml Reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The reader must now be on the element that follows the base-class elements.
            // VariationPoint is optional, so a different element here skips this block.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the variation point's end tag so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-PROPSS")
            {
                // An empty <TRANSFORMATION-PROPSS/> has no children and no end tag. The inner loop
                // is skipped, and the Read at the end moves past the empty element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the closing TRANSFORMATION-PROPSS tag. Each branch has to move
                    // the reader forward, or the loop would see the same node again.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFORMATION-PROPSS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AP-SOMEIP-TRANSFORMATION-PROPS")
                        {
                            // Each recognized child is appended in document order with no short
                            // name and then reads its own content. The following Read moves past
                            // that child's end tag.
                            ITransformationPropsSet_TransformationProps child = this.TransformationPropss.AddNewApSomeipTransformationProps(null);
                            ((IXmlFormat)child).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-PROPS")
                        {
                            ITransformationPropsSet_TransformationProps child = this.TransformationPropss.AddNewSomeipTransformationProps(null);
                            ((IXmlFormat)child).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-PROPS")
                        {
                            ITransformationPropsSet_TransformationProps child = this.TransformationPropss.AddNewUserDefinedTransformationProps(null);
                            ((IXmlFormat)child).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to the shared handler,
                            // together with this set and the wrapper name, for processing.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-PROPSS");
                        }
                    }
                }
                // Moves past either the closing wrapper tag or the empty wrapper element, leaving
                // the reader on the next sibling for the caller.
                xmlReader.Read();
            }
        }
        #endregion //IXmlFormat Members

        #endregion //operations

    }
}
