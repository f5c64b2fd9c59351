namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;



    #region ViewMapSet 

    /// <summary>
    /// Collection of ViewMaps that are used to establish relationships between different
    /// AUTOSAR artifacts.
    /// </summary>
    public class ViewMapSet : AutosarIdentifiableObject, IViewMapSet
    {
        #region Construction, destruction, initialization

        /// <summary>
        /// The default constructor.
        /// </summary>
        public ViewMapSet()
        {
        }

        /// <summary>
        /// Constructor that takes a parent.
        /// </summary>
        /// <param name="parent">The parent of this class.</param>
        public ViewMapSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor that takes a short name.
        /// </summary>
        /// <param name="shortName">The <see cref="P:IReferrable.ShortName"/> of the new object.</param>
        public ViewMapSet(string shortName)
            : base(shortName)
        {
        }
        #endregion // Construction, destruction, initialization

        #region IViewMapSet implementation

        // _variationPoint
        private IVariationPoint _variationPoint;
        // _viewMaps
        private IViewMapCollection _viewMaps;

        /// <summary>
        /// Gets or sets the <see cref="T:IVariationPoint"/> property.
        /// </summary>
        /// <remarks>
        /// When the setter is used the new <see cref="T:IVariationPoint"/> is parented by this instance.
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned before reparenting, so a null value clears the variation
                // point without touching any parent link.
                _variationPoint = value;
                if (value != null)
                {
                    // Assigning here reparents the variation point to this set, whether it came
                    // from the factory or from a caller.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the ViewMaps property.
        /// </summary>
        public IViewMapCollection ViewMaps
        {
            get
            {
                // The collection is created on first access, so ViewMaps is never null and callers
                // can add to it without a check.
                if (_viewMaps == null)
                {
                    _viewMaps = new ViewMapCollection(this);
                }

                return _viewMaps;
            }
        }

        /// <summary>
        /// Gets a child by its ShortName.
        /// </summary>
        /// <param name="shortName">The ShortName of the child to be found.</param>
        /// <remarks>
        /// This implementation searches the collected items.
        /// </remarks>
        /// <returns>The referrable object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {


                // The view maps are searched first, so a view map wins over any nested object in
                // Desc, AdminData, Introduction, Annotations or VariationPoint that has the same
                // short name.
                IAutosarReferrableObject foundObject = ViewMaps[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

		        if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }
		  
		        if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }

		        // Annotations has no null check here, unlike Desc and the others; the lookup
		        // relies on it always returning a collection.
		        foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

		        if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }



                // A null result means no child at any level had the name; the indexer never throws
                // for an unknown name.
                return null;
            }
        }
        #endregion // IViewMapSet implementation

        #region Factory methods

        /// <summary>
        /// Creates a <see cref="T:IVariationPoint"/> instance.
        /// </summary>
        /// <remarks>
        /// The new instance is automatically parented by this instance and assigned to the
        /// <see cref="P:VariationPoint"/> property.
        /// </remarks>
        public IVariationPoint CreateVariationPoint()
        {
            // Going through the property setter, rather than the field, makes the new instance
            // parented by this set and replaces any earlier variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        #endregion // Factory methods

        #region Visitor

        /// <summary>
        /// This method is called by a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role=null) 
        {
            // A deleted node is skipped together with its whole subtree, so objects removed by
            // DeleteChild never reach a visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered once at the end. The two must
            // stay paired, or later siblings are judged against the wrong depth.
            visitor.CurrentLevel++;

            // Each child is checked against MaxLevel on its own, so a visitor that changes the
            // level or the limit during one child's visit also affects the children after it.
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // ShortNameFragments
                if (ShortNameFragments.Count>0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // LongName
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Desc
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // AdminData
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Introduction
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Annotations
                if (Annotations.Count>0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // VariationPoint
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // ViewMaps are visited last, after the inherited members and the variation point,
            // which matches the XML element order.
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // ViewMaps
                if (ViewMaps.Count>0)
                {
                    ((IAutosarObjectBase)ViewMaps).AcceptVisitor(visitor, "ViewMaps");
                }
            }

            // This undoes the increment above, so the visitor's level is back to what it was when
            // this node was entered.
            visitor.CurrentLevel--;
        }

        #endregion // Visitor

        #region IAutosarObjectBase implementation

        // _typeDescriptor
        static private ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type information for <see cref="T:ViewMapSet"/>.
        /// </summary>
        /// <remarks>
        /// The returned <see cref="T:ITypeDescriptor"/> describes the purpose and the
        /// structure of the class.
        /// </remarks>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and cached in a static field shared by all
                // instances. There is no lock, so two threads that reach this at the same time may
                // each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ViewMapSet));
                    _typeDescriptor.XsdName = "VIEW-MAP-SET";
                    _typeDescriptor.QualifiedName = "ViewMapSet";
                    _typeDescriptor.Description = "Collection of ViewMaps that are used to establish relationships between different AUTOSAR artifacts.";
                    _typeDescriptor.RecommendedPackage = "ViewMapSets";
                    // The base descriptor is linked here so the inherited properties are described
                    // there, and only this class's two properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IViewMapSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The property descriptors are taken from the interface helpers, so their
                    // names must match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IViewMapSetHelper.TypeDescriptor.PropertyDescriptors["ViewMaps"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type information of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose
        /// value is returned, e.g. "ShortName".
        /// </param>
        /// <param name="found"><c>true</c> if the property exists.</param>
        /// <returns>The value of the property with the name <paramref name="propertyName"/>.</returns>
        /// <remarks>
        /// This method returns the property values for the properties defined in
        /// <see cref="F:TypeDescriptor"/>.
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited names such as "ShortName" never reach
            // the switch below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ViewMaps":
                    found = true;
                    return ViewMaps;
            }

            // found is set back to false for an unknown name, so callers can tell a missing
            // property from one whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose
        /// value is set, e.g. "ShortName".
        /// </param>
        /// <param name="value">The new value of the property.</param>
        /// <returns><c>true</c> if the property was found and could be set, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    // The "as" cast turns a value of the wrong type into null, which clears the
                    // variation point instead of failing.
                    VariationPoint = value as IVariationPoint;
                    break;
                case "ViewMaps":
                    // The collection is cleared before the new items are added, so this replaces
                    // the list rather than appending to it.
                    ViewMaps.Clear();
                    
					// If value is null or not an IEnumerable<IViewMap>, the cast gives null and
					// the foreach throws a NullReferenceException after the list has already been
					// cleared.
					foreach(IViewMap item in (value as IEnumerable<IViewMap>))
					{
						ViewMaps.Add(item);
					}
					
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the given object from the children.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Firstly handle all children
		    if (objectToBeDeleted != null)
            {
		        // The target's own children are deleted first by passing null, and it is then
		        // flagged as deleted, so the visitor skips it even if it is still referenced
		        // elsewhere.
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
	        }

            // Call base class
        	if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // ShortNameFragments
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // LongName
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                // Desc
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                // AdminData
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                // Introduction
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

        	// The "as" casts give null for objects of another type, so Contains fails for them and
        	// the search moves on to the next member.
        	if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // Annotations
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
		        // VariationPoint
		        VariationPoint = null;
                if (objectToBeDeleted != null) return;
	        }
	        if (objectToBeDeleted == null || ViewMaps.Contains(objectToBeDeleted as IViewMap))
            {
                // ViewMaps
                ViewMaps.DeleteChild(objectToBeDeleted);
                return;
            }

            // An object that belongs to none of the members ends here. By then it has already been
            // marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IAutosarObjectBase implementation

        #region IXmlFormat implementation

        /// <summary>
        /// Writes the element's content to the XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter that is used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations
            base.WriteElementsAsXml(xmlWriter);

            // VariationPoint?
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // ViewMaps
            if (ViewMaps.Count>0)
            {
                xmlWriter.WriteStartElement("VIEW-MAPS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop casts each item to the concrete ViewMap class, so an IViewMap of any
                // other implementation added to the collection throws during writing.
                foreach(ViewMap collectedElement in ViewMaps)
                {
                    xmlWriter.WriteStartElement("VIEW-MAP", XmlFormatHelpers.ArNamespaceUrl);
                    collectedElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element's content from the XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader that is used for reading.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations
            base.ReadElementsFromXml(xmlReader);

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this second assignment
                // only repeats it.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // This step moves past the VARIATION-POINT end element, so the reader is left on
                // the next sibling.
                xmlReader.Read();
            }
            // ViewMaps
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VIEW-MAPS")
            {
                // An empty <VIEW-MAPS/> element has no end tag, so the loop is skipped and only
                // the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // The loop ends only on the matching end tag. Any other node goes to
                    // HandleUnexpectedXmlNode, which must move the reader forward, or the loop
                    // never ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VIEW-MAP")
                        {
                            ((IXmlFormat)this.ViewMaps.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VIEW-MAPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VIEW-MAPS");
                        }
                    }
                }
                // This moves past either the end tag or the empty element, so the reader is left
                // on the next sibling.
                xmlReader.Read();
            }
        }
		#endregion // IXmlFormat implementation
    }
	#endregion // ViewMapSet

}
