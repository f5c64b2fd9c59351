/*
 * Models a distinguished partition as a referrable object whose only own child, besides the
 * inherited short name fragments, is an optional variation point. It supports visitor traversal,
 * property access by name, recursive deletion and AUTOSAR XML reading and writing. Each of these
 * first delegates to the base class and then handles the variation point. The static
 * TypeDescriptor is built once and reused by every instance.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswDistinguishedPartition
       : AutosarReferrableObject, IBswDistinguishedPartition, IHasVariationPoint
    {
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;

        public BswDistinguishedPartition()
        {
        }

        public BswDistinguishedPartition(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BswDistinguishedPartition(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get => _variationPoint;

            set
            {
                // Setting a non-null variation point makes this object its parent; null only
                // clears the field.
                _variationPoint = value;
                if (value != null) { value.ParentElement = this; }
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup goes through the variation point only and returns null when
                // there is none.
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                else
                    return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by a new factory instance, which the setter
            // reparents to this object.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level is raised before the depth checks and lowered afterwards. With MaxLevel
            // equal to the entry level, this object is visited but its fragments and variation
            // point are not.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }


        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily built and cached; the VariationPoint descriptor is taken from the
                // IHasVariationPoint helper rather than defined here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswDistinguishedPartition));
                    _typeDescriptor.XsdName = @"BSW-DISTINGUISHED-PARTITION";
                    _typeDescriptor.QualifiedName = @"BswDistinguishedPartition";
                    _typeDescriptor.Description = @"Each instance of this meta-class represents an abstract partition in which context the code of the enclosing BswModuleBehavior can be executed. The intended use case is to distinguish between several partitions in order to implement different behavior per partition, for example to behave either as a master or satellite in a multicore ECU with shared BSW code.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDistinguishedPartitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class win; after that, any name other than VariationPoint
            // yields null with found set to false.
            var baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                default:
                    found = false;
                    return null;
            }
		}

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns false only when neither the base class nor VariationPoint matches. A value
            // that is not an IVariationPoint becomes null through the cast and clears the
            // property.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch(propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                default:
                    return false;
            }
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                // The object to remove first clears its own children through a null argument and
                // is then flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes all fragments and then falls through to clear the variation
            // point. A fragment is removed and the method returns at once, and the variation point
            // is cleared by identity. Anything else throws after it has already been marked
            // deleted.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A variation point is written only when present, inside a VARIATION-POINT wrapper
            // after the base elements.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); //VARIATION-POINT
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The variation point is read only when it is the current node after the base
            // elements; otherwise the reader is left where the base call put it.
            base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
				VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader so the caller sees the node after the variation point.
                xmlReader.Read();
            }
        }
    }
}
