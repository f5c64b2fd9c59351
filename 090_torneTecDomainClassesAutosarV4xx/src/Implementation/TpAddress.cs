/*
 * Models a TP address element: a text address value and an optional variation point, added to the
 * identifiable base members. Name-based property access, short-name lookup, visitor traversal,
 * child deletion and XML reading and writing each handle the base members first and then these
 * two. A static type descriptor is built lazily and describes the XML name, the base descriptor,
 * the realized interfaces and the two own properties. Children set through the VariationPoint
 * setter get this object as their parent, so deletion and traversal can walk down from here.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TpAddress : AutosarIdentifiableObject, ITpAddress
    {
        /// <summary>
        /// Kept as text. The setter validates it but stores it either way.
        /// </summary>
        private string _tpAddressProperty;
        private IVariationPoint _variationPoint;

        public TpAddress()
            : base()
        {
        }

        public TpAddress(IAutosarObjectBase parent)
            :base(parent)
        {

        }
		public TpAddress(string shortName)
			: base(shortName)
		{
		}

        public string TpAddressProperty
        {
            get
            {
                return _tpAddressProperty;
            }
            set
            {
                // When DomainClassHelpers.CheckIntegerFacets rejects the value, a
                // pattern-constraint message is sent to the validator, naming this element's path
                // and the property. The value is still stored, so it remains readable and is
                // written back out to XML.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TpAddressProperty", value, null));
                }
                _tpAddressProperty = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;

                // Assigning null only clears the field. The earlier variation point keeps whatever
                // ParentElement it had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name by asking the children in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit is returned.
        /// ShortNameFragments and LongName are not searched, and null comes back when no child
        /// resolves the name.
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

        /// <summary>
        /// Assigns through the VariationPoint setter, so the new object is already parented to this
        /// element when it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object, and everything below it, is left out of the traversal.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered once at the end, so it returns
            // to its entry value. For example, with CurrentLevel 0 and MaxLevel 0, this object is
            // visited and the level becomes 1. No child passes the check, and the level goes back
            // to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor is never handed an empty role.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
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

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on the first read and cached in a static field shared by all instances. The own
        /// property descriptors are taken from the ITpAddress and IHasVariationPoint helper
        /// descriptors, keyed by property name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TpAddress));
                    _typeDescriptor.XsdName = "TP-ADDRESS";
                    _typeDescriptor.QualifiedName = "TpAddress";
                    _typeDescriptor.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
            
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITpAddressHelper.TypeDescriptor.PropertyDescriptors["TpAddressProperty"]);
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
        /// The base class gets the first chance at the name. The two own properties are checked
        /// only when the base reports not found. Any other name leaves found false and returns
        /// null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "TpAddressProperty")
            {
                found = true;
                return TpAddressProperty;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Uses the same order as GetPropertyValue: base properties first, then the two own ones.
        /// Because of the as casts, a value of the wrong type is stored as null and the method
        /// still returns true. False means only that the name is unknown.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "TpAddressProperty")
            {
                TpAddressProperty = value as string;
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// With a child argument, that child first clears its own children through
        /// DeleteChild(null) and is flagged deleted. This happens before the slot holding it is
        /// looked up. Collection children are removed through the collection's DeleteChild, and
        /// single children by setting the property to null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A child sits in only one slot, so the search stops at the first match.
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only when a non-null argument matched none of the slots.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
			// Base elements are written first. ReadElementsFromXml consumes elements in sequence,
			// so it meets them in the same order.
			base.WriteElementsAsXml(xmlWriter);

            // Tests the field directly. A null address writes no element at all, while an empty
            // string writes an empty TP-ADDRESS element.
            if (_tpAddressProperty != null)
            {
                xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TpAddressProperty);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                // The variation point writes its own content inside the wrapper element opened
                // here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reader consumes its elements first and leaves the reader on the next one.
            // There is no loop, so TP-ADDRESS and then VARIATION-POINT are recognized only in this
            // order and only once each.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
            {
                // An empty element has no text, so the address keeps its current value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node. CheckTextNode reports when something else is
                    // there, and ReadContentAsString then reads the text and leaves the reader on
                    // the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-ADDRESS");
                    this.TpAddressProperty = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the whole element when it was empty, so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already parents the new object. Its ReadFromXml fills it,
                // and the Read after it moves past the closing tag.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
