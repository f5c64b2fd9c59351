/*
 * Represents a raw data stream deployment: an identifiable object that adds an optional variation
 * point and a reference to a raw data stream interface. The indexer lookup, the visitor walk, the
 * delete logic and the XML writing and reading each handle the inherited children and these two
 * members in a fixed order. The reference object is created on first read, with this deployment as
 * its parent, and cannot be replaced through SetPropertyValue. The variation point becomes a child
 * through its ParentElement when it is assigned.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RawDataStreamDeployment
      : AutosarIdentifiableObject, IRawDataStreamDeployment
    {
        private IVariationPoint _variationPoint;
        private IAbstractRawDataStreamInterfaceObjectRef _rawDataStreamInterfaceRef;

        public RawDataStreamDeployment() : base()
        {
        }

        public RawDataStreamDeployment(IAutosarObjectBase parent) : base(parent)
        {
        }

        public RawDataStreamDeployment(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Assigning a non-null point makes this deployment its parent. Assigning null only clears
        /// the field and leaves the old point's ParentElement unchanged.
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
        /// Created on first read with this deployment as parent, so the getter never returns null.
        /// Any caller that reads it, including the visitor and the XML writer, brings the object
        /// into being.
        /// </summary>
        public IAbstractRawDataStreamInterfaceObjectRef RawDataStreamInterfaceRef
        {
            get
            {
                if (_rawDataStreamInterfaceRef == null)
                {
                    _rawDataStreamInterfaceRef = new AbstractRawDataStreamInterfaceObjectRef(this);
                }
                return _rawDataStreamInterfaceRef;
            }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
        /// returns the first non-null hit, so a name found in an earlier child hides the same name
        /// in a later one. Null means no child matched.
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

        public IVariationPoint CreateVariationPoint()
        {
            // Assigns through the VariationPoint setter, so the new point gets this deployment as
            // parent and replaces any existing one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted deployment is skipped together with all of its children.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Children are visited one level deeper. With CurrentLevel 0 and MaxLevel 0, the
            // increment gives 1, which exceeds 0, so only this object itself is visited. The
            // decrement at the end restores the level for the caller's next siblings.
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
            // Reading the property creates the reference if needed, so this branch runs whenever
            // the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RawDataStreamInterfaceRef != null)
            {
                RawDataStreamInterfaceRef.AcceptVisitor(visitor, "RawDataStreamInterfaceRef");
            }

            visitor.CurrentLevel--;

        }

        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field. The two property
                // descriptors added last are looked up by name in the helper descriptors of the
                // interfaces that declare them.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamDeployment));
                    _typeDescriptor.XsdName = "RAW-DATA-STREAM-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "RawDataStreamDeployment";
                    _typeDescriptor.Description = "This meta-class represents the ability to model deployment-level information for a raw data stream";
                    _typeDescriptor.RecommendedPackage = "RawDataStreamDeployments";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamDeploymentHelper.TypeDescriptor.PropertyDescriptors["RawDataStreamInterfaceRef"]);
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
            // The base class answers first; VariationPoint and RawDataStreamInterfaceRef are
            // checked next. Reading the reference through here also creates it. Unknown names end
            // with found set to false and a null result.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "RawDataStreamInterfaceRef")
            {
                found = true;
                return RawDataStreamInterfaceRef;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == ("VariationPoint"))
            {
                // A value that is not an IVariationPoint is stored as null rather than rejected.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == ("RawDataStreamInterfaceRef"))
            {
                // The field is assigned only by the lazy getter, so the reference object can be
                // modified through the getter's result but never replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RawDataStreamDeployment.RawDataStreamInterfaceRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is cleared of its own children and marked deleted before this parent
            // searches for it. That marking stands even when no member holds it and the method
            // throws at the end.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a non-null argument, each branch returns once it has removed the object, so
            // only the first member holding it is cleared. With null, every branch runs in turn.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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

            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // This branch returns in both cases, so a null argument ends here after the variation
            // point is cleared.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }


            // Reached only for a non-null object that none of the members above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then VARIATION-POINT, then the reference.
            // ReadElementsFromXml checks for them in the same order.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out of the output, even though the getter
            // always supplies the reference object.
            if (RawDataStreamInterfaceRef != null && !String.IsNullOrEmpty(RawDataStreamInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RAW-DATA-STREAM-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                RawDataStreamInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each of the two elements is read only if the reader is on it after the previous
            // step. After a child reads itself, one Read call moves the reader on, so the next
            // check sees the following node.
            base.ReadElementsFromXml(xmlReader);


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the new point, so this assignment
                // stores the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAW-DATA-STREAM-INTERFACE-REF")
            {
                // Reads into the existing, lazily created reference rather than a new one, so its
                // parent stays this deployment.
                RawDataStreamInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    }
}
