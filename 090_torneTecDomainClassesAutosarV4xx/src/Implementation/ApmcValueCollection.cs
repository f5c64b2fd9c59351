/*
 * ApmcValueCollection is a model element that adds three children to what its identifiable base
 * holds: an optional variation point, one design reference and a list of functional cluster
 * references, both created on first read. Generic tools reach these children through
 * GetPropertyValue and SetPropertyValue, which let the base class answer first and then resolve
 * the three names that the static TypeDescriptor also lists. AcceptVisitor, WriteElementsAsXml and
 * ReadElementsFromXml all handle the inherited children first and then the own ones in one fixed
 * order, and the reader depends on that order. DeleteChild flags a child as deleted and detaches
 * it, or clears every removable child when given null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the entry point of the target-configuration on the "value" side. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    [RecommendedPackage("SoftwareClusterValues")]
    [XmlFormatRoot("APMC-VALUE-COLLECTION")]
    [Description("This class represents the entry point of the target-configuration on the \"value\" side. [LifeCycleStatus = CANDIDATE!!!]")]
    public class ApmcValueCollection : AutosarIdentifiableObject, IApmcValueCollection
    {
        #region Data members

        /// <summary>
        /// Written in the shown code only through the VariationPoint setter, which also gives the
        /// new value this object as parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null only until DesignRef is first read; after that the same reference object is
        /// kept for the life of this instance.
        /// </summary>
        private ISoftwareClusterDesignObjectRef _designRef;
        /// <summary>
        /// Created on first read of FunctionalClusterRefs, so callers test Count rather than null.
        /// </summary>
        private IApmcFunctionalClusterValueObjectRefCollection _functionalClusterRefs;

        #endregion

        #region Constructors

        /// <summary>The default constructor.</summary>
        public ApmcValueCollection()
        {
        }

        /// <summary>Initializes this instance with the parent of this object.</summary>
        /// <param name="parent">The parent of this object.</param>
        public ApmcValueCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>The constructor for initialization of a package based on its short name.</summary>
        /// <param name="shortName">The short name of this object.</param>
        public ApmcValueCollection(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IHasVariationPoint Members

        /// <inheritdoc />
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            set
            {
                _variationPoint = value;
                // Only a non-null point is re-parented; assigning null clears the field and leaves
                // the ParentElement of the old point as it was.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion

        #region IApmcValueCollection Members

        /// <inheritdoc />
        public ISoftwareClusterDesignObjectRef DesignRef
        {
            get
            {
                // Because of this lazy creation DesignRef never returns null, so the null tests on
                // it in AcceptVisitor and WriteElementsAsXml always pass. Merely reading it, for
                // example through GetPropertyValue("DesignRef"), allocates the reference.
                if (_designRef == null)
                {
                    _designRef = new SoftwareClusterDesignObjectRef(this);
                }
                return _designRef;
            }
        }

        /// <inheritdoc />
        public IApmcFunctionalClusterValueObjectRefCollection FunctionalClusterRefs
        {
            get
            {
                // Reading the property allocates the collection the first time, even from
                // AcceptVisitor, DeleteChild or the XML writer.
                if (_functionalClusterRefs == null)
                {
                    _functionalClusterRefs = new ApmcFunctionalClusterValueObjectRefCollection(this);
                }
                return _functionalClusterRefs;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed priority order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first non-null hit wins, so if Desc and an
                // annotation both resolve the same short name, the Desc result is returned. The
                // design and functional cluster references are not searched.
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                   result = Desc[shortName];
                   if(result != null)
                   {
                       return result;
                   }
                }
                if (AdminData != null)
                {
                   result = AdminData[shortName];
                   if(result != null)
                   {
                       return result;
                   }
                }
                if (Introduction != null)
                {
                   result = Introduction[shortName];
                   if(result != null)
                   {
                       return result;
                   }
                }
                // Unlike the other children, Annotations is queried without a null test, so this
                // lookup relies on the inherited property returning an object.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                   result = VariationPoint[shortName];
                   if(result != null)
                   {
                       return result;
                   }
                }
                // A name that no child resolves gives null, not an exception.
                return null;
            }
        }

        #endregion

        /// <summary>Creates a new instance of IVariationPoint and sets it to the VariationPoint-property.</summary>
        /// <returns>The newly created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new point is parented to this object and replaces
            // any earlier one, which is neither flagged as deleted nor re-parented.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor, i.e. calls the Visit-method.
        /// This method has to be implemented in concrete classes, as follows:
        /// visitor.Visit(this, role);
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role of this object. If not provided, role is the code generation pattern of this class.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object hides its whole subtree: no Visit call and no change to
            // CurrentLevel.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered at the end, so each child is
            // visited one level deeper. Example: entering with CurrentLevel 2 and MaxLevel 2
            // raises it to 3, every 3 <= 2 test fails, and only this object itself is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // This test always passes when the level allows, so the design reference is visited
            // even with an empty TargetPath, although the XML writer leaves such a reference out.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DesignRef != null))
            {
                DesignRef.AcceptVisitor(visitor, "DesignRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FunctionalClusterRefs.Count > 0))
            {
                ((IAutosarObjectBase)FunctionalClusterRefs).AcceptVisitor(visitor, "FunctionalClusterRefs");
            }

            // Restores the level the caller had, so sibling objects visited afterwards see the
            // same depth as this one.
            visitor.CurrentLevel--;
        }

        #region static Members

        /// <summary>
        /// Filled on the first read of TypeDescriptor and returned unchanged on every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the class
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // These values match the class attributes above: the same XSD root name,
                    // description and recommended package.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcValueCollection))
                    {
                        XsdName = "APMC-VALUE-COLLECTION",
                        QualifiedName = "ApmcValueCollection",
                        Description = "This class represents the entry point of the target-configuration on the \"value\" side. [LifeCycleStatus = CANDIDATE!!!]",
                        RecommendedPackage = "SoftwareClusterValues",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "candidate",
                    };
                    // Lists the descriptors of the interfaces this class realizes, including those
                    // it gets through its base class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcValueCollectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The three property descriptors come from the interface helpers, so their
                    // names match the strings handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcValueCollectionHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcValueCollectionHelper.TypeDescriptor.PropertyDescriptors["FunctionalClusterRefs"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        /// <summary>Gets the type descriptor for this object's type. Returns the value of the property
        /// TypeDescriptor.</summary>
        /// <returns>The requested type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value object for the property with the given name
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="found">Set to true, if the property was found, else to false</param>
        /// <returns>The requested property value as object. Might be null, if not set.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so a name it knows never reaches the switch
            // below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "DesignRef":
                    found = true;
                    // Reading DesignRef here creates the reference if it did not exist yet.
                    return DesignRef;
                case "FunctionalClusterRefs":
                    found = true;
                    return FunctionalClusterRefs;
                default:
                    // Setting found to false lets a caller tell an unknown name apart from a known
                    // property whose value is null.
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the property value object for the property with the given name
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="value">The value of the property</param>
        /// <returns>True, if the property was found, else false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, the base class handles the inherited property names first.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of any other type into null, which clears the
                    // variation point and still reports success.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "DesignRef":
                    // The reference object itself cannot be swapped; only its content changes, for
                    // example through ReadFromXml.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcValueCollection.DesignRef' is readonly.");
                case "FunctionalClusterRefs":
                    // The list is emptied before the new items are added. A null value, or one
                    // that is not an enumerable of these references, gives null from the as cast,
                    // and the foreach then throws a NullReferenceException after the old items are
                    // already gone.
                    FunctionalClusterRefs.Clear();
                    foreach (IApmcFunctionalClusterValueObjectRef o in value as IEnumerable<IApmcFunctionalClusterValueObjectRef>)
                    {
                        FunctionalClusterRefs.Add(o);
                    }
                    // After replacing the collection this reports success, like the VariationPoint
                    // case.
                    return true;
            }
            // Names unknown to both this class and the base report false.
            return false;
        }

        /// <summary>
        /// Deletes the given child
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before it is detached, the child is told to clear all of its own children (null
                // argument) and is flagged IsDeleted, so visitors skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            var shortNameFragment = objectToBeDeleted as IShortNameFragment;
            // The as cast gives null for anything that is not a fragment, so Contains decides
            // whether this branch applies.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(shortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific object, the first branch that matches detaches it and returns, so
                // the later branches are never checked.
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            var annotation = objectToBeDeleted as IAnnotation;
            if ((objectToBeDeleted == null) || (Annotations.Contains(annotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // The setter only re-parents non-null values, so the removed point keeps its old
            // ParentElement.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // The last branch returns in both modes, so a null argument never reaches the
            // exception below.
            if ((objectToBeDeleted == null) || (FunctionalClusterRefs.Contains(objectToBeDeleted as IApmcFunctionalClusterValueObjectRef)))
            {
                FunctionalClusterRefs.DeleteChild(objectToBeDeleted);
                return;
            }
            
            // Reached when the object is none of the children handled here; DesignRef is not
            // removable this way.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the XML representation of the elements of this class.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements come first, then the own elements in the order that
            // ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is left out, so a design reference that
            // was created on read but never filled writes no empty element.
            if ((DesignRef != null) && (!string.IsNullOrEmpty(DesignRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                DesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing. Otherwise each item sits in its own
            // FUNCTIONAL-CLUSTER-REF element inside a single FUNCTIONAL-CLUSTER-REFS wrapper.
            if (FunctionalClusterRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FUNCTIONAL-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IApmcFunctionalClusterValueObjectRef child in FunctionalClusterRefs)
                {
                    xmlWriter.WriteStartElement("FUNCTIONAL-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of this class from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below looks only at the current node, so this method picks up an element
            // only if it follows the ones already passed, in the order the writer uses.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point replaces any existing one before its content is read
                // into it.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node past where ReadFromXml stopped, so the next check sees
                // the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESIGN-REF"))
            {
                // The content goes into the existing lazily created reference, not into a new
                // object.
                DesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REFS"))
            {
                // A self-closing wrapper has no children, so the loop is skipped and only the
                // final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        // Each item element appends a new entry through AddNew, so reading adds to
                        // any references already present rather than replacing them.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REF"))
                        {
                            ((IXmlFormat)FunctionalClusterRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at the wrapper's end tag. Any other node goes to
                            // HandleUnexpectedXmlNode, which has to move the reader on, or the
                            // loop cannot make progress.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REFS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTIONAL-CLUSTER-REFS");
                        }
                    }
                    while (true);
                }
                // Steps past the wrapper's end tag, or past the self-closing element, before the
                // method returns.
                xmlReader.Read();
            }
        }
    }
}
