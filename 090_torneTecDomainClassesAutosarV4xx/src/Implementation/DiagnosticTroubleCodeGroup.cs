/*
 * Represents a diagnostic trouble code group in the model. It holds an optional variation point, a
 * lazily created collection of conditional DTC references, and an optional group number. The
 * setters attach each assigned child by pointing its ParentElement at this group. Generic property
 * access, short-name lookup, visitor traversal, deletion and XML read/write all ask the base class
 * or the inherited members first and then handle VariationPoint, Dtcs and GroupNumber in that
 * fixed order. XML reading depends on that order. A static type descriptor, built once on first
 * use, records the XSD name, the realized interfaces and the three added property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The diagnostic trouble code group defines the DTCs belonging together and thereby forming a group.
    /// </summary>
    public class DiagnosticTroubleCodeGroup : AutosarIdentifiableObject, IDiagnosticTroubleCodeGroup
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticTroubleCodeGroup"/> class.
        /// </summary>
        public DiagnosticTroubleCodeGroup()
            : base()
        {


        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticTroubleCodeGroup"/> class.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public DiagnosticTroubleCodeGroup(IAutosarObjectBase parent)
            : base(parent)
        {


        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticTroubleCodeGroup"/> class.
        /// </summary>
        /// <param name="shortName">Short-name of this element.</param>
        public DiagnosticTroubleCodeGroup(string shortName)
            : base(shortName)
        {


        }

        #endregion

        #region Properties

        #region VariationPoint Property

        /// <summary>
        /// Optional variation point of this group. Assigning a non-null value sets its
        /// ParentElement to this group. Assigning null only clears the field.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null value skips the parent assignment, so clearing the property touches no
                // other object.
                if (value != null)
                {
                    value.ParentElement = this;
                }

            }
        }
        /// <summary>
        /// Backing field for VariationPoint. It stays null until a value is assigned or
        /// CreateVariationPoint is called.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion

        #region Dtcs Property

        /// <summary>
        /// This is the set of DTCs belonging to this DTC group.
        /// </summary>
        public IDiagnosticTroubleCodeRefConditionalCollection Dtcs
        {
            get
            {
                // The collection is created on first read and owned by this group, so the getter
                // never returns null. That lets the indexer, AcceptVisitor, DeleteChild and the
                // XML methods use Dtcs.Count or Dtcs.Contains without a null check.
                if (_dtcs == null)
                {
                    _dtcs = new DiagnosticTroubleCodeRefConditionalCollection(this);
                }
                return _dtcs;
            }
        }

        /// <summary>
        /// This is the set of DTCs belonging to this DTC group.
        /// </summary>
        private IDiagnosticTroubleCodeRefConditionalCollection _dtcs;

        #endregion

        #region GroupNumber Property

        /// <summary>
        /// The DTC group number identifies a group of DTCs.
        /// </summary>
        public IPositiveIntegerValueVariationPoint GroupNumber
        {
            get
            {
                return _groupNumber;
            }
            // Same reparenting rule as VariationPoint: a non-null number gets this group as its
            // ParentElement, and null just empties the field.
            set
            {
                _groupNumber = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }

            }
        }
        /// <summary>
        /// The DTC group number identifies a group of DTCs.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _groupNumber;

        #endregion

        #region this[string shortName] Property

        /// <summary>
        /// Gets a child object by its short-name.
        /// </summary>
        /// <param name="shortName">Short-name of child element.</param>
        /// <returns>Instance of <see cref="IAutosarReferrableObject"/> if found; null otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint, then Dtcs. The first non-null hit is returned, so
                // if a short name occurs in both Annotations and Dtcs, the annotation wins.
                // LongName and GroupNumber are not searched.
                IAutosarReferrableObject result = null;

                //Checking instance variables.
                if (Desc != null)
                {
                    // Each optional child is cast to IAutosarObject so its own short-name indexer
                    // can search inside it.
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is queried with no null check, unlike the optional single-valued
                // children above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reading Dtcs here creates the empty collection if it does not exist yet, so a
                // lookup can allocate it as a side effect.
                result = Dtcs[shortName];
                if (result != null)
                {
                    return result;
                }//if

                // Nothing matched at any level, so null tells the caller the short name is not
                // below this group.
                return null;
            }
        }

        #endregion

        #endregion

        #region Methods

    #region CreateVariationPoint Method
        /// <summary>
        /// Creates a object for VariationPoint.
        /// </summary>
        /// <returns>Instance of <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by a fresh factory object. Assigning
            // through the property sets its parent before it is returned. ReadElementsFromXml
            // relies on this to get an attached child to read into.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

    #region CreateGroupNumber Method
        /// <summary>
        /// Creates a object for GroupNumber.
        /// </summary>
        /// <returns>Instance of <see cref="IPositiveIntegerValueVariationPoint"/>.</returns>
        public IPositiveIntegerValueVariationPoint CreateGroupNumber()
        {
            // Like CreateVariationPoint: replaces any current group number with a new, already
            // parented factory object.
            GroupNumber = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return GroupNumber;
        }

        #endregion

        #region AcceptVisitor Method
        /// <summary>
        /// Accepts a object implementing <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">Object implementing <see cref="IVisitor"/> interface.</param>
        /// <param name="role">Role of current element within parent element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // An element marked deleted by DeleteChild is skipped together with its whole subtree.
            if (this.IsDeleted)
                return;

            // The group is visited before its children, and the depth is raised so each child
            // check compares the child level with MaxLevel. Example: with CurrentLevel 0 and
            // MaxLevel 0 on entry, this group is visited, the level becomes 1, and every child
            // check fails.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Collections are only visited when non-empty. Each role string equals the property
            // name the child is reached through.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Dtcs.Count > 0)) ((IAutosarObjectBase)Dtcs).AcceptVisitor(visitor, "Dtcs");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (GroupNumber != null)) ((IAutosarObjectBase)GroupNumber).AcceptVisitor(visitor, "GroupNumber");

            // Restores the depth raised above, so the parent's next siblings are checked at the
            // level it had on entry.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor Property
        /// <summary>
        /// Gets the descriptor.
        /// </summary>
        /// <value>Instance of <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and cached in a static field shared
                // by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeGroup));

                    // XSD tag name, as opposed to the CLR-style QualifiedName on the next line.
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-TROUBLE-CODE-GROUP";
                    _typeDescriptor.QualifiedName = @"DiagnosticTroubleCodeGroup";
                    _typeDescriptor.Description = @"The diagnostic trouble code group defines the DTCs belonging together and thereby forming a group.";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticTroubleCodes";


                    // Links this descriptor to the base class descriptor, so inherited properties
                    // can be found through the chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The realized interface descriptors are registered one after another in this
                    // order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    //Adding Property Descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    // The property descriptors are taken by name from the interface helper
                    // descriptors. Those helpers must define entries named exactly VariationPoint,
                    // Dtcs and GroupNumber, or these lookups fail.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeGroupHelper.TypeDescriptor.PropertyDescriptors[@"Dtcs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeGroupHelper.TypeDescriptor.PropertyDescriptors[@"GroupNumber"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region GetTypeDescriptor Method
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>Instance of <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same shared static descriptor.
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue Method
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the object has given property; false otherwise.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            //Checking the base class.
            object result = base.GetPropertyValue(propertyName, ref found);

            // Names the base class recognizes are answered there and never reach the checks for
            // this class's own properties.
            if (found)
            {
                return result;
            }

            //Checking the added properties.
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == @"Dtcs")
            {
                found = true;
                return Dtcs;
            }
            if (propertyName == @"GroupNumber")
            {
                found = true;
                return GroupNumber;
            }
            // For an unknown name, found is false. Callers must read found to tell this apart from
            // a known property whose value is null.
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue Method
        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of property.</param>
        /// <returns>True if the object has given property; false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            //Checking the base class.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            //Checking the added properties.
            if (propertyName == @"VariationPoint")
            {
                // The value is cast with as, so a value of the wrong type stores null yet still
                // returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"Dtcs")
            {
                // The collection is replaced as a whole: it is cleared, then refilled. If value is
                // null or not an IEnumerable of IDiagnosticTroubleCodeRefConditional, the as cast
                // gives null and the foreach throws after the clear, leaving Dtcs empty.
                Dtcs.Clear();
                foreach (IDiagnosticTroubleCodeRefConditional element in (value as IEnumerable<IDiagnosticTroubleCodeRefConditional>))
                {
                    Dtcs.Add(element);
                }
                return true;
            }
            if (propertyName == @"GroupNumber")
            {
                // Same as-cast rule as VariationPoint: a mistyped value sets GroupNumber to null
                // and reports success.
                GroupNumber = value as IPositiveIntegerValueVariationPoint;
                return true;
            }

            // False tells the caller that neither the base class nor this class has a property of
            // that name.
            return false;
        }

        #endregion

        #region DeleteChild Method
        /// <summary>
        /// Deletes the given element.
        /// </summary>
        /// <param name="objectToBeDeleted">Element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A given child first has its own children deleted by passing null, then is marked
                // deleted, which makes AcceptVisitor skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific target, the method stops at the first branch that owns it. With
                // null, it falls through to clear the next member.
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference and detached by setting the property
            // to null.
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

            // The as cast gives null for a non-annotation, so Contains is asked about null rather
            // than throwing.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // Deletion of a DTC reference is handed to the collection's own DeleteChild. With
            // null, every entry goes.
            if ((objectToBeDeleted == null) || (Dtcs.Contains(objectToBeDeleted as IDiagnosticTroubleCodeRefConditional)))
            {
                ((IAutosarObjectBase)Dtcs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (GroupNumber == objectToBeDeleted))
            {
                GroupNumber = null;
                // The last branch returns unconditionally, so a null argument ends here after
                // every child has been cleared.
                return;
            }

            // Reached only for a non-null object that no branch claimed. By then it has already
            // had its own children deleted and been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region WriteElementsAsXml Method
        /// <summary>
        /// Writes elements of current instance into Xml file.
        /// </summary>
        /// <param name="xmlWriter">Instance of <see cref="System.Xml.XmlWriter"/> object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The added elements follow in the
            // order VARIATION-POINT, DTCS, GROUP-NUMBER, which is the order ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no DTCS element at all, not an empty wrapper.
            if (Dtcs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"DTCS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete DiagnosticTroubleCodeRefConditional
                // class. An entry of another type implementing the interface throws
                // InvalidCastException here.
                foreach (DiagnosticTroubleCodeRefConditional element in Dtcs)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (GroupNumber != null)
            {
                xmlWriter.WriteStartElement(@"GROUP-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)GroupNumber).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region ReadElementsFromXml Method
        /// <summary>
        /// Reads child elements of current element from a given Xml file.
        /// </summary>
        /// <param name="xmlReader">Instance of <see cref="XmlReader"/>.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class reads the inherited elements, each block below checks only the
            // current node. An optional element that is absent or out of order is not consumed by
            // this method.
            base.ReadElementsFromXml(xmlReader);

            //VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again before its contents are read.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node past where ReadFromXml leaves it, so the next block
                // checks the following sibling.
                xmlReader.Read();
            }
            //DTCS
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DTCS"))
            {
                // An empty DTCS element has no end tag. It skips the loop and is consumed by the
                // single Read after it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the DTCS end tag. Each
                    // DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL adds one new collection entry, and
                    // any other node is passed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL"))
                        {
                            //Dtcs
                            ((IXmlFormat)Dtcs.AddNew()).ReadFromXml(xmlReader);
                            
                            // Steps past the entry just read, then continue tests the next node
                            // inside DTCS.
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"DTCS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DTCS");
                    }
                }
                // Consumes the DTCS end tag, or the empty DTCS element, so GROUP-NUMBER can be
                // tested next.
                xmlReader.Read();
            }
            //GROUP-NUMBER
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"GROUP-NUMBER"))
            {
                // Same pattern as VARIATION-POINT: create and attach a new group number, fill it
                // from the reader, then advance.
                this.GroupNumber = this.CreateGroupNumber();
                ((IXmlFormat)GroupNumber).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }//DiagnosticTroubleCodeGroup
}//torneTec.DomainClasses.Autosar.V4xx.Implementation
