using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ProcessDesign : AutosarIdentifiableObject, IProcessDesign
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessDesign() { }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ProcessDesign(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructor with shortName
        /// </summary>
        /// <param name="shortName">Short name clear text</param>
        public ProcessDesign(string shortName) : base(shortName) { }

        #endregion // Constructor

        #region Instance-Data

        private IVariationPoint _variationPoint;

        /// <summary>
        /// The VariationPoint owned by this meta-model element. If this is absent, the element is not variable.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning a non-null point makes this design its parent. Assigning null only
                // clears the field.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Created on the first read of ExecutableRefs, with this design as parent, so the property
        /// never returns null. Even the Count checks in AcceptVisitor, DeleteChild and
        /// WriteElementsAsXml create it.
        /// </summary>
        private IExecutableObjectRefCollection _executableRefs;

        /// <summary>
        /// There need to be an EXECUTABLE-REFS, either on ProcessDesign or on Executable. Its up to the tool provider to select the best method for a given ProcessDesign.
        /// </summary>
        public IExecutableObjectRefCollection ExecutableRefs
        {
            get
            {
                if (_executableRefs == null) _executableRefs = new ExecutableObjectRefCollection(this);
                return _executableRefs;
            }
        }
        #endregion // Instance-Data

        #region IIdentifiable

        /// <summary>
        /// Looks up a child element by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the owned children in a fixed order (Desc, AdminData, Introduction,
            // Annotations, VariationPoint) and returns the first non-null hit. ShortNameFragments
            // and ExecutableRefs are not searched.
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                        return obj;
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                        return obj;
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                        return obj;
                }
                obj = Annotations[shortName];
                if (obj != null)
                    return obj;
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                        return obj;
                }
                return null;
            }
        }
        #endregion // IIdentifiable
        #region IHasVariationPoint
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. Going through the property setter makes this
            // design the new point's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion // IHasVariationPoint
        #region Accept

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Raising the level before the children and lowering it afterwards gives every child
            // the same depth. For example, with CurrentLevel 0 on entry and MaxLevel 0, the level
            // becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
                AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ExecutableRefs.Count > 0))
                ExecutableRefs.AcceptVisitor(visitor, "ExecutableRefs");
            visitor.CurrentLevel--;
        }
        #endregion
        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // keep lazy initialization, since all instances of all meta classes create the
                // type descriptors for all their base classes and all interfaces, i.e. all
                // instances created initially would create all types, time-consuming!
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessDesign));
                    _typeDescriptor.XsdName = "PROCESS-DESIGN";
                    _typeDescriptor.QualifiedName = "ProcessDesign";
                    _typeDescriptor.Description = @"This meta-class has the ability to stand in for a Process at the time when the Process does not yet exist. But its future existence already needs to be considered during design phase and for that a dedicated model element is required..";
                    _typeDescriptor.RecommendedPackage = "ProcessDesigns";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Both property descriptors are taken from the interface helpers by key. The
                    // keys must match the names handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProcessDesignHelper.TypeDescriptor.PropertyDescriptors["ExecutableRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region PropertyHandling
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first. Only names unknown to the base reach the switch.
            object propertyValue= base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ExecutableRefs":
                    found = true;
                    // Returns the live collection rather than a copy, so callers that change it
                    // change this design.
                    return ExecutableRefs;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the as cast and
                    // clears the variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ExecutableRefs":
                    // Replaces the whole list: it is cleared first, then each item of the given
                    // sequence is added. The value must be a sequence of IExecutableObjectRef.
                    ExecutableRefs.Clear();
                    foreach (IExecutableObjectRef v in (value as IEnumerable<IExecutableObjectRef>))
                        ExecutableRefs.Add(v);
                    return true;
                default:
                    return false;
            }
        }
        #endregion // PropertyHandling
        #region Serialization
        /// <summary>
        /// Removes one child, or clears every child when given null. A non-null child first clears
        /// its own children and is marked deleted. The checks then run in order, and the first
        /// member holding the child is cleared before returning. If no member holds it,
        /// ArgumentOutOfRangeException is thrown after the child has already been marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // disconnect the element being deleted from its parent
                objectToBeDeleted.DeleteChild(null);
                // mark the element being deleted as deleted to avoid navigating to deleted elements
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch is taken in turn, so every child is cleared.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Reading ExecutableRefs here creates the collection if it does not exist yet.
            if (objectToBeDeleted == null || ExecutableRefs.Contains(objectToBeDeleted as IExecutableObjectRef))
                { ExecutableRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // VariationPoint is checked last, so its else branch catches any non-null object that
            // no earlier member held.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order in which ReadElementsFromXml
            // consumes them.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wrapper is left out when the list is empty, and reading then leaves the
            // collection empty. Each reference gets its own EXECUTABLE-REF element.
            if (ExecutableRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EXECUTABLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in ExecutableRefs)
                {
                    xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The checks run in write order, so a VARIATION-POINT that follows EXECUTABLE-REFS is
            // not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint makes a fresh point owned by this design, which then reads
                // the current element. The Read that follows steps past it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REFS")
            {
                // An empty EXECUTABLE-REFS element adds nothing. Only the final Read is needed to
                // move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the EXECUTABLE-REFS end tag. Each EXECUTABLE-REF becomes a new
                    // reference read from that element. Any other node goes to
                    // HandleUnexpectedXmlNode, which must move the reader for the loop to
                    // progress.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REF")
                        {
                            ((IExecutableObjectRef)ExecutableRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXECUTABLE-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTABLE-REFS");
                    }
                }
                // Moves past the end tag, or past the empty element, so the next sibling is
                // current.
                xmlReader.Read();
            }
        }
        #endregion // Serialization
    }
}
