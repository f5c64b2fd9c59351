/*
 * Models a group of diagnostic clear conditions. Besides the inherited identifiable slots, it
 * holds an optional variation point and a lazily created collection of references to clear
 * conditions. The name indexer, visitor, deletion and XML methods each walk the child slots in
 * fixed orders, with the references visited and written after the variation point.
 * GetPropertyValue and SetPropertyValue ask the base class first and then handle the two local
 * names. Reading expects VARIATION-POINT before CLEAR-CONDITION-REFS, which is the order the
 * writer produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;

    /// <summary>
    /// In the debugger, an instance whose ShortName is "G1" shows as
    /// "DiagnosticClearConditionGroup/G1".
    /// </summary>
    [DebuggerDisplay("DiagnosticClearConditionGroup/{ShortName}")]
    public class DiagnosticClearConditionGroup : AutosarIdentifiableObject, IDiagnosticClearConditionGroup, IDiagnosticConditionGroup
    {
        /// <summary>
        /// Child object; the setter below makes this object its parent element.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until ClearConditionRefs is first read; every method here reaches the references
        /// only through that property.
        /// </summary>
        private IDiagnosticClearConditionObjectRefCollection _clearConditionRefs;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticClearConditionGroup()
        {
        }

        public DiagnosticClearConditionGroup(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticClearConditionGroup(string shortName) : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is reparented; assigning null just drops the reference.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        public IDiagnosticClearConditionObjectRefCollection ClearConditionRefs
        {
            get
            {
                // The collection is created on first read, with this object passed in, so callers
                // never get null. Even AcceptVisitor, DeleteChild and WriteElementsAsXml create an
                // empty collection when none exists yet, because they read this property.
                if (this._clearConditionRefs == null)
                {
                    this._clearConditionRefs = new DiagnosticClearConditionObjectRefCollection(this);
                }
                return this._clearConditionRefs;
            }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order for
        /// a short name and returns the first non-null hit. LongName, ShortNameFragments and the
        /// reference collection are not searched, and null means no slot matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject data;
                if (Desc != null)
                {
                    data = ((IAutosarObject)Desc)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                if (AdminData != null)
                {
                    data = ((IAutosarObject)AdminData)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                if (Introduction != null)
                {
                    data = ((IAutosarObject)Introduction)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                data = Annotations[shortName];
                if (data != null)
                {
                    return data;
                }
                if (VariationPoint != null)
                {
                    data = ((IAutosarObject)VariationPoint)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; the setter
        /// makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted group is skipped with its subtree. Otherwise the group is visited, the level
        /// is raised, and each non-empty slot is visited while CurrentLevel stays within MaxLevel,
        /// with the references last. The level is restored at the end. Example: with CurrentLevel 0
        /// and MaxLevel 1, the children are visited at level 1; with MaxLevel 0, none are.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClearConditionRefs.Count > 0)
            {
                ((IAutosarObjectBase)ClearConditionRefs).AcceptVisitor(visitor, "ClearConditionRefs");
            }
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Built on first access and then cached. It chains to the base type's descriptor and adds
        /// only VariationPoint and ClearConditionRefs, borrowed from the interface helpers that
        /// declare them.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearConditionGroup))
                    {
                        XsdName = "DIAGNOSTIC-CLEAR-CONDITION-GROUP",
                        QualifiedName = "DiagnosticClearConditionGroup",
                        Description = "Clear condition group which includes one or several clear conditions.",
                        RecommendedPackage = "DiagnosticClearConditionGroups",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor.PropertyDescriptors["ClearConditionRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and wins on a match; the local names are compared exactly.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ClearConditionRefs")
            {
                found = true;
                return ClearConditionRefs;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// The base class gets the first chance to take the name. A wrong-typed VariationPoint
        /// value becomes null through the as cast and is still assigned.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "ClearConditionRefs")
            {
                // Replaces the whole list: existing references are cleared, then each given
                // reference is added in order. The clear happens before the cast value is
                // enumerated, so a null or non-matching value leaves the collection empty and the
                // foreach then throws.
                ClearConditionRefs.Clear();
                foreach (var taskObjectRef in (value as IEnumerable<IDiagnosticClearConditionObjectRef>))
                {
                    ClearConditionRefs.Add(taskObjectRef);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// References in ClearConditionRefs are removed through their collection. Any other
        /// object is marked deleted and then throws, unless it is the variation point.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Clearing the child's own children first releases its subtree before it is marked
                // deleted and unlinked below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A non-null match returns right after its slot is cleared, while a null argument
            // passes through every block in turn.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            // References are checked before annotations. The as cast turns anything that is not a
            // reference into null before Contains is asked.
            if (objectToBeDeleted == null || ClearConditionRefs.Contains(objectToBeDeleted as IDiagnosticClearConditionObjectRef))
            {
                ((IAutosarObjectBase)ClearConditionRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
                // For a null argument, this step clears the variation point as the last part of
                // the full sweep.
                VariationPoint = null;
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first, then VARIATION-POINT and CLEAR-CONDITION-REFS;
            // ReadElementsFromXml expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Nothing is written for an empty collection. Otherwise one CLEAR-CONDITION-REF per
            // entry is written, in collection order, inside a single wrapper element.
            if (ClearConditionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CLEAR-CONDITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticClearConditionObjectRef clearConditionRef in ClearConditionRefs)
                {
                    xmlWriter.WriteStartElement("CLEAR-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)clearConditionRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, each optional element below is read only if it
            // is the current node. A missing element is therefore skipped, and one out of order is
            // not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, so this assignment sets the
                // same instance again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-CONDITION-REFS")
            {
                // An empty CLEAR-CONDITION-REFS element adds no references; the Read at the end
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each CLEAR-CONDITION-REF child adds a new reference that reads itself,
                    // followed by a Read to move on. The loop ends only on this wrapper's closing
                    // tag, and any other node is handed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-CONDITION-REF")
                        {
                            ((IXmlFormat)ClearConditionRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The double negation is just an equality test of the closing tag's
                            // name against the wrapper's name.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CLEAR-CONDITION-REFS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLEAR-CONDITION-REFS");
                        }
                    }
                }
                // Steps past the wrapper's closing tag, or past the empty wrapper, so the reader
                // ends on the node that follows it.
                xmlReader.Read();
            }
        }
    }
}
