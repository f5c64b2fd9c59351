/*
 * Models an end-to-end protection element of an AUTOSAR model: an optional profile description and
 * an optional variation point, two child collections, and the identifiable members from the base
 * class. The single-valued children get this object as their ParentElement when assigned. The two
 * collections are created on first access with this object as parent, so their getters never
 * return null. Visitor traversal, deletion and XML writing take the children in one fixed order:
 * base members, profile, ISignalIPdus, VariablePrototypes, variation point. XML reading expects
 * elements in that same order because it tests the current reader node once per section. A static
 * type descriptor, built on first use, backs reflective access through GetPropertyValue and
 * SetPropertyValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to describe a particular
    /// end to end protection. [LifeCycleStatus = OBSOLETE!!!]
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class EndToEndProtection
        : AutosarIdentifiableObject, IEndToEndProtection
    {
        //===================================================================
        // Construction and Destruction
        //===================================================================

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtection" /> class.
        /// </summary>
        public EndToEndProtection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtection" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EndToEndProtection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtection" /> class.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        public EndToEndProtection(string shortName)
            : base(shortName)
        {
        }

        //===================================================================
        // Properties
        //===================================================================

        private IEndToEndDescription _endToEndProfile;

        /// <summary>
        /// Gets or sets this <see cref="EndToEndProtection" />'s end to end profile.
        /// </summary>
        public IEndToEndDescription EndToEndProfile
        {
            get
            {
                return _endToEndProfile;
            }

            // Assigning a non-null description also sets this object as its parent; assigning null
            // only clears the field and leaves the former profile's ParentElement unchanged.
            set
            {
                _endToEndProfile = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Stays null until the getter below first runs. The indexer, AcceptVisitor, DeleteChild
        /// and WriteElementsAsXml all read the property, so any of them creates the empty
        /// collection as a side effect.
        /// </summary>
        private IEndToEndProtectionISignalIPduCollection _endToEndProtectionISignalIPdus;

        /// <summary>
        /// Gets the EndToEnd-Protection-ISignal-IPdus.
        /// </summary>
        public IEndToEndProtectionISignalIPduCollection EndToEndProtectionISignalIPdus
        {
            get
            {
                // Lazy creation guarantees a non-null result, and the collection is built with
                // this object as its parent.
                if (_endToEndProtectionISignalIPdus == null)
                {
                    _endToEndProtectionISignalIPdus = new EndToEndProtectionISignalIPduCollection(this);
                }

                return _endToEndProtectionISignalIPdus;
            }
        }

        private IEndToEndProtectionVariablePrototypeCollection _endToEndProtectionVariablePrototypes;

        /// <summary>
        /// Gets the EndToEnd-Protection-Variable-Prototypes.
        /// </summary>
        public IEndToEndProtectionVariablePrototypeCollection EndToEndProtectionVariablePrototypes
        {
            get
            {
                if (_endToEndProtectionVariablePrototypes == null)
                {
                    // Same lazy pattern as the ISignalIPdu collection: created once, owned by this
                    // object, never null after the first read.
                    _endToEndProtectionVariablePrototypes = new EndToEndProtectionVariablePrototypeCollection(this);
                }

                return _endToEndProtectionVariablePrototypes;
            }
        }

        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets this <see cref="EndToEndProtection" />'s variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // As with the profile, only a non-null value is parented to this object; null just
            // empties the field.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        //===================================================================
        // IAutosarReferrableObject
        //===================================================================

        /// <summary>
        /// Gets a child object by the value of a specific property.
        /// </summary>
        /// <value>The referrable object.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches in this order: Desc, AdminData, Introduction, Annotations, the two
            // collections, then the variation point. It returns the first non-null match. For
            // example, if an annotation and a PDU both answer to the same short name, the
            // annotation wins. It returns null when nothing matches.
            get
            {
                IAutosarReferrableObject result;

                // Optional members are null-checked before they are searched; the collections
                // below are read through their getters, which create them if needed.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                result = EndToEndProtectionISignalIPdus[shortName];
                if (result != null)
                {
                    return result;
                }

                result = EndToEndProtectionVariablePrototypes[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {   
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                    	return result;
                    }                    
                }
                
                return null;
            }
        }
        
        //===================================================================
        // Methods
        //===================================================================

        /// <summary>
        /// Creates the EndToEnd_Profile.
        /// </summary>
        public IEndToEndDescription CreateEndToEndProfile()
        {
            // Goes through the property setter, so the new description is parented to this object;
            // any previous profile is replaced, not merged.
            EndToEndProfile = V4xxMain.Factory.CreateEndToEndDescription();

            return EndToEndProfile;
        }

        /// <summary>
        /// Creates the VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Like CreateEndToEndProfile, this replaces any existing variation point with a
            // freshly created one that has this object as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        /// <summary>
        /// Double-Dispatch-Method that realizes the implementation of the
        /// <see cref="IVisitor"/>-Pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An optional role of this object in the current context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A node flagged deleted is skipped together with its whole subtree, and the visitor
            // is not called for it at all.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this node before its children (pre-order). The role is the name the
            // parent passed, or null at the top of a traversal.
            visitor.Visit(this, role);
            // Depth rises before the children and is restored at the end. Each guard compares the
            // raised depth with MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, the level
            // becomes 1, every guard fails, and only this node is visited.
            visitor.CurrentLevel++;

            // Empty collections and null members are never visited, so a visitor never receives an
            // empty list or a null child.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Role strings passed to the children match the property names used by
            // GetPropertyValue and SetPropertyValue.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && EndToEndProfile != null)
            {
                ((IAutosarObjectBase)EndToEndProfile).AcceptVisitor(visitor, "EndToEndProfile");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && EndToEndProtectionISignalIPdus.Count > 0)
            {
                ((IAutosarObjectBase)EndToEndProtectionISignalIPdus).AcceptVisitor(visitor, "EndToEndProtectionISignalIPdus");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && EndToEndProtectionVariablePrototypes.Count > 0)
            {
                ((IAutosarObjectBase)EndToEndProtectionVariablePrototypes).AcceptVisitor(visitor, "EndToEndProtectionVariablePrototypes");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel
                && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
                
            // Restores the depth so that siblings visited after this node are judged at the same
            // level it was.
            visitor.CurrentLevel--;
        }        
            
        //===================================================================
        // IAutosarObject
        //===================================================================

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field shared by every instance
                // of the class.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EndToEndProtection));
                    _typeDescriptor.XsdName = "END-TO-END-PROTECTION";
                    _typeDescriptor.QualifiedName = "EndToEndProtection";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe a particular end to end protection. [LifeCycleStatus = OBSOLETE!!!]";
                    // The base class's descriptor is linked rather than its properties copied, so
                    // only this class's own additions are listed below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "obsolete";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndProtectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Descriptors are looked up by name in the interface helpers, so these strings
                    // must match those entries and the names tested in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionHelper.TypeDescriptor.PropertyDescriptors["EndToEndProfile"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionHelper.TypeDescriptor.PropertyDescriptors["EndToEndProtectionISignalIPdus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionHelper.TypeDescriptor.PropertyDescriptors["EndToEndProtectionVariablePrototypes"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one shared static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of an AUTOSAR property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if the property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a name the base class knows is never handled by
            // the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
           
            if (found)
            {
                return result;
            }

            // The == comparison on strings is ordinal and case-sensitive, so "endToEndProfile"
            // falls through to not found.
            if (propertyName == "EndToEndProfile")
            {
                found = true;
                return EndToEndProfile;
            }
            if (propertyName == "EndToEndProtectionISignalIPdus")
            {
                found = true;
                // Returns the live collection object, not a copy, so a caller can change its
                // contents directly.
                return EndToEndProtectionISignalIPdus;
            }
            if (propertyName == "EndToEndProtectionVariablePrototypes")
            {
                found = true;
                return EndToEndProtectionVariablePrototypes;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            
            // Unknown names yield null with found false. Callers must test found, because null is
            // also a valid value of EndToEndProfile and VariationPoint.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of an AUTOSAR property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// 	<c>true</c> if the value was set; otherwise, <c>false</c>.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, matching the lookup order of GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "EndToEndProfile")
            {
                // The as cast turns a value of the wrong type into null, so such a value clears
                // the profile and the call still reports success.
                EndToEndProfile = value as IEndToEndDescription;
                return true;
            }
            if (propertyName == "EndToEndProtectionISignalIPdus")
            {
            	// Replaces rather than merges: the list is cleared first, then each enumerated
            	// item is added. A null value makes the as cast null, and the foreach then throws
            	// after the list has already been emptied.
            	EndToEndProtectionISignalIPdus.Clear();
                foreach (IEndToEndProtectionISignalIPdu item in (value as System.Collections.Generic.IEnumerable<IEndToEndProtectionISignalIPdu>))
                {
                    EndToEndProtectionISignalIPdus.Add(item);
                }
            	return true;
            }
            if (propertyName == "EndToEndProtectionVariablePrototypes")
            {
            	// Same replace semantics as the ISignalIPdu branch: clear first, then copy every
            	// enumerated item in order.
            	EndToEndProtectionVariablePrototypes.Clear();
                foreach (IEndToEndProtectionVariablePrototype item in (value as System.Collections.Generic.IEnumerable<IEndToEndProtectionVariablePrototype>))
                {
                    EndToEndProtectionVariablePrototypes.Add(item);
                }
            	return true;
            }
            if (propertyName == "VariationPoint")
            {
                // As with the profile, a value of another type becomes null through the cast and
                // clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that the name belongs neither to this class nor to its bases.
            return false;
        }

        //===================================================================
        // IAutosarObjectBase
        //===================================================================

        /// <summary>
        /// Deletes a specified child of this AUTOSAR object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes all of its own children by passing null, then is flagged
            // deleted; AcceptVisitor tests that flag to skip a node.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference equality; the collection branches
            // match with Contains on the cast object.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Removing the profile goes through the setter, which clears the field without
            // touching the removed object's ParentElement.
            if (objectToBeDeleted == null || EndToEndProfile == objectToBeDeleted)
            {
                EndToEndProfile = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EndToEndProtectionISignalIPdus.Contains(objectToBeDeleted as IEndToEndProtectionISignalIPdu))
            {
                EndToEndProtectionISignalIPdus.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EndToEndProtectionVariablePrototypes.Contains(objectToBeDeleted as IEndToEndProtectionVariablePrototype))
            {
                EndToEndProtectionVariablePrototypes.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                // This last branch returns even for a null argument, which ends the delete-all
                // pass before reaching the throw.
                return;
            }

            // Reached only for a non-null object that matched none of the branches. By then it has
            // already been flagged deleted and has had its own children deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");   
        }
            
        //===================================================================
        // IXmlFormat
        //===================================================================

        /// <summary>
        /// Writes the elements of the AUTOSAR object as XML (to the specified <see cref="XmlWriter"/>).
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
        	// Base elements are written first, then this class's elements in the fixed order that
        	// ReadElementsFromXml expects.
        	base.WriteElementsAsXml(xmlWriter);
        		
            // A null profile or variation point writes no element at all.
            if (EndToEndProfile != null)
            {
                xmlWriter.WriteStartElement("END-TO-END-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
                EndToEndProfile.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // An empty collection writes no wrapper element at all; the reader also accepts an
            // empty wrapper through its IsEmptyElement test.
            if (EndToEndProtectionISignalIPdus.Count > 0)
            {
                xmlWriter.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDUS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete EndToEndProtectionISignalIPdu class,
                // so an item of another implementation of the interface throws
                // InvalidCastException.
                foreach (EndToEndProtectionISignalIPdu item in EndToEndProtectionISignalIPdus)
                {
                    // Each item gets its own element around what item.WriteAsXml writes.
                    xmlWriter.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (EndToEndProtectionVariablePrototypes.Count > 0)
            {
                xmlWriter.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPES", XmlFormatHelpers.ArNamespaceUrl);
                // As above, each item is cast to the concrete EndToEndProtectionVariablePrototype
                // class and wrapped in its own element.
                foreach (EndToEndProtectionVariablePrototype item in EndToEndProtectionVariablePrototypes)
                {
                    xmlWriter.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
        }

        /// <summary>
        /// Initializes the AUTOSAR object by reading the elements from an <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> to read from.</param> 
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below tests the current node once, in the order WriteElementsAsXml
            // produces. An element appearing out of that order is not picked up by this method.
            base.ReadElementsFromXml(xmlReader);
        
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROFILE")
            {
                // A fresh description replaces any existing profile before its content is read
                // into it.
                EndToEndProfile = CreateEndToEndProfile();
                ((IXmlFormat)EndToEndProfile).ReadFromXml(xmlReader);
                // Steps past the node the child reader stopped on, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }            
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS")
            {
                // An empty wrapper such as a self-closing tag has no end tag, so the loop is
                // skipped and the single Read below moves past it. Otherwise the first Read enters
                // the content and the loop runs until the matching end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION-I-SIGNAL-I-PDU")
                        {
                            ((IXmlFormat)EndToEndProtectionISignalIPdus.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler, which must advance the
                            // reader; otherwise this loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS");
                        }
                    }
                }
                // Consumes the wrapper's end tag or the empty element, so the next section starts
                // on the following sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES")
            {
                // Same structure as the ISignalIPdu section: an empty wrapper skips the loop, and
                // a non-empty one is read item by item up to its end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE")
                        {
                            ((IXmlFormat)EndToEndProtectionVariablePrototypes.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES")
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes are reported against the VariablePrototypes wrapper
                            // name; the handler has to move the reader on for the loop to finish.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES");
                        }
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // As with the profile, a new variation point parented to this object replaces the
                // old one before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
