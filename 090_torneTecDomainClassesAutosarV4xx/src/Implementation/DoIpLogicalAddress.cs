/*
 * Models an AUTOSAR DoIP logical address: an identifiable element with the inherited description
 * members plus one string property, LogicalAddress. Values reach that property through its setter,
 * through the name-based SetPropertyValue or through XML reading, and each route ends in the
 * setter. The setter reports values that fail the positive-integer check to the shared validator
 * but stores them anyway. WriteElementsAsXml and ReadElementsFromXml let the base class handle
 * inherited elements first and then handle the LOGICAL-ADDRESS element. Child lookup, visiting and
 * deletion cover only the inherited members, because LogicalAddress is a plain string, not a child
 * object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicalAddress : AutosarIdentifiableObject, IDoIpLogicalAddress
    {
        public DoIpLogicalAddress()
        {
        }

        public DoIpLogicalAddress(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        public DoIpLogicalAddress(string shortName) :
            base(shortName)
        {
        }

        /// <summary>
        /// Held as a string rather than a number; the positive-integer rule is only checked, never
        /// enforced by conversion.
        /// </summary>
        public string LogicalAddress
        {
            get { return _logicalAddress; }
            set
            {
                // A value the facet check rejects raises a pattern-constraint message carrying the
                // element path, the property name and the rejected value. The assignment below
                // still runs, so invalid text is kept and later written back out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "LogicalAddress", value, null));
                }

                // Stored whatever the outcome of the check above.
                _logicalAddress = value;
            }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, then Annotations, returning the first non-null
        /// match or null. LogicalAddress is not searched because it is a string, not a referrable
        /// object.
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
                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely.
            if (IsDeleted == true)
            {
                return;
            }

            visitor.Visit(this, role);

            // Raised for the children and lowered at the end. With MaxLevel 0 only this object is
            // visited, since the level becomes 1 before any child is checked.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, @"ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, @"LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, @"Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                AdminData != null)
            {
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, @"AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, @"Introduction");
            }
            // Only inherited members are offered to the visitor; LogicalAddress is never visited
            // as a child.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, @"Annotations");
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and cached; later reads return the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DoIpLogicalAddress));
                    _typeDescriptor.XsdName = @"DO-IP-LOGICAL-ADDRESS";
                    _typeDescriptor.QualifiedName = @"DoIpLogicalAddress";
                    _typeDescriptor.Description = @"This meta-class describes the DoIP logical address.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicalAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Registers the class's own property, looked up by name in the interface
                    // helper's descriptor, so name-based tools can see LogicalAddress.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicalAddressHelper.TypeDescriptor.PropertyDescriptors[@"LogicalAddress"]);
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
            // Base properties are checked first, so the local case is reached only for names the
            // base does not know.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case @"LogicalAddress":
                    // Returns the raw string, which is null when the address was never set or
                    // read.
                    found = true;
                    return LogicalAddress;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            switch (propertyName)
            {
                case @"LogicalAddress":
                    // A value that is not a string becomes null through the as cast. True is still
                    // returned because the name matched, and the setter's check runs on whatever
                    // arrives.
                    LogicalAddress = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target loses its own children and is flagged deleted before the search, even
                // when the search then throws.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument runs every branch and clears all members; a non-null one stops at
            // the first member that holds it.
            if (objectToBeDeleted == null ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                // Unconditional, so a null argument never reaches the exception.
                return;
            }
            // Reached only for a non-null object held by none of the members.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so LOGICAL-ADDRESS follows them in the output.
            base.WriteElementsAsXml(xmlWriter);

            // Tests the field: null omits the element, while an empty string still writes an empty
            // LOGICAL-ADDRESS element.
            if (_logicalAddress != null)
            {
                xmlWriter.WriteStartElement(@"LOGICAL-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LogicalAddress);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base gets the current node first; this method then acts only if the reader is on
            // an element.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType != XmlNodeType.Element)
            {
                return;
            }
            // Any element name other than LOGICAL-ADDRESS is left untouched here.
            switch (xmlReader.LocalName)
            {
                case @"LOGICAL-ADDRESS":
                {
                    // For "<LOGICAL-ADDRESS>4096</LOGICAL-ADDRESS>", the first Read moves onto the
                    // text and ReadContentAsString returns "4096", stopping on the end tag; the
                    // Read below then steps past it.
                    if (xmlReader.IsEmptyElement == false)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, @"LOGICAL-ADDRESS");
                        LogicalAddress = xmlReader.ReadContentAsString();
                    }
                    // Steps past the end tag or past a self-closing element. In the self-closing
                    // case the current value is left unchanged.
                    xmlReader.Read();
                }
                    break;
            }
        }

        /// <summary>
        /// Null means no address has been set or read, and the element is then not written.
        /// </summary>
        private string _logicalAddress;
        private static ITypeDescriptor _typeDescriptor;
    }
}
