/*
 * Wraps one reference to an internal triggering point together with an optional variation point,
 * so the reference can be made conditional. Data reaches it through typed properties, through
 * string-keyed GetPropertyValue/SetPropertyValue, or from XML, and leaves the same ways; the type
 * descriptor lists the same two properties. XML reading and writing handle the reference element
 * before the variation point, and the reader expects exactly that order. The visitor walks both
 * children while its depth limit allows.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswInternalTriggeringPointRefConditional : AutosarObject, IBswInternalTriggeringPointRefConditional
    {
        public BswInternalTriggeringPointRefConditional()
        {
        }

        public BswInternalTriggeringPointRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IBswInternalTriggeringPointRefConditional members

        private IBswInternalTriggeringPointObjectRef _bswInternalTriggeringPointRef;

        public IBswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef
        {
            get
            {
                // Created on first access with this object as parent, so the property is never
                // null and is edited in place.
                if (_bswInternalTriggeringPointRef == null)
                {
                    _bswInternalTriggeringPointRef = new BswInternalTriggeringPointObjectRef(this);
                }

                return _bswInternalTriggeringPointRef;
            }
        }

        #endregion

        #region IHasVariationPoint members

        private IVariationPoint _variationPoint;

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;

                // Only a non-null value is re-parented; clearing to null leaves the old object's
                // ParentElement untouched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The variation point is the only child searched by short name; without one the
                // lookup returns null.
                return VariationPoint != null ? VariationPoint[shortName] : null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Any earlier variation point is replaced by the new one, which the setter parents to
            // this object.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are left out of the walk.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are tested against MaxLevel after the increment, so a walk limited to
            // MaxLevel 0 visits this object but neither child.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && BswInternalTriggeringPointRef != null)
            {
                BswInternalTriggeringPointRef.AcceptVisitor(visitor, "BswInternalTriggeringPointRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Returning the level to its earlier value keeps later siblings at the right depth.
            visitor.CurrentLevel--;
        }

        //
        // TypeDescriptor
        //

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and shared by all instances; property descriptors come from the
                // interface helpers so their names match the string-keyed accessors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswInternalTriggeringPointRefConditional));
                    _typeDescriptor.XsdName = "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "BswInternalTriggeringPoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add the explicitely implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IBswInternalTriggeringPointRefConditionalHelper.TypeDescriptor.PropertyDescriptors["BswInternalTriggeringPointRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        //
        // Property Access
        //

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if base class implements the property.
            object value = base.GetPropertyValue(propertyName, ref found);

            // The base class gets the first chance to answer any name.
            if (found)
            {
                return value;
            }

            if (propertyName == "BswInternalTriggeringPointRef")
            {
                found = true;
                return BswInternalTriggeringPointRef;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // found = false separates an unknown name from a known property that is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "BswInternalTriggeringPointRef")
            {
                // The reference object belongs to this instance and cannot be swapped by name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswInternalTriggeringPointRefConditional.BswInternalTriggeringPointRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast and
                // clears the property.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        //
        // Delete calls
        //

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the ownership check, the child clears its own children and is flagged as
            // deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null means clear this object's child; otherwise only the current variation point can
            // be removed.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Any other object is not a child here and is refused.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        //
        // Xml Serialization
        //

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then the reference, then the variation point,
            // matching the read order.
            base.WriteElementsAsXml(xmlWriter);

            // Write own elements

            // BSW-INTERNAL-TRIGGERING-POINT-REF
            if (BswInternalTriggeringPointRef != null && !String.IsNullOrEmpty(BswInternalTriggeringPointRef.TargetPath))
            {
                // Reached only for a non-empty TargetPath, as the lazy getter would otherwise
                // produce an empty reference element.
                xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)BswInternalTriggeringPointRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // BSW-INTERNAL-TRIGGERING-POINT-REF
            }

            // VariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VariationPoint
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Own elements are optional but must follow the base elements in this order to be
            // recognised.
            base.ReadElementsFromXml(xmlReader);

            // Read own elements

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF"))
            {
                ((IXmlFormat)BswInternalTriggeringPointRef).ReadFromXml(xmlReader);
                // Advances past the reference element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Creates and parents a fresh variation point, replacing any earlier one, before
                // its content is read into it.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
