/*
 * Models a set of consistency-needs blueprints as an identifiable AUTOSAR element that owns an
 * optional variation point and a lazily created collection of consistency needs. It hooks into the
 * shared infrastructure through overrides: a short-name lookup over its children, a depth-limited
 * visitor walk, get and set by property name, child deletion, and XML read and write of its two
 * own elements after those handled by the base class. Setting the variation point makes this
 * object its parent, and items added to the collection get the collection as parent. A static type
 * descriptor, built once on first access, carries the XSD name, realized interfaces and the two
 * added properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ConsistencyNeedsBlueprintSet : AutosarIdentifiableObject, IConsistencyNeedsBlueprintSet
    {
        /// <summary>
        /// Optional child; assign it through the VariationPoint setter so the parent link is kept.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of ConsistencyNeedss, so that property never returns null.
        /// </summary>
        private IConsistencyNeedsCollection _consistencyNeedss;

        /// <summary>
        /// Shared by all instances and filled lazily by TypeDescriptor without locking.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public ConsistencyNeedsBlueprintSet() { }

        public ConsistencyNeedsBlueprintSet(IAutosarObjectBase parent)
            : base(parent)
        { }

        public ConsistencyNeedsBlueprintSet(string shortName)
            : base(shortName)
        { }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field; the former child's ParentElement is left as it
            // was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IConsistencyNeedsCollection ConsistencyNeedss
        {
            get
            {
                if (_consistencyNeedss == null)
                {
                    // The collection is built with this object as its parent.
                    _consistencyNeedss = new ConsistencyNeedsCollection(this);
                }
                return _consistencyNeedss;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order: consistency needs, Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint, and returns the first non-null hit, so a
        /// consistency need shadows any same-named object found later; returns null when nothing
        /// matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Reading ConsistencyNeedss here creates the empty collection if it did not exist
                // yet.
                result = ConsistencyNeedss[shortName];
                if (result != null)
                {
                    return result;
                }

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
        /// Replaces any existing variation point with a new factory-made one; the setter links it
        /// to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Deleted objects are skipped entirely, children included.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raising the level before the children bounds depth: with CurrentLevel 0 and MaxLevel
            // 0, this object is visited, the level becomes 1 and every child check below fails.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConsistencyNeedss.Count > 0)
            {
                ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
            }

            // Restores the level so the caller's next siblings are checked at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base static descriptor with one for this class, built once and then reused.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ConsistencyNeedsBlueprintSet));
                    _typeDescriptor.XsdName = "CONSISTENCY-NEEDS-BLUEPRINT-SET";
                    _typeDescriptor.QualifiedName = "ConsistencyNeedsBlueprintSet";
                    _typeDescriptor.Description = "This meta class represents the ability to specify a set of blueprint for ConsistencyNeeds.";
                    _typeDescriptor.RecommendedPackage = "ConsistencyNeedsBlueprintSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConsistencyNeedsBlueprintSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the two properties this class adds are listed here; the base descriptor
                    // is linked above.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConsistencyNeedsBlueprintSetHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Asks the base class first, so inherited names never reach the checks below; found is
        /// reset to false when neither added name matches.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ConsistencyNeedss")
            {
                found = true;
                return ConsistencyNeedss;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled by the base class or here, false otherwise.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint is stored as null.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ConsistencyNeedss")
            {
                // Replaces the whole contents; items are copied through Add, so each gets the
                // collection as parent.
                ConsistencyNeedss.Clear();
                var enumerator = (value as IEnumerable<IConsistencyNeeds>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ConsistencyNeedss.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// With an object, its own subtree is cleared, it is marked deleted, and it is detached
        /// from the first slot that holds it before returning; with null, every branch runs and all
        /// children are cleared, and a non-null object that is in no slot causes the exception at
        /// the end.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear all of its own children first.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ConsistencyNeedss.Contains(objectToBeDeleted as IConsistencyNeeds)))
            {
                ConsistencyNeedss.DeleteChild(objectToBeDeleted);
                // Returns unconditionally so the null case never reaches the exception.
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes the inherited elements first; the two elements here must keep the
        /// order ReadElementsFromXml expects, variation point before the collection, and an empty
        /// collection writes no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ConsistencyNeedss.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete ConsistencyNeeds type, so another
                // IConsistencyNeeds implementation would raise an InvalidCastException here.
                foreach (ConsistencyNeeds consistencyNeeds in ConsistencyNeedss)
                {
                    xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    consistencyNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has read its elements, each optional block is consumed only if the
        /// reader sits on its start element, in the same order as written.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the node where ReadFromXml stopped, onto the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
            {
                // An empty CONSISTENCY-NEEDSS element has no end tag, so the loop is skipped and
                // only the Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
                        {
                            // The item is created and attached to the collection before its
                            // contents are read.
                            IConsistencyNeeds item = ConsistencyNeedss.AddNew(null);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
                        {
                            break;
                        }
                        // Any other node goes to the shared handler; the loop only makes progress
                        // if that call moves the reader.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
                    }
                }
                // Steps past the end tag, or past the empty element, in both cases.
                xmlReader.Read();
            }
        }
    }
}
