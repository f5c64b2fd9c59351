/*
 * Models a feature selection set as a node in an AUTOSAR object tree. It holds an optional
 * variation point and three child collections: references to feature models, references to other
 * selection sets, and the selections themselves. Each collection is created on first access, with
 * this object as its owner. The visitor walk, child deletion, property access by name and XML
 * reading and writing all handle these members in one fixed order: base members, then
 * VariationPoint, FeatureModelRefs, IncludeRefs and Selections. The short-name indexer uses its
 * own order instead. XML reading depends on that element order, and the static TypeDescriptor is
 * built on first access and then shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    //--------------------------------------------------------
    /// <summary>
    ///	<para>A FMFeatureSelectionSet is a set of FMFeatures that describes a specific product.</para>
    /// <para>Tags: atp.recommendedPackage=FMFeatureModelSelectionSets</para>
    /// </summary>
    //--------------------------------------------------------
    public class FmFeatureSelectionSet 
        : AutosarIdentifiableObject, // baseType
          IFmFeatureSelectionSet // interface
    {

        //--------------------------------------------------------
        /// <summary>
        /// Default constructor.
        /// </summary>
        //--------------------------------------------------------
        public FmFeatureSelectionSet()
        {
        }

        //--------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="FmFeatureSelectionSet"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">Parent object for this object.</param>
        //--------------------------------------------------------
        public FmFeatureSelectionSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        //--------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="FmFeatureSelectionSet"/> class with the specified short name.
        /// </summary>
        /// <param name="shortName">Short name for the object. The short name is the ID for the object within the parent.</param>
        //--------------------------------------------------------
        public FmFeatureSelectionSet(string shortName)
            : base(shortName)
        {
        }


        /// <summary>
        /// Holds the variation point, or null when there is none. Unlike the collections below, it
        /// is never created on read; it is created only through CreateVariationPoint or set from
        /// outside.
        /// </summary>
        IVariationPoint _variationPoint;
        //--------------------------------------------------------
        /// <summary>
        /// <para>VariationPoint aggregated by FmFeatureSelectionSet. Tags: xml.typeName=ConditionSubTree; xml.sequenceOffset=-10</para>
        /// </summary>
        //--------------------------------------------------------
        public IVariationPoint VariationPoint 
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The value is stored first and then reparented to this object, so a newly
                // assigned variation point reports this set as its ParentElement. Assigning null
                // just clears the field. The object held before keeps whatever ParentElement it
                // had, because the setter does not touch it.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Owned list of feature model references, filled in lazily by the getter below, so the
        /// property never returns null.
        /// </summary>
        IFmFeatureModelObjectRefCollection _featureModelRefs;
        //--------------------------------------------------------
        /// <summary>
        /// <para>FeatureModelRefs aggregated by FmFeatureSelectionSet in the context of FMFeatureModelSelectionSets.
        /// 		
        /// 			This represents the applicable feature model for these feature selection.
        /// 		 Tags: xml.sequenceOffset=10</para>
        /// </summary>
        //--------------------------------------------------------
        public IFmFeatureModelObjectRefCollection FeatureModelRefs 
        {
            get
            {
                // Create the association by default.
                if (_featureModelRefs == null)
                {
                    // The collection is constructed with this object as its owner, which ties the
                    // items added later to this set.
                    _featureModelRefs = new FmFeatureModelObjectRefCollection(this);
                }
                return _featureModelRefs;
            }
        }
        /// <summary>
        /// Owned list of references to other selection sets; the getter creates it on first access.
        /// </summary>
        IFmFeatureSelectionSetObjectRefCollection _includeRefs;
        //--------------------------------------------------------
        /// <summary>
        /// <para>IncludeRefs aggregated by FmFeatureSelectionSet. Tags: xml.sequenceOffset=10</para>
        /// </summary>
        //--------------------------------------------------------
        public IFmFeatureSelectionSetObjectRefCollection IncludeRefs 
        {
            get
            {
                // Create the association by default.
                if (_includeRefs == null)
                {
                    _includeRefs = new FmFeatureSelectionSetObjectRefCollection(this);
                }
                return _includeRefs;
            }
        }
        /// <summary>
        /// Owned list of the feature selections themselves; the getter creates it on first access.
        /// </summary>
        IFmFeatureSelectionCollection _selections;
        //--------------------------------------------------------
        /// <summary>
        /// <para>Selections aggregated by FmFeatureSelectionSet. Tags: xml.sequenceOffset=10</para>
        /// </summary>
        //--------------------------------------------------------
        public IFmFeatureSelectionCollection Selections 
        {
            get
            {
                // Create the association by default.
                if (_selections == null)
                {
                    _selections = new FmFeatureSelectionCollection(this);
                }
                return _selections;
            }
        }

        //--------------------------------------------------------
        /// <summary>
        /// Indexer for the short name.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        //--------------------------------------------------------
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the direct children in a fixed order and returns the first non-null
                // hit: Selections, Desc, AdminData, Introduction, Annotations, then
                // VariationPoint. FeatureModelRefs and IncludeRefs are never searched. When
                // nothing matches, the indexer returns null rather than throwing.
                IAutosarReferrableObject autosarObject;
                // Selections are checked first, so a selection wins over anything of the same name
                // found through Desc or later members. For example, a selection named "A" is
                // returned even if an annotation also answers to "A". Reading Selections here also
                // creates the collection if it did not exist yet.
                autosarObject = this.Selections[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                if (this.Desc != null)
                {
                    // Desc is cast to IAutosarObject so that its own short-name indexer can be
                    // used; AdminData, Introduction and VariationPoint are searched the same way
                    // below.
                    autosarObject = ((IAutosarObject)Desc)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                if (this.AdminData != null)
                {
                    autosarObject = ((IAutosarObject)AdminData)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                if (this.Introduction != null)
                {
                    autosarObject = ((IAutosarObject)Introduction)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                autosarObject = this.Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                if (this.VariationPoint != null)
                {
                    autosarObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                return null;
            }
        }



        /// <summary>
        /// Builds a new variation point through the shared factory and assigns it through the
        /// property, so the setter makes this set its parent. Any existing variation point is
        /// replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #region IVisitable

        //--------------------------------------------------------
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        //--------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with everything below it, so a visitor never
            // sees a deleted subtree.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so each child is checked
            // against MaxLevel one level deeper. For example, with CurrentLevel 0 and MaxLevel 0,
            // this object is visited, the level becomes 1, every child test below fails, and only
            // this object is reported.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // Collections are visited only when they are non-empty, and single members only when
            // they are non-null. Each one is visited with its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading FeatureModelRefs, IncludeRefs and Selections here creates those collections
            // if they were still absent.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FeatureModelRefs.Count > 0)
            {
                this.FeatureModelRefs.AcceptVisitor(visitor, "FeatureModelRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IncludeRefs.Count > 0)
            {
                this.IncludeRefs.AcceptVisitor(visitor, "IncludeRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Selections.Count > 0)
            {
                this.Selections.AcceptVisitor(visitor, "Selections");
            }
            // The level is restored after the children, so siblings visited next are measured from
            // the same level as this object.
            visitor.CurrentLevel--;
        }
        #endregion


        /// <summary>
        /// Cache for the type descriptor. It stays null until the static property below is first
        /// read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled in once, on the first read; later reads return the
                // cached instance unchanged.
                if (FmFeatureSelectionSet._typeDescriptor == null)
                {
                    FmFeatureSelectionSet._typeDescriptor = new TypeDescriptor(typeof(FmFeatureSelectionSet));
                    FmFeatureSelectionSet._typeDescriptor.XsdName = "FM-FEATURE-SELECTION-SET";
                    FmFeatureSelectionSet._typeDescriptor.QualifiedName = "FMFeatureSelectionSet";
                    FmFeatureSelectionSet._typeDescriptor.Description = "A FMFeatureSelectionSet is a set of FMFeatures that describes a specific product.";
                    FmFeatureSelectionSet._typeDescriptor.RecommendedPackage = "FMFeatureModelSelectionSets";
                    // Linking the base descriptor places this type under AutosarIdentifiableObject
                    // in the descriptor hierarchy.
                    FmFeatureSelectionSet._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    FmFeatureSelectionSet._typeDescriptor.LifeCycleStatus = "valid";
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    FmFeatureSelectionSet._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The four property descriptors added here are the ones this class declares.
                    // Each is taken by name from the helper descriptor of the interface that
                    // defines it.
                    FmFeatureSelectionSet._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    FmFeatureSelectionSet._typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor.PropertyDescriptors["FeatureModelRefs"]);
                    FmFeatureSelectionSet._typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor.PropertyDescriptors["IncludeRefs"]);
                    FmFeatureSelectionSet._typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor.PropertyDescriptors["Selections"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Every instance returns the same static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and the names below are tried only when the base did
            // not report the property through found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // Asking for one of the collection properties creates that collection if it was still
            // absent.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "FeatureModelRefs")
            {
                found = true;
                return this.FeatureModelRefs;
            }
            else if (propertyName == "IncludeRefs")
            {
                found = true;
                return this.IncludeRefs;
            }
            else if (propertyName == "Selections")
            {
                found = true;
                return this.Selections;
            }
            // An unknown name ends with found set to false and a null result, so callers can tell
            // a missing property from a property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is tried first. The method returns true when some level handled the
            // name and false for an unknown name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of another type into null, so such a value clears the
                // variation point and still returns true.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            else if (propertyName == "FeatureModelRefs")
            {
                // A collection property is replaced in place: the collection is cleared and then
                // refilled item by item from the given sequence. If the value is not a sequence of
                // the matching item type, the as cast gives null and the foreach throws after the
                // clear has already emptied the collection.
                this.FeatureModelRefs.Clear();
                foreach (IFmFeatureModelObjectRef item in (value as IEnumerable<IFmFeatureModelObjectRef>))
                {
                    this.FeatureModelRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "IncludeRefs")
            {
                this.IncludeRefs.Clear();
                foreach (IFmFeatureSelectionSetObjectRef item in (value as IEnumerable<IFmFeatureSelectionSetObjectRef>))
                {
                    this.IncludeRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "Selections")
            {
                this.Selections.Clear();
                foreach (IFmFeatureSelection item in (value as IEnumerable<IFmFeatureSelection>))
                {
                    this.Selections.Add(item);
                }
                return true;
            }
            return false;
        }


        #region IAutosarOperation Members

        //--------------------------------------------------------
        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        //--------------------------------------------------------
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are deleted first and the object is marked deleted
                // before its position here is searched. So an object that turns out not to be a
                // child is still flagged and emptied when the exception below is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // With a specific object, the method returns after the first branch that contains
                // it, so an object held in more than one place is removed from only the earliest
                // one.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by reference, and a match is cleared by setting
            // the member to null.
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.FeatureModelRefs.Contains(objectToBeDeleted as IFmFeatureModelObjectRef))
            {
                this.FeatureModelRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.IncludeRefs.Contains(objectToBeDeleted as IFmFeatureSelectionSetObjectRef))
            {
                this.IncludeRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Selections.Contains(objectToBeDeleted as IFmFeatureSelection))
            {
                // For a null argument this last branch empties Selections and the method ends
                // normally; the else branch is reached only for a specific object.
                this.Selections.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // An object that matches none of the branches above ends here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // IAutosarOperation Members

        #region Xml serialization

        //--------------------------------------------------------
        /// <summary>
        /// Writes the attributes as an XML string.
        /// </summary>
        /// <param name="xmlWriter">XML writer used for serialization.</param>
        //--------------------------------------------------------
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, then VARIATION-POINT, FEATURE-MODEL-REFS,
            // INCLUDE-REFS and SELECTIONS. This is the same sequence that ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all. When it has items, each item
            // gets its own child element and writes its content into it.
            if (FeatureModelRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FEATURE-MODEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFmFeatureModelObjectRef item in FeatureModelRefs)
                {
                    xmlWriter.WriteStartElement("FEATURE-MODEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (IncludeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFmFeatureSelectionSetObjectRef item in IncludeRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Selections.Count > 0)
            {
                xmlWriter.WriteStartElement("SELECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete FmFeatureSelection, so an IFmFeatureSelection
                // of any other implementation in the collection throws InvalidCastException here.
                foreach (FmFeatureSelection item in Selections)
                {
                    xmlWriter.WriteStartElement("FM-FEATURE-SELECTION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        //--------------------------------------------------------
        /// <summary>
        /// Reads child elements of the element from an XML string.
        /// </summary>
        /// <param name="xmlReader">XML reader used for deserialization.</param>
        //--------------------------------------------------------
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first. Each block below then checks whether the
            // current node is the next expected element. An element that appears out of sequence
            // is not matched by these checks and is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the property, so this assignment
                // stores the same object again.
                this.VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advancing past the element leaves the reader on the next node for the following
                // check.
                xmlReader.Read(); // read next element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-MODEL-REFS")
            {
                // A self-closing wrapper such as <FEATURE-MODEL-REFS/> has no children and no end
                // tag, so the loop is skipped. The single Read below then moves past either the
                // empty element or the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each FEATURE-MODEL-REF child adds a new reference through AddNew and fills
                    // it from the reader. Any other node goes to HandleUnexpectedXmlNode, and
                    // since the loop moves on only through these calls, it relies on that call
                    // advancing the reader.
                    while (true) // terminated by break
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-MODEL-REF")
                        {
                            FeatureModelRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); // read next element
                        }
                        else
                        {
                            // The loop ends only on the wrapper's own end tag, which leaves the
                            // reader there for the Read that follows.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FEATURE-MODEL-REFS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FEATURE-MODEL-REFS");
                        }
                    }
                }
                xmlReader.Read(); // read next element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true) // terminated by break
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDE-REF")
                        {
                            // Each INCLUDE-REF child is read into a new reference in the same way
                            // as the feature model references above.
                            IncludeRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); // read next element
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDE-REFS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDE-REFS");
                        }
                    }
                }
                xmlReader.Read(); // read next element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true) // terminated by break
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-SELECTION")
                        {
                            // Unlike the two reference collections, Selections.AddNew takes an
                            // argument, which is passed as null here.
                            Selections.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // read next element
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SELECTIONS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SELECTIONS");
                        }
                    }
                }
                // Moves past the SELECTIONS wrapper so the caller continues from the next sibling.
                xmlReader.Read(); // read next element
            }
        }
        #endregion

    }

}
