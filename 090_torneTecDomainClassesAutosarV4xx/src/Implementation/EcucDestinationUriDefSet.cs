/*
 * Holds a set of destination URI definitions plus a variation point, blueprint policies and a
 * short name pattern, and gives the generic model machinery access to them. Lookup by short name,
 * visitor traversal, reflective get and set by property name, child deletion and XML reading and
 * writing each cover these own members after the inherited ones. The two collections are created
 * on first access with this element as owner, so reading them never yields null. XML is written in
 * the fixed order variation point, blueprint policies, short name pattern, destination URI defs,
 * and reading only recognises that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Model element for ECUC-DESTINATION-URI-DEF-SET; identity, names, descriptions and
    /// annotations come from the base class, and this class adds the four members described by its
    /// type descriptor.
    /// </summary>
    public class EcucDestinationUriDefSet : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IEcucDestinationUriDefSet, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        public EcucDestinationUriDefSet()
        {
        }

        /// <summary>
        /// Passes the owning element to the base class so the new set is attached to that parent
        /// from the start.
        /// </summary>
        public EcucDestinationUriDefSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base class, leaving the set without a parent.
        /// </summary>
        public EcucDestinationUriDefSet(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Single owned child; the property setter below is the path that links it back to this
        /// element.
        /// </summary>
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning through this setter makes the new variation point report this set as its
            // ParentElement; assigning null only clears the field and does not touch the previous
            // value.
            set 
            {
                _variationPoint = value;

                // If a value is contained.
                if (value != null)
                {
                    // set the Parent of the contained value.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first read of BlueprintPolicys and kept for the object's lifetime, so the
        /// property never returns null and an untouched set reads as an empty collection.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Plain storage with no checks; a null value means the SHORT-NAME-PATTERN element is left
        /// out when writing XML.
        /// </summary>
        private string _shortNamePattern;
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }


        /// <summary>
        /// Created lazily like the blueprint policies, with this set passed in as owner of every
        /// definition added to it.
        /// </summary>
        private IEcucDestinationUriDefCollection _destinationUriDefs;
        public IEcucDestinationUriDefCollection DestinationUriDefs
        {
            get
            {
                if (_destinationUriDefs == null)
                {
                    _destinationUriDefs = new EcucDestinationUriDefCollection(this);
                }
                return _destinationUriDefs;
            }
        }

        /// <summary>
        /// Asks each child container in turn and returns the first non-null hit, so if a
        /// destination URI def and an annotation both answer to "X" the definition wins. Desc,
        /// AdminData, Introduction and VariationPoint are skipped when null, while calling this
        /// indexer creates the two lazy collections if they did not exist yet. Null means no child
        /// here answered to the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject refObject;

                refObject = this.DestinationUriDefs[shortName];
                if (refObject != null)
                {
                    return refObject;
                }

                if (this.Desc != null)
                {
                    refObject = this.Desc[shortName];
                    if (refObject != null)
                    {
                        return refObject;
                    }
                }

                if (this.AdminData != null)
                {
                    refObject = this.AdminData[shortName];
                    if (refObject != null)
                    {
                        return refObject;
                    }
                }

                if (this.Introduction != null)
                {
                    refObject = this.Introduction[shortName];
                    if (refObject != null)
                    {
                        return refObject;
                    }
                }

                refObject = this.Annotations[shortName];
                if (refObject != null)
                {
                    return refObject;
                }

                if (this.VariationPoint != null)
                {
                    refObject = this.VariationPoint[shortName];
                    if (refObject != null)
                    {
                        return refObject;
                    }
                }

                refObject = this.BlueprintPolicys[shortName];
                if (refObject != null)
                {
                    return refObject;
                }

                return null;
            }
        }

        /// <summary>
        /// Adds a node of type <see cref="torneTec.DomainClasses.Autosar.V4xx.IVariationPoint"/> to the collection of containment type element fields.
        /// </summary>
        /// <returns>The newly created instance of <see cref="torneTec.DomainClasses.Autosar.V4xx.IVariationPoint"/>.</returns> 
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory; going
            // through the property setter makes the new object point back to this set as its
            // parent.
            VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #region Visitor Pattern
        /// <summary>
        /// A deleted element is skipped entirely, with neither itself nor its children visited.
        /// Otherwise the element is visited first, then its child groups, each under a role string
        /// naming the property it came from.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children, and each group re-checks the limit. With
            // CurrentLevel 0 and MaxLevel 0, the level becomes 1, which exceeds 0, so only this
            // element is visited.
            visitor.CurrentLevel++;
            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = SHORT-NAME-FRAGMENT
                if (this.ShortNameFragments.Count > 0)
                {
                    // Empty collections are not passed to the visitor, so no role is reported for
                    // a group that has no members.
                    this.ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = LONG-NAME
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, @"LongName");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = DESC
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, @"Desc");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = ADMIN-DATA
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, @"AdminData");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = INTRODUCTION
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, @"Introduction");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = ANNOTATION
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, @"Annotations");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = VARIATION-POINT
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, @"VariationPoint");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = BLUEPRINT-POLICYS
                if (this.BlueprintPolicys.Count > 0)
                {
                    // Reading Count here goes through the lazy getter, so a visit can leave an
                    // empty BlueprintPolicys collection allocated.
                    this.BlueprintPolicys.AcceptVisitor(visitor, @"BlueprintPolicys");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Visit children if limit not reached yet
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Parent = DESTINATION-URI-DEFS
                if (this.DestinationUriDefs.Count > 0)
                {
                    this.DestinationUriDefs.AcceptVisitor(visitor, @"DestinationUriDefs");
                }
            } // if (visitor.CurrentLevel <= visitor.MaxLevel)

            // Restores the level raised above so siblings visited after this element start at the
            // same depth; the increment and this decrement must stay paired.
            visitor.CurrentLevel--;
        }

        #endregion

        /// <summary>
        /// Shared by all instances; built on the first read of TypeDescriptor and reused after
        /// that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName is the element name used in XML files, and BaseTypeDescriptor links
                    // this descriptor to the inherited descriptor chain.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcucDestinationUriDefSet));
                    _typeDescriptor.XsdName = @"ECUC-DESTINATION-URI-DEF-SET";
                    _typeDescriptor.QualifiedName = @"EcucDestinationUriDefSet";
                    _typeDescriptor.Description = @"This class represents a list of EcucDestinationUriDefs.";
                    _typeDescriptor.RecommendedPackage = @"EcucDestinationUriDefSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Registers every interface descriptor this type realises, so code working
                    // through the descriptors can find this type under any of those interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDestinationUriDefSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // The four own property descriptors are looked up by name on the interface
                    // helpers' descriptors and added here, so these names must match the names
                    // used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriDefSetHelper.TypeDescriptor.PropertyDescriptors[@"DestinationUriDefs"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance-level access to the static descriptor, so callers holding only a base reference
        /// get this type's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, and only names it does not know are checked here. The
        /// found flag tells an unset property apart from an unknown name: "VariationPoint" with
        /// nothing assigned returns null with found true, while an unknown name returns null with
        /// found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return propertyValue;
            }

            if (propertyName == @"VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == @"BlueprintPolicys")
            {
                found = true;
                // Reading the collection through its property creates it if needed, so the result
                // is never null.
                return this.BlueprintPolicys;
            }

            if (propertyName == @"ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }

            if (propertyName == @"DestinationUriDefs")
            {
                found = true;
                return this.DestinationUriDefs;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base class or one of the branches here has taken the name, and
        /// false for a name none of them knows, leaving the object unchanged.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == @"BlueprintPolicys")
            {
                // The collection is emptied first and then refilled from the given sequence. A
                // null value, or one that is not an IEnumerable of blueprint policies, leaves the
                // collection already cleared when the foreach throws NullReferenceException.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy atpBlueprint_BlueprintPolicy in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    this.BlueprintPolicys.Add(atpBlueprint_BlueprintPolicy);
                }
                return true;
            }

            if (propertyName == @"ShortNamePattern")
            {
                // A non-string value becomes null through the as-cast, and the pattern is then
                // dropped from written XML.
                ShortNamePattern = value as string;
                return true;
            }

            if (propertyName == @"DestinationUriDefs")
            {
                // Same clear-then-refill rule as for blueprint policies, with the value required
                // to be a sequence of IEcucDestinationUriDef.
                this.DestinationUriDefs.Clear();
                foreach (IEcucDestinationUriDef ecucDestinationUriDef in value as IEnumerable<IEcucDestinationUriDef>)
                {
                    this.DestinationUriDefs.Add(ecucDestinationUriDef);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes one direct child. The child is first told to delete its own children and is
        /// flagged deleted, then detached from whichever member holds it. A null argument runs
        /// every branch and so deletes all children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the owner is searched, the child empties its own subtree and is flagged
            // deleted, so this happens even when the search below ends in the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Owners are checked in a fixed order, and for a non-null argument the first match
            // detaches it and returns at once.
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

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // The collection's DeleteChild is reached through IAutosarObjectBase, and the as-cast
            // makes a non-policy argument count as not contained.
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // This last branch returns in both cases, so a null argument runs every branch above
            // and ends here without reaching the exception.
            if (objectToBeDeleted == null || this.DestinationUriDefs.Contains(objectToBeDeleted as IEcucDestinationUriDef))
            {
                this.DestinationUriDefs.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object held by none of the members; by then it has
            // already been flagged deleted.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes the inherited elements first. The own elements follow in the order
        /// the reader expects, and each one is omitted when it is null or empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // VariationPoint
            if (this.VariationPoint != null)
            {
                // The wrapper element is opened here, and the variation point writes only its own
                // content inside it.
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // BlueprintPolicys
            if (this.BlueprintPolicys.Count > 0)
            {
                // Inner loops write runs of the same policy kind and the outer loop repeats while
                // elements remain, so collection order is kept. For [List, Single, List], the
                // first pass writes List, skips NotModifiable and writes Single, then stops at the
                // second List, which the next pass writes.
                xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                bool onNextElement = enumerator.MoveNext();
                while (onNextElement)
                {
                    onNextElement = false;
                    while( enumerator.Current is IBlueprintPolicyList )
	                {
                        IBlueprintPolicyList blueprintPolicyList =  (IBlueprintPolicyList) enumerator.Current;
                        xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        onNextElement = enumerator.MoveNext();                        
                    }
                    while( enumerator.Current is IBlueprintPolicyNotModifiable )
	                {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable =  (IBlueprintPolicyNotModifiable) enumerator.Current;
                        xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        onNextElement = enumerator.MoveNext();                        
                    }
                    while( enumerator.Current is IBlueprintPolicySingle )
	                {
                        IBlueprintPolicySingle blueprintPolicySingle =  (IBlueprintPolicySingle) enumerator.Current;
                        xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicySingle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        onNextElement = enumerator.MoveNext();                        
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // ShortNamePattern
            if (_shortNamePattern != null)
            {
                // Only null omits the element, so an empty pattern still produces an empty
                // SHORT-NAME-PATTERN element.
                xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            // DestinationUriDefs
            if (this.DestinationUriDefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"DESTINATION-URI-DEFS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach converts each entry to the concrete EcucDestinationUriDef, so an
                // entry implemented by another class would raise InvalidCastException here.
                foreach (EcucDestinationUriDef ecucDestinationUriDef in this.DestinationUriDefs)
                {
                    xmlWriter.WriteStartElement(@"ECUC-DESTINATION-URI-DEF", XmlFormatHelpers.ArNamespaceUrl);
                    ecucDestinationUriDef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }
        /// <summary>
        /// The base class reads the inherited elements first. Each own block then checks whether
        /// the current node is its start element, so all four are optional but must appear in the
        /// written order; an element that arrives out of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // The variation point is created through the factory and the setter, so it is
                // parented to this set before it reads its content.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the variation point so the next check sees the following
                // sibling.
                xmlReader.Read();
            }

            // BlueprintPolicys
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
            {
                // For an empty <BLUEPRINT-POLICYS/> the loop is skipped, and the Read after the
                // block steps past the empty tag, just as it steps past the closing tag otherwise.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the matching end tag, so every pass must move the
                    // reader forward, either through a child read plus Read or through
                    // HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST")
                        {
                            // The element name decides which policy kind is added, and the
                            // returned new entry reads its own content from the current element.
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        // Break leaves the reader on </BLUEPRINT-POLICYS>, and the Read after the
                        // loop moves past it.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"BLUEPRINT-POLICYS");
                    }
                }
                xmlReader.Read();
            }

            // ShortNamePattern
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-NAME-PATTERN")
            {
                // An empty element leaves ShortNamePattern at its current value rather than
                // setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops on the closing tag, which
                    // the following Read then steps over.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // DestinationUriDefs
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DESTINATION-URI-DEFS")
            {
                // Same pattern as the blueprint policies: an empty wrapper skips the loop, and the
                // final Read moves past the empty tag or the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-DESTINATION-URI-DEF")
                        {
                            // Each ECUC-DESTINATION-URI-DEF becomes a new entry in the collection,
                            // filled from the element, and the Read moves on to the next sibling.
                            this.DestinationUriDefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"DESTINATION-URI-DEFS")
                        {
                            break;
                        }
                        // Any node other than a definition or the closing wrapper tag is passed to
                        // HandleUnexpectedXmlNode, with the wrapper name given for context.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DESTINATION-URI-DEFS");
                    }
                }
                xmlReader.Read();
            }
        }

    } // class
}
