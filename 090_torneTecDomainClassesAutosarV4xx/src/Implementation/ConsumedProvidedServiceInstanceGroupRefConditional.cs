/*
 * Models one AUTOSAR list entry that pairs a service-instance-group reference with an optional
 * variation point, and moves it between the object tree, a generic property interface and AUTOSAR
 * XML. The reference is created on first access and cannot be replaced. The variation point can be
 * assigned, gets this object as its parent, and is the only child searched by short name or
 * removable through DeleteChild. Writing emits the reference and then the variation point, and
 * reading expects them in that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ConsumedProvidedServiceInstanceGroupRefConditional : AutosarObject, IConsumedProvidedServiceInstanceGroupRefConditional
    {
        #region Properties

        private IConsumedProvidedServiceInstanceGroupObjectRef _consumedProvidedServiceInstanceGroupRef;
        public IConsumedProvidedServiceInstanceGroupObjectRef ConsumedProvidedServiceInstanceGroupRef
        {
            get
            {
                // Lazy creation means the getter never returns null, so even a freshly constructed
                // or XML-read element gets a reference instance constructed with this element.
                if (_consumedProvidedServiceInstanceGroupRef == null)
                {
                    _consumedProvidedServiceInstanceGroupRef = new ConsumedProvidedServiceInstanceGroupObjectRef(this);
                }
                return _consumedProvidedServiceInstanceGroupRef;
            }
        }

        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A null value clears the variation point and leaves the old one untouched; a
                // non-null value is re-parented to this element.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// Short-name lookup is delegated only to the variation point and the reference is not
        /// searched, so without a variation point every name yields null.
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
        /// Replaces any existing variation point with a new factory instance and, through the
        /// setter, makes this element its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region Constructors

        public ConsumedProvidedServiceInstanceGroupRefConditional()
        {
        }

        public ConsumedProvidedServiceInstanceGroupRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and all their children are skipped.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Depth is raised before the children are tested. For example, with CurrentLevel 0 and
            // MaxLevel 0, visiting this element raises the level to 1, so neither child is
            // visited. The decrement below restores the level for the caller's next sibling.
            visitor.CurrentLevel++;
            // Visit child elements
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConsumedProvidedServiceInstanceGroupRef != null)
                ConsumedProvidedServiceInstanceGroupRef.AcceptVisitor(visitor, "ConsumedProvidedServiceInstanceGroupRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            visitor.CurrentLevel--;
        }
        #endregion

        #region Type Descriptor

        /// <summary>
        /// Shared by all instances, built on the first TypeDescriptor read and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new TypeDescriptor(typeof(ConsumedProvidedServiceInstanceGroupRefConditional));

                    typeDescriptor.XsdName = "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL";
                    typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroup";
                    typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";

                    typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedProvidedServiceInstanceGroupRefConditionalHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so both entries are the interface definitions themselves.
                    typeDescriptor.PropertyDescriptors.Add( IConsumedProvidedServiceInstanceGroupRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ConsumedProvidedServiceInstanceGroupRef"] );
                    typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );

                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region UI support

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, and only names the base does not recognise fall
            // through to the two exact, case-sensitive names below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return ret;
            if (propertyName == "ConsumedProvidedServiceInstanceGroupRef")
            {
                found = true;
                return ConsumedProvidedServiceInstanceGroupRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "ConsumedProvidedServiceInstanceGroupRef")
            {
                // The reference instance cannot be swapped; callers can only work with the
                // instance the getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property '" + "ConsumedProvidedServiceInstanceGroupRefConditional." + "ConsumedProvidedServiceInstanceGroupRef" + "' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns null or a value of any other type into null, which clears the
                // variation point while still reporting success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region Methods of IAutosarBaseObject

        /// <summary>
        /// Deletes the given child object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument skips this block and just clears the variation point. Otherwise the
            // object has its own DeleteChild(null) called and is marked deleted before the parent
            // check below, so an object that is not this element's variation point is already
            // marked deleted when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
             
            // Only the variation point can be removed; passing the reference object reaches the
            // throw.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                 throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region Methods of IXmlFormat

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference whose TargetPath is null or empty is left out of the output. The null
            // test always passes because the getter creates the reference.
            if ((ConsumedProvidedServiceInstanceGroupRef != null) && (!string.IsNullOrEmpty(ConsumedProvidedServiceInstanceGroupRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ConsumedProvidedServiceInstanceGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is single-pass: a child is recognised only if the reader already sits on its
            // element, so a child out of the expected order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF"))
            {
                ConsumedProvidedServiceInstanceGroupRef.ReadFromXml(xmlReader);
                // Advances the reader one node from where ReadFromXml leaves it, so the next
                // element test sees the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&  (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns and parents the new instance, so any
                // earlier variation point is replaced rather than merged.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
