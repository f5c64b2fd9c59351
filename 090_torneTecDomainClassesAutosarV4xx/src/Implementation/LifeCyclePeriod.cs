/*
 * Holds one life-cycle period as three optional strings (a date, a release version and a product
 * release) and connects them to the generic object model. Each setter checks its value's format
 * and reports a failed check to the validator, but stores the value anyway. The static type
 * descriptor, the name-based property accessors and the XML reader and writer all handle the same
 * three properties. The XML methods first delegate to the base class, so inherited elements come
 * before these, and the reader takes the elements in the order DATE, AR-RELEASE-VERSION,
 * PRODUCT-RELEASE.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using _Foundation = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 public class LifeCyclePeriod : AutosarObject, ILifeCyclePeriod
    {
        /// <summary>
        /// Null means the property is unset, and WriteElementsAsXml then omits the element; an
        /// empty string is still written.
        /// </summary>
        private string _date;
        private string _arReleaseVersion;
        private string _productRelease;

        public LifeCyclePeriod()
           : base()
        {
        }

        public LifeCyclePeriod(IAutosarObjectBase parent)
           : base(parent)
        {
        }

        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                // A failed check does not block the assignment: the message is submitted and the
                // value below is still stored, so the object can hold text that fails the date
                // pattern.
                if (!DomainClassHelpers.CheckDateFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    _Foundation.Validator.SubmitMessage(this, _Foundation.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Date", value, null));
                }
                _date = value;
            }
        }

        public string ArReleaseVersion
        {
            get
            {
                return _arReleaseVersion;
            }
            set
            {
                // Uses the revision-label check that ProductRelease also uses; as with Date, a
                // failing value is reported and then kept.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    _Foundation.Validator.SubmitMessage(this, _Foundation.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ArReleaseVersion", value, null));
                }
                _arReleaseVersion = value;
            }
        }

        public string ProductRelease
        {
            get
            {
                return _productRelease;
            }
            set
            {
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    _Foundation.Validator.SubmitMessage(this, _Foundation.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ProductRelease", value, null));
                }
                _productRelease = value;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted period is not reported to the visitor. There are no child objects to
            // descend into, so the visitor's level is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every instance shares
                // one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(LifeCyclePeriod));
                    _typeDescriptor.XsdName = "LIFE-CYCLE-PERIOD";
                    _typeDescriptor.QualifiedName = "LifeCyclePeriod";
                    _typeDescriptor.Description = "This meta class represents the ability to specify a point of time within a specified period, e.g. the starting or end point, in which a specific life cycle state is valid/applies to.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper's descriptor
                    // rather than created here, so the class and its interface expose the same
                    // descriptor objects.
                    _typeDescriptor.PropertyDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor.PropertyDescriptors["Date"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor.PropertyDescriptors["ArReleaseVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor.PropertyDescriptors["ProductRelease"]);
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
            // Inherited properties are resolved first, so a base property with the same name wins
            // over the three below. An unknown name ends with found set to false and null
            // returned.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Date")
            {
                found = true;
                return Date;
            }

            if (propertyName == "ArReleaseVersion")
            {
                found = true;
                return ArReleaseVersion;
            }

            if (propertyName == "ProductRelease")
            {
                found = true;
                return ProductRelease;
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

            if (propertyName == "Date")
            {
                // The as cast turns any non-string value into null, which clears the property, and
                // the setter's format check still runs. The method returns true for any of the
                // three names, whatever the value.
                Date = value as System.String;
                return true;
            }

            if (propertyName == "ArReleaseVersion")
            {
                ArReleaseVersion = value as System.String;
                return true;
            }

            if (propertyName == "ProductRelease")
            {
                ProductRelease = value as System.String;
                return true;
            }

            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Tests the backing fields, so only set values produce elements, written in the order
            // ReadElementsFromXml expects.
            if (_date != null)
            {
                xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Date);
                xmlWriter.WriteEndElement();
            }
            if (_arReleaseVersion != null)
            {
                xmlWriter.WriteStartElement("AR-RELEASE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ArReleaseVersion);
                xmlWriter.WriteEndElement();
            }
            if (_productRelease != null)
            {
                xmlWriter.WriteStartElement("PRODUCT-RELEASE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ProductRelease);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader is expected to sit on the next child element after the base class has
            // read its own. For <DATE>x</DATE>, the first Read moves to the text,
            // ReadContentAsString returns x and leaves the reader on the end tag, and the Read
            // below moves past it. For an empty <DATE/>, only that Read runs and Date is left
            // unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATE")
            {
				if (!xmlReader.IsEmptyElement)
				{
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATE");
                Date = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
            }
            // An absent element fails the name test and is skipped, so each of the three is
            // optional; one that appears out of this order is not matched here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-RELEASE-VERSION")
            {
				if (!xmlReader.IsEmptyElement)
				{
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AR-RELEASE-VERSION");
                ArReleaseVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRODUCT-RELEASE")
            {
				if (!xmlReader.IsEmptyElement)
				{
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRODUCT-RELEASE");
                ProductRelease = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
            }
        }
    }
}
