/*
 * Models one conditional reference to an ECU instance: a lazily created object reference plus an
 * optional variation point, both treated as children of this element. It fits into the shared
 * AutosarObject machinery by overriding visiting, reading and writing properties by name, child
 * deletion and XML reading and writing. In each case it calls the base implementation first and
 * then handles its own two members. A static type descriptor, built on first access, records the
 * XSD element name, the realized interfaces and the two properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcuInstanceRefConditional : AutosarObject, IEcuInstanceRefConditional
    {
        private IEcuInstanceObjectRef _ecuInstanceRef;

        /// <summary>
        /// This child is optional; null means there is no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;
    
        #region Constructors, Childs, Parent, Deletion

        public EcuInstanceRefConditional()
        {
        }
        
        public EcuInstanceRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Builds the reference with this object as owner on the first read and stores it in the
        /// field. Every later read returns the same instance, so the property never yields null,
        /// and SetPropertyValue refuses to replace it.
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef => 
            _ecuInstanceRef ?? (_ecuInstanceRef = new EcuInstanceObjectRef(this));

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Makes this object the parent of the new value. Assigning null only empties the slot
            // and does not touch the previous value's parent.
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
        /// Name lookup searches only the variation point and returns null when there is none. The
        /// ECU instance reference is not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get { return VariationPoint?[shortName]; }
        }

        #endregion

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory and returns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region IAutosarObject members

        /// <summary>
        /// Deleted objects are skipped entirely. Otherwise the visitor sees this object first, and
        /// CurrentLevel is raised by one while the children are visited, so MaxLevel caps the
        /// depth. For example, with MaxLevel 0 and CurrentLevel 0 the level becomes 1 and neither
        /// child is visited. The decrement afterwards restores the level for siblings.
        /// </summary>
        public override  void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null)
            {
                EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region IAutosarObject Type definition

        /// <summary>
        /// Built once on first access and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {                    
                    _typeDescriptor = new TypeDescriptor(typeof(EcuInstanceRefConditional)) { XsdName = "ECU-INSTANCE-REF-CONDITIONAL", QualifiedName = "EcuInstance"};
                    _typeDescriptor.Description =
                            "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuInstanceRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Uses the property descriptors already defined by the interface helpers
                    // instead of creating new ones here.
                    _typeDescriptor.PropertyDescriptors.Add(IEcuInstanceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor; // Get access to the TypeDescriptor member
        }

        /// <summary>
        /// Base properties take precedence, because the base lookup runs first and its result is
        /// returned when found. An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            if (propertyName == @"EcuInstanceRef")
            {
                found = true;
                return EcuInstanceRef;
            }

            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name is handled here or by the base class. EcuInstanceRef cannot
        /// be replaced, so setting it throws. For VariationPoint, a value that is not an
        /// IVariationPoint becomes null through the as cast and clears the slot.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"EcuInstanceRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'EcuInstanceRefConditional.EcuInstanceRef' is readonly.");
            }

            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// A non-null target first has DeleteChild(null) called on it, which for this class clears
        /// its variation point, and is then marked deleted. A null target, or the current variation
        /// point, empties the VariationPoint slot. Any other object throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted is null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlFormat members

        /// <summary>
        /// Writes the base elements first, then ECU-INSTANCE-REF, then VARIATION-POINT. This is the
        /// same fixed order the reader below expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Reading EcuInstanceRef creates it if needed, so the null check always passes; only a
            // non-empty target path causes the element to be written.
            if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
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
        /// Each optional element is consumed only when the reader is on it, and in the fixed order
        /// ECU-INSTANCE-REF then VARIATION-POINT. If VARIATION-POINT comes first, ECU-INSTANCE-REF
        /// is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                EcuInstanceRef.ReadFromXml(xmlReader);
                // Moves past the element so the next check looks at the following node.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again and repeats the parent link.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
