/*
 * A conditional wrapper that pairs one IDSM instance reference with an optional variation point.
 * The reference is created on first access with this object as its parent and cannot be replaced
 * by name. The variation point can be set, created or deleted, and gets this object as its parent
 * when assigned. Visiting, property access and XML reading and writing all handle the two children
 * in the same order, reference first and variation point second.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IdsmInstanceRefConditional : AutosarObject, IIdsmInstanceRefConditional, IHasVariationPoint
    {
        
        
        /// <summary>
        /// Created lazily by the IdsmInstanceRef getter.
        /// </summary>
        private IIdsmInstanceObjectRef _idsmInstanceRef = null;

        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;

        public IdsmInstanceRefConditional()
        {
        }

        public IdsmInstanceRefConditional(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// There is no setter: callers change the returned reference in place. Because the getter
        /// creates the object on demand, the null checks on it elsewhere always pass, and reading
        /// it allocates it.
        /// </summary>
        public IIdsmInstanceObjectRef IdsmInstanceRef
        {
            get
            {
                if (_idsmInstanceRef == null)
                {
                    _idsmInstanceRef = new IdsmInstanceObjectRef(this);
                }
                return _idsmInstanceRef;
            }
        }
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Sets the parent only on a non-null value; assigning null drops the old point without
            // changing that point's parent.
            set
            {
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Short-name lookup searches only the variation point, not the reference, and returns null
        /// when there is no variation point.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName] {
            get {
                if ((VariationPoint != null))
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any current variation point with a fresh one from the factory; the setter makes
        /// this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Depth-limited walk: the level is raised before the children and lowered after them.
        /// Example: with CurrentLevel 0 and MaxLevel 0 only this object is visited, because the
        /// level is already 1 when the children are checked. With MaxLevel 1, the reference and the
        /// variation point are visited too.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (IdsmInstanceRef != null)))
            {
                (IdsmInstanceRef).AcceptVisitor(visitor, "IdsmInstanceRef");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (VariationPoint != null)))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Built once on first read. The two property descriptors come by name from the interface
        /// helpers' descriptors.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmInstanceRefConditional));
                    _typeDescriptor.XsdName = "IDSM-INSTANCE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "IdsmInstance";

                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmInstanceRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["IdsmInstanceRef"]);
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
        /// The base class answers first; an unknown name leaves found false and returns null.
        /// </summary>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            
            Object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }
            if ((propertyName == "IdsmInstanceRef"))
            {
                found = true;
                return IdsmInstanceRef;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// The reference cannot be replaced by name, so setting it throws. For VariationPoint the
        /// `as` cast means any non-IVariationPoint value clears it.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "IdsmInstanceRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'IdsmInstanceRefConditional.IdsmInstanceRef\' is readonly.");
            }
            
            if ((propertyName == "VariationPoint"))
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A non-null object first has its own children cleared through DeleteChild(null) and is
        /// then marked deleted. A null argument, or the current variation point, clears
        /// VariationPoint. Any other object, including the reference, is still marked deleted
        /// before the exception is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null) 
                        || (VariationPoint == objectToBeDeleted)))
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference without a non-empty TargetPath writes no element, so an untouched
            // reference leaves no trace in the XML.
            if ((((IdsmInstanceRef != null) 
                        && (IdsmInstanceRef.TargetPath != null)) 
                        && (IdsmInstanceRef.TargetPath != String.Empty)))
            {
                xmlWriter.WriteStartElement("IDSM-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (IdsmInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the children in a fixed order, reference then variation point, and advances the
        /// reader once after each child so that the next check sees the following node. An
        /// IDSM-INSTANCE-REF that comes after VARIATION-POINT is not picked up by this call.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IDSM-INSTANCE-REF")))
            {
                (IdsmInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already replaces any earlier variation point before the new
                // one is filled from the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    }
}
