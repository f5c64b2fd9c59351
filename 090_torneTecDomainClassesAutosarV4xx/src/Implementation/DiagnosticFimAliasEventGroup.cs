/*
 * Models a group of diagnostic alias events as an identifiable AUTOSAR element with an optional
 * variation point and a collection of references to alias events, on top of the short name
 * fragments, long name, description, admin data, introduction and annotations of
 * AutosarIdentifiableObject. The short-name indexer, visitor, name-based property access, deletion
 * and XML members handle the inherited children first, through the base class or in a fixed order,
 * and then the variation point and the reference collection. The reference collection is created
 * on first access, so every member that touches it sees an empty collection rather than null. XML
 * is written and read in the order base elements, VARIATION-POINT, GROUPED-ALIAS-EVENT-REFS, and
 * the reader depends on that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <exclude/>
    public class DiagnosticFimAliasEventGroup : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticFimAliasEventGroup, GalroDorElement, IDiagnosticCommonElement, IDiagnosticAbstractAliasEvent, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional variation point child; null means none, and each member checks for null before
        /// using it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing store for GroupedAliasEventRefs; it stays null until the property is first read
        /// and is not set back to null anywhere in this class.
        /// </summary>
        private IDiagnosticFimAliasEventObjectRefCollection _groupedAliasEventRefs;

        /// <summary>
        /// One descriptor shared by all groups, filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Construction

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagnosticFimAliasEventGroup()
        {
        }

        /// <summary>
        /// Constructor taking a required parent object.
        /// </summary>
        /// <param name="parent">Required parent object.</param>
        public DiagnosticFimAliasEventGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor taking a required name (short name).
        /// </summary>
        /// <param name="shortName">Required name (short name).</param>
        public DiagnosticFimAliasEventGroup(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties and related methods

        /// <summary>
        /// This aggregation has the VariationPoint element as an input parameter.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return this._variationPoint;
            }

            // A non-null value gets this group as its ParentElement; assigning null only clears
            // the field and leaves the previous child's ParentElement unchanged.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// References to the alias events held in this group.
        /// </summary>
        public IDiagnosticFimAliasEventObjectRefCollection GroupedAliasEventRefs
        {
            // There is no setter; callers change the references through the returned collection,
            // and SetPropertyValue refills that same instance instead of replacing it.
            get
            {
                if (this._groupedAliasEventRefs == null)
                {
                    // Created on the first read, even a read that only checks Count, so visiting
                    // or writing a group with no references still allocates an empty collection.
                    this._groupedAliasEventRefs = new DiagnosticFimAliasEventObjectRefCollection(this);
                }

                return this._groupedAliasEventRefs;
            }
        }
        #endregion

        #region ShortName property

        /// <summary>
        /// Returns object with respect to it's short name.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint,
                // returning the first non-null hit; the grouped references, ShortNameFragments and
                // LongName are not searched.
                IAutosarReferrableObject obj;

                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Annotations is indexed without a null check, unlike the optional children above,
                // so it must be non-null here.
                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // No searched child knows the name, which includes the case where all optional
                // children are null.
                return null;
            }
        }
        #endregion

        #region Composite operations


        /// <summary>
        /// Creates a child object of type IVariationPoint, which will be automatically
        /// added to DiagnosticFimAliasEventGroup.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds the object and the setter links it to this group, so the returned
            // variation point is already attached and replaces any earlier one.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IAutosarObjectBase members

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        /// <param name="role">Optional role for this object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are skipped together with all their children.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited before its children, whatever MaxLevel is; only the descent
            // below it is limited.
            visitor.Visit(this, role);
            // Example: entering at CurrentLevel 2 with MaxLevel 2 visits the group, raises the
            // level to 3, and skips every child because 3 > 2.
            ++visitor.CurrentLevel;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // The references are visited last, and only when the collection is non-empty; reading
            // Count creates the collection if needed.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (GroupedAliasEventRefs.Count > 0)
                {
                    GroupedAliasEventRefs.AcceptVisitor(visitor, "GroupedAliasEventRefs");
                }
            }

            // Undoes the increment above so the caller's next sibling is visited at the caller's
            // depth.
            --visitor.CurrentLevel;
        }
        #endregion

        #region ITypeDescriptorOwner members

        /// <summary>
        /// Returns the type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; every later read returns the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEventGroup));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroup";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define an alias for a Fim summarized event. This alias can be used in early phases of the configuration process until a further refinement is possible.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticFimAliasEventGroups";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractAliasEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The two property descriptors come from the interface helpers rather than
                    // being defined here, so this type and those interfaces share their
                    // definitions.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Without this entry, descriptor-driven code would not list the grouped
                    // references among this type's own properties.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor.PropertyDescriptors["GroupedAliasEventRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so generic code can reach the metadata of
            // any concrete type it holds.
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">True if property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are checked first, so a name known to the base class never reaches
            // the checks below.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }

            if ("VariationPoint" == propertyName)
            {
                found = true;
                return this.VariationPoint;
            }

            if ("GroupedAliasEventRefs" == propertyName)
            {
                found = true;
                // Returns the live collection, created here if needed, never null.
                return GroupedAliasEventRefs;
            }


            // For an unknown name, found is false and null is returned, which tells it apart from
            // a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">The property value as object. For arrays use collection type.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; false at the end means no handler recognised the
            // name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ("VariationPoint" == propertyName)
            {
                // A value that is not an IVariationPoint turns into null through the as cast and
                // clears the child, still reporting success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if ("GroupedAliasEventRefs" == propertyName)
            {
                // Clearing first makes this call replace the references rather than append to
                // them.
                GroupedAliasEventRefs.Clear();
                // The value must be a sequence of IDiagnosticFimAliasEventObjectRef items, which
                // are added in their enumeration order.
                foreach (var item in (value as IEnumerable<IDiagnosticFimAliasEventObjectRef>))
                {
                    GroupedAliasEventRefs.Add(item);
                }

                return true;
            }


            return false;
        }

        /// <summary>
        /// Deletes an object which is a child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is first emptied by calling its own DeleteChild with null, which removes
            // its children, and then flagged so visitors skip it, all before this group unlinks
            // it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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

            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // A reference is removed from the collection, leaving the other references in place; a
            // null argument passes null on, which the collection handles in its own DeleteChild.
            if ((objectToBeDeleted == null) || this.GroupedAliasEventRefs.Contains(objectToBeDeleted as IDiagnosticFimAliasEventObjectRef))
            {
                this.GroupedAliasEventRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // An object that matches no branch leads to the exception below.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }

            // By the time this is thrown, the non-null argument has already been emptied and
            // marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat members
        /// <summary>
        /// Writes an XML element for all properties of the object derived from this class.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, then VARIATION-POINT, then the references,
            // which is the order ReadElementsFromXml checks for.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element at all, and the reader treats an
            // absent element as no references.
            if (GroupedAliasEventRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("GROUPED-ALIAS-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each reference gets its own GROUPED-ALIAS-EVENT-REF element inside the wrapper,
                // in collection order, and writes its content inside it.
                foreach (var objectRef in GroupedAliasEventRefs)
                {
                    xmlWriter.WriteStartElement("GROUPED-ALIAS-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    objectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read object properties from XML file.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class returns, the reader should be on the first element this class
            // owns, if any.
            base.ReadElementsFromXml(xmlReader);
            // The variation point is read only if it comes before the references; the checks below
            // run in the same order as the writer.
            if ((XmlNodeType.Element == xmlReader.NodeType)
                && ("VARIATION-POINT" == xmlReader.LocalName))
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node the child left the reader on, so the reference check sees
                // the following sibling.
                xmlReader.Read();
            }

            // If the wrapper is absent, the collection is left untouched and the reader stays
            // where it is for the caller.
            if ((XmlNodeType.Element == xmlReader.NodeType)
                && ("GROUPED-ALIAS-EVENT-REFS" == xmlReader.LocalName))
            {
                // For the empty form of the wrapper, which has no children and no end tag, the
                // loop is skipped and the single Read below moves past it; with children, the loop
                // stops on the end tag and that same Read steps over it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Steps from the opening wrapper tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((XmlNodeType.Element == xmlReader.NodeType)
                            && ("GROUPED-ALIAS-EVENT-REF" == xmlReader.LocalName))
                        {
                            // AddNew appends a new reference that reads its content from the
                            // current element; the Read after it moves on before the next test.
                            GroupedAliasEventRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((XmlNodeType.EndElement == xmlReader.NodeType)
                            && ("GROUPED-ALIAS-EVENT-REFS" == xmlReader.LocalName))
                        {
                            // Stops on the wrapper's end tag and leaves the reader there for the
                            // Read after the loop.
                            break;
                        }
                        else
                        {
                            // Any node that is neither a reference nor the wrapper's end tag is
                            // passed to HandleUnexpectedXmlNode together with the wrapper name,
                            // and the loop then tests the current node again.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GROUPED-ALIAS-EVENT-REFS");
                        }
                    }
                }

                // Moves past either the empty wrapper element or the wrapper's end tag, so the
                // caller continues after the references.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
