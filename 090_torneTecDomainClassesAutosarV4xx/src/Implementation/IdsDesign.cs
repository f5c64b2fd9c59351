using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the root element of a SecurityExtract file for IDS development. It defines the scope
    /// of an IDS to be designed and implemented by referencing all SecurityExtract meta- classes that need to be
    /// included into the IDS development process.
    /// </summary>
    public class IdsDesign : AutosarIdentifiableObject, IIdsDesign
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IdsDesign class. 
        /// </summary>
        public IdsDesign()
        {
        }

        /// <summary>
        /// Initializes a new instance of the IdsDesign class with the given parent package.
        /// </summary>
        /// <param name="parent">The parent package of this IdsDesign instance.</param>
        public IdsDesign(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the IdsDesign class.
        /// </summary>
        /// <param name="shortName">The short name of the referrable object.</param>
        public IdsDesign(String shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties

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

        /// <summary>
        /// The SecurityExtract symbols that will be included into the IDS development process.
        /// </summary>
        public IIdraleZaElementRefConditionalCollection Elements
        {
            get
            {
                if (_elements == null)
                {
                    _elements = new IdraleZaElementRefConditionalCollection(this);
                }
                return _elements;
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
                IAutosarReferrableObject found;
                if (Desc != null)
                { 
                    found = ((IAutosarObject)Desc)[shortName];
                    if (found != null) return found;
                }
                if (AdminData != null)
                { 
                    found = ((IAutosarObject)AdminData)[shortName];
                    if (found != null) return found;
                }
                if (Introduction != null)
                { 
                    found = ((IAutosarObject)Introduction)[shortName];
                    if (found != null) return found;
                }
                // Annotations and Elements are always searched because their getters return
                // collections, while the single children are checked for null first.
                found = Annotations[shortName];
                if (found != null) return found;
                // The search order is fixed: descriptive parts, then annotations, variation point
                // and finally the elements, so an earlier match hides a later one with the same
                // name.
                found = ((IAutosarObject)VariationPoint)?[shortName];
                if (found != null)
                {
                    return found;
                }
                found = Elements[shortName];
                if (found != null) return found;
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
            if (IsDeleted) return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Children are visited in the same order as the schema writes them; empty collections
            // are skipped so visitors see only present content.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, nameof(ShortNameFragments));
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, nameof(LongName));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, nameof(Desc));
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, nameof(AdminData));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, nameof(Introduction));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, nameof(Annotations));
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, nameof(VariationPoint));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Elements.Count > 0) ((IAutosarObjectBase)Elements).AcceptVisitor(visitor, nameof(Elements));
            visitor.CurrentLevel--;
        }
        #endregion

        #region Meta description members

        /// <summary>
        /// Returns the static type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get { return _typeDescriptor ?? (_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdsDesign))
            {
                XsdName = "IDS-DESIGN",
                QualifiedName = "IdsDesign",
                Description = "This meta-class represents the root element of a SecurityExtract file for IDS development. It defines the scope of an IDS to be designed and implemented by referencing all SecurityExtract meta-classes that need to be included into the IDS development process. [LifeCycleStatus = CANDIDATE!!!]",
                RecommendedPackage = "IdsDesigns",
                BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                LifeCycleStatus = "candidate",
                RealizedInterfaceDescriptors = 
                {
                    IIdsDesignHelper.TypeDescriptor,
                    IUploadableDesignElementHelper.TypeDescriptor,
                    IUploadablePackageElementHelper.TypeDescriptor,
                    GalroDorElementHelper.TypeDescriptor,
                    IPackageableElementHelper.TypeDescriptor,
                    ICollectableElementHelper.TypeDescriptor,
                    IIdentifiableHelper.TypeDescriptor,
                    IMultilanguageReferrableHelper.TypeDescriptor,
                    IReferrableHelper.TypeDescriptor,
                    IAutosarReferrableObjectHelper.TypeDescriptor,
                    IAutosarObjectHelper.TypeDescriptor,
                    IHasVariationPointHelper.TypeDescriptor,
                },
                PropertyDescriptors = 
                {
                    IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"],
                    IIdsDesignHelper.TypeDescriptor.PropertyDescriptors["Elements"],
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
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
                case nameof(VariationPoint): 
                    found = true; 
                    return VariationPoint;
                case nameof(Elements): 
                    found = true; 
                    return Elements;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given property value on the given element. List properties are refilled with the given items.
        /// </summary>
        /// <param name="propertyName">The name of the property value to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if a property value has been set successfully, otherwise false.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            switch (propertyName)
            {
                case nameof(VariationPoint):
                    VariationPoint = value as IVariationPoint;
                    break;
                case nameof(Elements):
                    // The list is cleared before refilling, so the old items are dropped even if
                    // the new value is empty; a value that is not an enumerable of the element
                    // type makes the loop throw after the clear.
                    Elements.Clear();
                    foreach (var item in (value as IEnumerable<IIdraleZaElementRefConditional>))
                    {
                        Elements.Add(item);
                    }
                    return true;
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
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Elements.Contains(objectToBeDeleted as IIdraleZaElementRefConditional)) { Elements.DeleteChild(objectToBeDeleted); return; }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the contained AUTOSAR elements with the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no ELEMENTS wrapper at all; reading then leaves the collection
            // empty, so the round trip matches.
            if (Elements.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop casts each item to the concrete class, so an item of another
                // implementation of the interface throws here.
                foreach (IdraleZaElementRefConditional item in Elements)
                {
                    xmlWriter.WriteStartElement("IDS-COMMON-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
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

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The ELEMENTS wrapper is read in order after the variation point and holds any number
            // of conditional references.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ELEMENTS")
            {
                // A self-closed ELEMENTS tag has no end element, so the loop is skipped and only
                // the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item is added before it is read, so it has its parent while its own
                        // content is parsed.
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "IDS-COMMON-ELEMENT-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)Elements.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "ELEMENTS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is passed to the shared handler, which must advance
                            // the reader or this loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
                        }
                    }
                }
                // Moves past the ELEMENTS end tag, or the empty tag, onto the next sibling.
                xmlReader.Read();
            }

        }
        #endregion

        #region Fields

        private IVariationPoint _variationPoint;

        private IIdraleZaElementRefConditionalCollection _elements;

        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
