/*
 * RunnableEntityGroup models a named group that holds two lists of instance references, one to
 * nested groups and one to runnable entities, plus an optional variation point, on top of the
 * identifiable members it inherits. Both reference lists are created lazily by their getters, so
 * callers never see them as null. Short-name lookup, visitor traversal, deletion, property access
 * by name and XML output each handle the inherited members before the group references, runnable
 * references and variation point, in that order. XML reading follows the same sequence: the base
 * class reads its elements first, then each optional block here is recognized only at the reader's
 * current position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The object tree is kept consistent by giving every child a ParentElement pointing back up,
    /// which the collections and the VariationPoint setter take care of.
    /// </summary>
    public class RunnableEntityGroup : AutosarIdentifiableObject, IRunnableEntityGroup
    {
        #region Referenced children

        /// <summary>
        /// Backing field for RunnableEntityGroupIrefs; stays null until the property is first read.
        /// </summary>
        private IInnerRunnableEntityGroupInCompositionInstanceRefCollection _runnableEntityGroupIrefs;
        
        /// <summary>
        /// Backing field for RunnableEntityIrefs; stays null until the property is first read.
        /// </summary>
        private IRunnableEntityInCompositionInstanceRefCollection _runnableEntityIrefs;
        
        /// <summary>
        /// Optional single child; null means the group has no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public RunnableEntityGroup()
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public RunnableEntityGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public RunnableEntityGroup(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Creates the collection on first access with this group as its parent, so even read-only
        /// callers such as the indexer, visitor and XML writer cause an empty collection to exist
        /// afterwards.
        /// </summary>
        public IInnerRunnableEntityGroupInCompositionInstanceRefCollection RunnableEntityGroupIrefs
        {
            get 
            {
                if (_runnableEntityGroupIrefs == null)
                {
                    _runnableEntityGroupIrefs = new InnerRunnableEntityGroupInCompositionInstanceRefCollection(this);
                }
                return _runnableEntityGroupIrefs; 
            }
        }

        public IRunnableEntityInCompositionInstanceRefCollection RunnableEntityIrefs
        {
            get 
            {
                if (_runnableEntityIrefs == null)
                {
                    _runnableEntityIrefs = new RunnableEntityInCompositionInstanceRefCollection(this);
                }
                return _runnableEntityIrefs; 
            }
        }

        /// <summary>
        /// Assigning a point also makes this group its parent; assigning null only clears the
        /// field.
        /// </summary>
        public IVariationPoint VariationPoint 
        {
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
            get {return _variationPoint; }
        }

        #endregion
        #region IAutosarObject Members

        /// <summary>
        /// Returns the first non-null match, trying each child in turn, and returns null when none
        /// matches; ShortNameFragments and LongName are not searched here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                IAutosarReferrableObject result;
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
                // Annotations is read without a null check, unlike the single-valued members
                // above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
            
                // Reading this property can create the empty collection as a side effect of the
                // lookup.
                result = RunnableEntityGroupIrefs[shortName];
                if (result != null)
                {
                    return result;
                }
            
                result = RunnableEntityIrefs[shortName];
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

                        
        /// <summary>
        /// Goes through the property setter, so the factory-made point replaces any existing one
        /// and gets this group as its ParentElement.
        /// </summary>
        public IVariationPoint CreateVariationPoint() 
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion
        #region IAutosarObjectBase Members

        /// <summary>
        /// A deleted object is skipped entirely, including its own Visit call, so its whole subtree
        /// disappears from the traversal.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The depth counter counts this object's children one level deeper, and the decrement
            // at the end restores it for the caller's siblings. For example, with MaxLevel 0 and
            // CurrentLevel 0, this group is visited, the level becomes 1, every check fails, and
            // the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor never sees a role with no items.
                if (this.ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            // The depth check is repeated before each child, because each child call runs with the
            // shared counter.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RunnableEntityGroupIrefs.Count > 0)
                {
                    RunnableEntityGroupIrefs.AcceptVisitor(visitor, "RunnableEntityGroupIrefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RunnableEntityIrefs.Count > 0)
                {
                    RunnableEntityIrefs.AcceptVisitor(visitor, "RunnableEntityIrefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // This must run on every path after the increment, or later siblings would be judged
            // one level too deep.
            visitor.CurrentLevel--;
        }

        #endregion
        #region ITypeInfo Members

        /// <summary>
        /// Shared by all instances and built once on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RunnableEntityGroup));
                    _typeDescriptor.XsdName = "RUNNABLE-ENTITY-GROUP";
                    _typeDescriptor.QualifiedName = "RunnableEntityGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a collection of RunnableEntities. The collection can be nested.";
                    // Links to the base descriptor so that inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interfaces this class realizes, from the most specific to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface descriptors, so the
                    // names used here must match the keys those descriptors use.
                    _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor.PropertyDescriptors["RunnableEntityGroupIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityGroupHelper.TypeDescriptor.PropertyDescriptors["RunnableEntityIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties take precedence: if the base sets found, its value is returned
        /// unchanged. Unknown names leave found false and return null. Requesting a collection
        /// creates it if it did not yet exist.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "RunnableEntityGroupIrefs") 
            {
                found = true;
                return RunnableEntityGroupIrefs;
            }
            if (propertyName == "RunnableEntityIrefs") 
            {
                found = true;
                return RunnableEntityIrefs;
            }
            if (propertyName == "VariationPoint") 
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when this class or its base handled the name, and false for an unknown
        /// name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "RunnableEntityGroupIrefs") 
            {
                // A collection is replaced by clearing it and then adding each new item. The value
                // must be an enumerable of the matching element type. A null or differently typed
                // value makes the as-cast yield null, and the foreach then throws
                // NullReferenceException after the list has already been cleared.
                RunnableEntityGroupIrefs.Clear();
                foreach (IInnerRunnableEntityGroupInCompositionInstanceRef item in (value as IEnumerable<IInnerRunnableEntityGroupInCompositionInstanceRef>))
                {
                    RunnableEntityGroupIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "RunnableEntityIrefs") 
            {
                RunnableEntityIrefs.Clear();
                foreach (IRunnableEntityInCompositionInstanceRef item in (value as IEnumerable<IRunnableEntityInCompositionInstanceRef>))
                {
                    RunnableEntityIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint") 
            {
                // A value that is not an IVariationPoint is stored as null.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        #endregion
        #region IAutosarObject Members


        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the object is detached, its own children are cleared recursively and it is
            // flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument no branch returns early, so every member is cleared in turn and
            // the VariationPoint branch ends the call. With a non-null argument, the first member
            // that holds the object clears it and returns. The as-casts let an object of any type
            // be tested against each typed list.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);

                if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || RunnableEntityGroupIrefs.Contains(objectToBeDeleted as IInnerRunnableEntityGroupInCompositionInstanceRef))
            {
                RunnableEntityGroupIrefs.DeleteChild(objectToBeDeleted);

                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RunnableEntityIrefs.Contains(objectToBeDeleted as IRunnableEntityInCompositionInstanceRef))
            {
                RunnableEntityIrefs.DeleteChild(objectToBeDeleted);

                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;

                return;
            }

            // Reached only for a non-null object that no member holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion
        #region IXmlFormat Members

        /// <summary>
        /// Base elements are written first, then the optional blocks in the same order
        /// ReadElementsFromXml expects them. A reference list is written only when it is non-empty,
        /// as a wrapper element with one element per item.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (RunnableEntityGroupIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNNABLE-ENTITY-GROUP-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete class, so an item of another
                // implementation throws InvalidCastException here.
                foreach (InnerRunnableEntityGroupInCompositionInstanceRef item in RunnableEntityGroupIrefs)
                {
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (RunnableEntityIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNNABLE-ENTITY-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (RunnableEntityInCompositionInstanceRef item in RunnableEntityIrefs)
                {
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY-IREF", XmlFormatHelpers.ArNamespaceUrl);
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
        /// The base class reads its elements first and leaves the reader on the next unread node.
        /// Each block below is optional and is tried only if it is the current element, so a block
        /// that appears out of order is left for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-ENTITY-GROUP-IREFS"))
            {
                // A self-closing wrapper has no children; only the Read after this block is needed
                // to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-ENTITY-GROUP-IREF"))
                        {
                            // Each item element becomes a new collection entry that reads its own
                            // content, and the following Read moves past the item.
                            RunnableEntityGroupIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement)
                            && (xmlReader.LocalName == "RUNNABLE-ENTITY-GROUP-IREFS"))
                        {
                            break;
                        }               
                        // Any other node goes to the handler, which must advance the reader or
                        // throw; otherwise this loop would never end.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNNABLE-ENTITY-GROUP-IREFS");
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-ENTITY-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-ENTITY-IREF"))
                        {
                            RunnableEntityIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement)
                            && (xmlReader.LocalName == "RUNNABLE-ENTITY-IREFS"))
                        {
                            break;
                        }               
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNNABLE-ENTITY-IREFS");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Replaces any existing variation point before reading the new one's content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
