/*
 * Models a coupling-port credit based shaper as an identifiable object that holds three string
 * values (idle slope, lower boundary and upper boundary) on top of the referrable parts it
 * inherits. Each setter checks its value against positive-integer facets and reports a failure to
 * the validator, but still stores the value. GetPropertyValue and SetPropertyValue reach these
 * values by name once the base class has had its turn, and TypeDescriptor publishes the same three
 * names as metadata. XML writing and reading run the base class first, then handle IDLE-SLOPE,
 * LOWER-BOUNDARY and UPPER-BOUNDARY in that fixed order, while the indexer, AcceptVisitor and
 * DeleteChild walk the inherited child objects.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAnnotation = torneTec.DomainClasses.Autosar.V4xx.IAnnotation;
using IShortNameFragment = torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CouplingPortCreditBasedShaper : AutosarIdentifiableObject, ICouplingPortCreditBasedShaper
    {
        /// <summary>
        /// The three values are kept as raw text; a null field means the value is unset, and it is
        /// left out of the XML output.
        /// </summary>
        private string _idleSlope;
        private string _lowerBoundary;
        private string _upperBoundary;

        /// <summary>
        /// The parameterless constructor leaves all three values null; the other two pass a parent
        /// or a short name on to the base class.
        /// </summary>
        public CouplingPortCreditBasedShaper()
        { }

        public CouplingPortCreditBasedShaper(IAutosarObjectBase parent)
          : base(parent)
        { }

        public CouplingPortCreditBasedShaper(string shortName)
          : base(shortName)
        { }

        public string IdleSlope
        {
            get
            {
                return _idleSlope;
            }
            set
            {
                // A value that fails the check is reported as a pattern constraint failure against
                // this element's path, but the assignment below still runs, so the text is kept
                // and can be written out again.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IdleSlope", value, null));
                }
                _idleSlope = value;
            }
        }

        public string LowerBoundary
        {
            get
            {
                return _lowerBoundary;
            }
            set
            {
                // Same rule as IdleSlope: a failure is reported under the name LowerBoundary and
                // the value is stored anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerBoundary", value, null));
                }
                _lowerBoundary = value;
            }
        }

        public string UpperBoundary
        {
            get
            {
                return _upperBoundary;
            }
            set
            {
                // Same rule again, reported under the name UpperBoundary, with the value stored
                // regardless.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperBoundary", value, null));
                }
                _upperBoundary = value;
            }
        }

        /// <summary>
        /// Looks up a short name in the inherited children in a fixed order (Desc, AdminData,
        /// Introduction, then Annotations) and returns the first non-null hit. If two of them hold
        /// the name, the earlier one wins, and null comes back when none matches. The three shaper
        /// values are plain strings and are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, so the visitor never
            // sees any of it.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children and lowered at the end, so each child sees a
            // depth one greater than this object. With MaxLevel 0, visiting at level 0 raises it
            // to 1, which fails every test below, so only this object itself is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Restoring the level leaves the visitor at the caller's depth for the siblings it
            // visits next.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first use and cached in the static field, so all
                // instances share it and later calls return the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.CouplingPortCreditBasedShaper));
                    _typeDescriptor.XsdName = "COUPLING-PORT-CREDIT-BASED-SHAPER";
                    _typeDescriptor.QualifiedName = "CouplingPortCreditBasedShaper";
                    _typeDescriptor.Description = "Defines a Credit Based Shaper (CBS) for the CouplingPort egress structure. [LifeCycleStatus = CANDIDATE!!!]";
                    // The base descriptor link and the realized interfaces below record the type's
                    // ancestry as metadata.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are taken by name from the interface helper's
                    // descriptor rather than built here, and they use the same three names as
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor.PropertyDescriptors["IdleSlope"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor.PropertyDescriptors["LowerBoundary"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor.PropertyDescriptors["UpperBoundary"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name would
            // shadow these three. The found flag tells the caller whether any property matched,
            // since a null return alone can also mean an unset value.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "IdleSlope")
            {
                found = true;
                return IdleSlope;
            }
            if (propertyName == "LowerBoundary")
            {
                found = true;
                return LowerBoundary;
            }
            if (propertyName == "UpperBoundary")
            {
                found = true;
                return UpperBoundary;
            }

            // An unknown name sets found to false and returns null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // As in the getter, the base class gets the first chance. True means the name was
            // recognised, not that the value passed validation.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "IdleSlope")
            {
                // A value that is not a string becomes null through the as cast and is passed to
                // the setter that way, so the property is cleared rather than an exception being
                // thrown.
                IdleSlope = (value as string);
                return true;
            }
            if (propertyName == "LowerBoundary")
            {
                LowerBoundary = (value as string);
                return true;
            }
            if (propertyName == "UpperBoundary")
            {
                UpperBoundary = (value as string);
                return true;
            }
            // False tells the caller that the name belongs to no property on this type or its
            // base.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, a named child first has its own children removed through
            // DeleteChild(null) and is then marked deleted, which makes later visits skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
            // Annotations is the last branch, so a null argument ends here after every other child
            // has been cleared, and a matching annotation returns normally.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // A non-null object that matched no branch reaches this throw after its own
                // children were already removed and it was marked deleted above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, so the three values always follow the
            // inherited ones, in the order that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // A null field writes nothing, while an empty string still produces an element.
            if (_idleSlope != null)
            {
                xmlWriter.WriteStartElement("IDLE-SLOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IdleSlope);
                xmlWriter.WriteEndElement();
            }

            if (_lowerBoundary != null)
            {
                xmlWriter.WriteStartElement("LOWER-BOUNDARY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LowerBoundary);
                xmlWriter.WriteEndElement();
            }

            if (_upperBoundary != null)
            {
                xmlWriter.WriteStartElement("UPPER-BOUNDARY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperBoundary);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own elements first and leaves the reader on the next
            // node. Each value here is optional and is matched only in the fixed order IDLE-SLOPE,
            // LOWER-BOUNDARY, UPPER-BOUNDARY, so an element that arrives out of that order is not
            // read by this method.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDLE-SLOPE"))
            {
                // A self-closed element has no text, so the property keeps its current value and
                // only the Read after this block runs, stepping past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // For IDLE-SLOPE holding 5: Read moves onto the text node, ReadContentAsString
                    // returns 5 and stops on the end tag, and the Read after the block moves on to
                    // the next sibling.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDLE-SLOPE");
                    // The text goes through the IdleSlope setter, so values read from XML are
                    // validated just like assigned ones.
                    IdleSlope = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-BOUNDARY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-BOUNDARY");
                    // Read through the LowerBoundary setter, with the same validation and the same
                    // reader steps as IDLE-SLOPE.
                    LowerBoundary = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-BOUNDARY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-BOUNDARY");
                    // Read through the UpperBoundary setter. The closing Read below leaves the
                    // reader positioned after this element for the caller.
                    UpperBoundary = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
