/*
 * Holds one policy entry that pairs an optional EnableTakeAddress text value with a reference to
 * an internal triggering point and an optional variation point, and moves that data between
 * objects and XML. Reads and writes take the same path through its members: the typed properties
 * hold state, the string-keyed GetPropertyValue/SetPropertyValue route to them by name, and the
 * type descriptor publishes the same property set for reflection-style access. WriteElementsAsXml
 * and ReadElementsFromXml handle the child elements in one fixed order, so the two must be kept in
 * step. AcceptVisitor walks the reference and the variation point under the visitor's depth limit.
 * DeleteChild can remove only the variation point.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswInternalTriggeringPointPolicy : AutosarObject, IBswInternalTriggeringPointPolicy
    {
        public BswInternalTriggeringPointPolicy()
        {
        }

        public BswInternalTriggeringPointPolicy(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IBswInternalTriggeringPointPolicy members

        /// <summary>
        /// Raw text kept as given; null means the element is left out of the XML, while any other
        /// value, even an invalid one, is written back.
        /// </summary>
        private string _enableTakeAddress;

        public string EnableTakeAddress
        {
            get
            {
                return _enableTakeAddress;
            }

            set
            {
                // A value that DomainClassHelpers.CheckBooleanFacets rejects only produces a
                // validator message; the setter does not throw.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one
                    // it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress",
                            value));
                }

                // The value is assigned even after a failed check, so invalid input is kept and
                // reported rather than refused.
                _enableTakeAddress = value;
            }
        }

        /// <summary>
        /// Filled in on first read of BswInternalTriggeringPointRef, so the getter never returns
        /// null.
        /// </summary>
        private IBswInternalTriggeringPointObjectRef _bswInternalTriggeringPointRef;

        public IBswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef
        {
            get
            {
                // The owner is passed to the new reference as its parent; because of this lazy
                // creation, callers edit the existing reference object instead of replacing it.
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

                // A new variation point is re-parented to this object; assigning null only drops
                // the field and leaves the old object's ParentElement as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Short-name lookup is handed to the variation point, as it is the only child that can
        /// hold named elements; with none set the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return VariationPoint != null ? VariationPoint[shortName] : null;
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

        #endregion

        /// <summary>
        /// A deleted object is skipped together with everything below it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level goes up before the children are checked, so with MaxLevel 0 only this
            // object is visited: it is seen at level 0, the level becomes 1, and both children
            // fail the 1 <= 0 test.
            visitor.CurrentLevel++;

            // The lazy getter means the reference is visited whenever the depth allows, even if
            // its target path is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BswInternalTriggeringPointRef != null)
            {
                BswInternalTriggeringPointRef.AcceptVisitor(visitor, "BswInternalTriggeringPointRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restoring the level lets siblings visited after this object be checked at the same
            // depth.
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
                // Built on first use and then shared by every instance; the property descriptors
                // are taken from the interface helpers so names match those used by
                // GetPropertyValue.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswInternalTriggeringPointPolicy));
                    _typeDescriptor.XsdName = "BSW-INTERNAL-TRIGGERING-POINT-POLICY";
                    _typeDescriptor.QualifiedName = "BswInternalTriggeringPointPolicy";
                    _typeDescriptor.Description = "The internal triggering point for which the BSW Scheduler using this policy.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add the explicitely implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointPolicyHelper.TypeDescriptor);
                    // EnableTakeAddress's property descriptor is taken from IBswApiOptionsHelper,
                    // which is why that interface is listed here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswInternalTriggeringPointPolicyHelper.TypeDescriptor.PropertyDescriptors["BswInternalTriggeringPointRef"]);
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

            // Names the base class knows win over the ones below.
            if (found)
            {
                return value;
            }

            if (propertyName == "EnableTakeAddress")
            {
                found = true;
                return EnableTakeAddress;
            }
            else if (propertyName == "BswInternalTriggeringPointRef")
            {
                found = true;
                return BswInternalTriggeringPointRef;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // Unknown names give found = false and null so callers can tell a missing property
            // from a property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // The as cast turns a non-string value into null, which clears the property rather
            // than raising an error.
            if (propertyName == "EnableTakeAddress")
            {
                EnableTakeAddress = value as string;
                return true;
            }
            else if (propertyName == "BswInternalTriggeringPointRef")
            {
                // The reference is created and owned by this object, so replacing it by name is
                // refused with an exception.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'BswInternalTriggeringPointPolicy.BswInternalTriggeringPointRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller the name was not handled here or in the base class.
            return false;
        }

        //
        // Delete calls
        //

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is first asked to clear its own children (passing null, which in this
            // class clears VariationPoint) and is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means clear this object's child, so the variation point is dropped.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Anything other than null or the current variation point is rejected.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        //
        // Xml Serialization
        //

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the own elements follow in the order ReadElementsFromXml
            // expects them.
            base.WriteElementsAsXml(xmlWriter);

            // Write own elements

            // EnableTakeAddress
            if (_enableTakeAddress != null)
            {
                // Only a null field omits the element; an empty string still produces an empty
                // ENABLE-TAKE-ADDRESS element.
                xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EnableTakeAddress);
                xmlWriter.WriteEndElement();
            }

            // BSW-INTERNAL-TRIGGERING-POINT-REF
            if (BswInternalTriggeringPointRef != null && !String.IsNullOrEmpty(BswInternalTriggeringPointRef.TargetPath))
            {
                // The getter always yields a reference object, so the TargetPath test keeps an
                // unset reference from being written as an empty element.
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
            // Each own element is optional but is only recognised in this order; one that arrives
            // out of sequence is not read by this method.
            base.ReadElementsFromXml(xmlReader);

            // Read own elements

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENABLE-TAKE-ADDRESS"))
            {
                // An empty element such as <ENABLE-TAKE-ADDRESS/> leaves EnableTakeAddress
                // unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text node, which CheckTextNode then
                    // verifies before the content is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
                    // Set through the property, so loaded text goes through the same facet check
                    // and reporting.
                    EnableTakeAddress = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF"))
            {
                ((IXmlFormat)BswInternalTriggeringPointRef).ReadFromXml(xmlReader);
                // The reference reads its own content; this Read moves past it to the next
                // element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint replaces any earlier variation point and sets this object
                // as its parent before the content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
