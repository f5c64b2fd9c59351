/*
 * Models one element that maps a signal reference to a DDS topic reference, with an optional
 * variation point, and fits it into the object model through the base AutosarObject. The two
 * references are created on first read and parented to this object, so reading them through their
 * properties never yields null. The variation point is different: it is set, created or cleared on
 * purpose. The visitor walk, property access by name, deletion and XML reading and writing all
 * handle the three members in the same order: DdsTopicRef, ISignalRef, VariationPoint. XML reading
 * relies on that order, because each element is checked only once, against the reader's current
 * node.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DdsCpISignalToDdsTopicMapping : AutosarObject, IDdsCpISignalToDdsTopicMapping, IHasVariationPoint
    {
        /// <summary>
        /// Backing field for DdsTopicRef; it stays null until the getter first runs.
        /// </summary>
        private IDdsCpTopicObjectRef _ddsTopicRef;
        private IISignalObjectRef _iSignalRef;
        /// <summary>
        /// Changed only through the VariationPoint setter, CreateVariationPoint, SetPropertyValue
        /// or DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DdsCpISignalToDdsTopicMapping()
        {
        }

        public DdsCpISignalToDdsTopicMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates the reference on first read, with this object as its parent, so callers and
        /// ReadElementsFromXml can fill it in directly. There is no setter, which is why
        /// SetPropertyValue refuses this name.
        /// </summary>
        public IDdsCpTopicObjectRef DdsTopicRef
        {
            get
            {
                if (_ddsTopicRef == null)
                {
                    _ddsTopicRef = new DdsCpTopicObjectRef(this);
                }
                return _ddsTopicRef;
            }
        }

        public IISignalObjectRef ISignalRef
        {
            get
            {
                if (_iSignalRef == null)
                {
                    _iSignalRef = new ISignalObjectRef(this);
                }
                return _iSignalRef;
            }
        }

        /// <summary>
        /// The setter also makes this object the parent of the assigned point. Assigning null only
        /// clears the field and leaves the parent of the old point unchanged.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                } 
            }
        }

        /// <summary>
        /// The variation point is the only place here that can hold named objects, so with none set
        /// every lookup returns null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }
 
        /// <summary>
        /// Replaces any current variation point with a new one from the factory; the setter makes
        /// this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. CurrentLevel is raised for
        /// the children and lowered again at the end. Example: with CurrentLevel 0 and MaxLevel 0,
        /// the increment gives 1 &gt; 0, so all three children are skipped. When the depth allows,
        /// both references are always visited, because their getters create them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DdsTopicRef != null)
                {
                    DdsTopicRef.AcceptVisitor(visitor, "DdsTopicRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ISignalRef != null)
                {
                    ISignalRef.AcceptVisitor(visitor, "ISignalRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// On first access, fills in the base descriptor, the realized interfaces and the three
        /// property descriptors, each taken by name from a helper descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsCpISignalToDdsTopicMapping));
                    _typeDescriptor.XsdName = "DDS-CP-I-SIGNAL-TO-DDS-TOPIC-MAPPING";
                    _typeDescriptor.QualifiedName = "DdsCpISignalToDdsTopicMapping";
                    _typeDescriptor.Description = "Mapping of an ISignal to a DdsTopic. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpISignalToDdsTopicMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpISignalToDdsTopicMappingHelper.TypeDescriptor.PropertyDescriptors["DdsTopicRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpISignalToDdsTopicMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalRef"]);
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
        /// The base class is asked first, and only names it does not know are matched here. An
        /// unknown name ends with found set to false and null returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "DdsTopicRef")
            {
                found = true;
                return DdsTopicRef;
            }
            if (propertyName == "ISignalRef")
            {
                found = true;
                return ISignalRef;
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
        /// The base class is tried first. The two reference names always throw because those
        /// properties cannot be replaced. A value that is not an IVariationPoint becomes null
        /// through the as cast, which clears the point. Names that no level handles return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DdsTopicRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpISignalToDdsTopicMapping.DdsTopicRef' is readonly.");
            }
            if (propertyName == "ISignalRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpISignalToDdsTopicMapping.ISignalRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null argument first clears its own children through DeleteChild(null) and is
        /// flagged IsDeleted. It is then detached if it is the variation point, and any other
        /// object ends in ArgumentOutOfRangeException. A null argument only clears the variation
        /// point; the references stay.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first. A reference whose TargetPath is null or empty writes no
        /// element at all, and the variation point is written only when set. This order matches
        /// what ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (DdsTopicRef != null && !string.IsNullOrEmpty(DdsTopicRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DDS-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
                DdsTopicRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ISignalRef != null && !string.IsNullOrEmpty(ISignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ISignalRef.WriteAsXml(xmlWriter);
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
        /// Each child is read only if the reader is on that element right after the ones before it,
        /// so elements in another order are not consumed here. After each ReadFromXml, Read steps
        /// past the element so the next check sees the following node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-TOPIC-REF")
            {
                DdsTopicRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-REF")
            {
                ISignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already set the property, so this assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
