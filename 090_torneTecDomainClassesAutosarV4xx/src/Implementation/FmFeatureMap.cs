namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Xml;

    /// <summary>
    /// Identifiable element linking features to variation points, holding an optional
    /// VariationPoint and a lazily created Mappings collection.
    /// </summary>
    public class FmFeatureMap : AutosarIdentifiableObject, IFmFeatureMap
    {
        #region Fields

        private IVariationPoint _variationPoint;

        private IFmFeatureMapElementCollection _mappings;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Initializes a new instance of the FmFeatureMap class.
        /// </summary>
        public FmFeatureMap()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FmFeatureMap class with a parent.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase for this instance of the FmFeatureMap class.</param>
        public FmFeatureMap(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FmFeatureMap class with specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the new FmFeatureMap</param>
        public FmFeatureMap(string shortName)
            : base(shortName)
        {
        }

        #region Auto generated properties using code template - 1

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // Setting null clears the field but leaves the old point's ParentElement pointing
                // here.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion


        #region Auto generated properties using code template - 3

        /// <summary>
        /// Gets the Mappings property. 
        /// </summary>
        public IFmFeatureMapElementCollection Mappings
        {
            get
            {
                if (_mappings == null)
                {
                    _mappings = new FmFeatureMapElementCollection(this);
                }

                return _mappings;
            }
        }
        #endregion

        #region Auto generated methods using code template - 1




        /// <summary>
        /// Looks up a child by short name in a fixed order: Mappings, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint; the first hit wins, so a name shared by two
        /// children resolves to the earlier source.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject shortNameObject;
                shortNameObject = this.Mappings[shortName];
                if (shortNameObject != null)
                {
                    return shortNameObject;
                }

                if (this.Desc != null)
                {
                    shortNameObject = this.Desc[shortName];
                    if (shortNameObject != null)
                    {
                        return shortNameObject;
                    }
                }

                if (this.AdminData != null)
                {
                    shortNameObject = this.AdminData[shortName];
                    if (shortNameObject != null)
                    {
                        return shortNameObject;
                    }
                }

                if (this.Introduction != null)
                {
                    shortNameObject = this.Introduction[shortName];
                    if (shortNameObject != null)
                    {
                        return shortNameObject;
                    }
                }

                // Annotations is used without a null check, unlike the optional single children
                // above it.
                shortNameObject = this.Annotations[shortName];
                if (shortNameObject != null)
                {
                    return shortNameObject;
                }

                if (this.VariationPoint != null)
                {
                    shortNameObject = this.VariationPoint[shortName];
                    if (shortNameObject != null)
                    {
                        return shortNameObject;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Auto generated methods using code template - 2

        /// <summary>
        /// Gets a child the VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter also assigns its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IAutosarObject interface methods

        #region Auto generated methods using code template - 1

        /// <summary>
        /// Accepts the specified visitor instance depending on the level.  
        /// </summary> 
        /// <param name="visitor">The concrete visitor instance of IVisitor interface.</param>
        /// <param name="role">Role of child in parent. This is based on the XSD name of the parent classes property that is loaded in the child object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            // root can be visited always
            visitor.Visit(this, role);
            // Children are visited one level deeper; the order below fixes the order in which a
            // visitor sees them.
            visitor.CurrentLevel++;
            // check if visitor CurrentLevel <= MaxLevel to visit sub nodes
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub node
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub node
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub node
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub node
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub nodes
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub node
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // check if visitor CurrentLevel <= MaxLevel to visit sub nodes
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Mappings.Count > 0))
            {
                this.Mappings.AcceptVisitor(visitor, "Mappings");
            }

            // Restores the depth so that the caller's next sibling is visited at the correct
            // level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Auto generated methods using code template - 9

        /// <summary>
        /// Gets the type registration information for the FmFeatureMap type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Initialize type registration information
                    _typeDescriptor = new TypeDescriptor(typeof(FmFeatureMap));
                    _typeDescriptor.XsdName = "FM-FEATURE-MAP";
                    _typeDescriptor.QualifiedName = "FMFeatureMap";
                    _typeDescriptor.Description = @"A FMFeatureMap associates FMFeatures with variation points in the AUTOSAR model. To do this, it defines value sets for system constants and postbuild variant criterions that shall be chosen whenever a certain combination of features (and system constants) is encountered.";
                    _typeDescriptor.RecommendedPackage = "FMFeatureMaps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureMapHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureMapHelper.TypeDescriptor.PropertyDescriptors["Mappings"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the TypeDescriptor for the type of this instance.
        /// </summary>
        /// <returns>The TypeDescriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return FmFeatureMap.TypeDescriptor;
        }

        #endregion

        #region Auto generated methods using code template - 4

        /// <summary>
        /// Base properties first; VariationPoint may come back as null with found still set to
        /// true.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "Mappings")
            {
                found = true;
                return this.Mappings;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value with the specified propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The value representing the new property value.</param>
        /// <returns>true if property (with the given value) found and set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint clears the property without any error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "Mappings")
            {
                // Replace semantics: cleared first, so a null value throws in the foreach after
                // the old mappings are gone.
                this.Mappings.Clear();
                foreach (IFmFeatureMapElement item in value as IEnumerable<IFmFeatureMapElement>)
                {
                    this.Mappings.Add(item);
                }

                return true;
            }

            return false;
        }
        #endregion

        #region Auto generated methods using code template - 7

        /// <summary>
        /// Deletes the given object if child or null.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to delete.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When the object to be deleted is not a child of this parent.
        /// </exception>
        /// <remarks>
        /// The call cascades to the children. A child must always have unique ShortName or TID.
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are marked deleted first, through DeleteChild(null), and
            // then the target itself.
            if (objectToBeDeleted != null)
            {
                // mark all objects below the composition tree as deleted
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Mappings.Contains(objectToBeDeleted as IFmFeatureMapElement)))
            {
                this.Mappings.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that is not a direct child, and that object
                // has already been marked deleted above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #endregion

        #region Auto generated methods using code template - 5 for class

        /// <summary>
        /// Writes xml elements of the AUTOSAR object depending on the type using the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> used to write the AUTOSAR object to the xml file.
        /// </param>
        /// <exception cref="NotSupportedConstructException">
        /// When decomposition contains a construct for which a serializer has not been implemented.
        /// </exception>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Mappings.Count > 0)
            {
                xmlWriter.WriteStartElement("MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // The cast in the foreach requires every mapping to be the concrete
                // FmFeatureMapElement; any other IFmFeatureMapElement throws an
                // InvalidCastException.
                foreach (FmFeatureMapElement item in this.Mappings)
                {
                    xmlWriter.WriteStartElement("FM-FEATURE-MAP-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region Auto generated methods using code template - 5 for class

        /// <summary>
        /// Reads the elements (child elements) from the specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XmlReader (positioned on the opening tag of the AUTOSAR object).</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property; the extra assignment here
                // just sets the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The wrapper is read only when it follows VARIATION-POINT, in the same order that
            // WriteElementsAsXml uses.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Ends only on the MAPPINGS end tag; unexpected nodes are handed to
                    // HandleUnexpectedXmlNode, which must advance the reader.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FM-FEATURE-MAP-ELEMENT"))
                        {
                            IFmFeatureMapElement item = this.Mappings.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAPPINGS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPINGS");
                        }
                    }
                }

                // Moves past the MAPPINGS end tag, or past an empty wrapper element.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
