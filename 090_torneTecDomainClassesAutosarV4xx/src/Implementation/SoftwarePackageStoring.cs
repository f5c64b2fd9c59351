/*
 * Models an element that holds an optional storing enum value and a lazily created collection of
 * package object references. It moves that data between fields, a property interface keyed by
 * name, a visitor, and XML. Storing keeps its value and a separate presence flag: the setter
 * raises the flag, the getter throws while it is down, and the by-name interface treats null as
 * unset. XML output writes STORING and then TRANSFER-REFS after the base elements. Reading expects
 * them in that same order, because each check looks only at the reader's current node. Underscores
 * in enum names become hyphens on writing and turn back on reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SoftwarePackageStoring : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ISoftwarePackageStoring
    {
        /// <summary>
        /// Reached only through Storing, which checks _hasStoring first, so a stale or default
        /// value here is never returned as set.
        /// </summary>
        private SoftwarePackageStoringEnum _storing;
        /// <summary>
        /// Cleared by SetPropertyValue on null; clearing it leaves _storing unchanged but
        /// unreachable.
        /// </summary>
        private bool _hasStoring;
        /// <summary>
        /// Stays null until TransferRefs is first read.
        /// </summary>
        private ISoftwarePackageObjectRefCollection _transferRefs;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SoftwarePackageStoring()
        {
        }

        public SoftwarePackageStoring(IAutosarObjectBase parent) : base(parent)
        {
        }

        public SoftwarePackageStoringEnum Storing
        {
            get
            {
                // Throws instead of returning a default, so callers must test HasStoring or assign
                // a value first.
                if (!HasStoring)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwarePackageStoring.Storing' failed. A value must be assigned first.");
                }
                return _storing;
            }
            set
            {
                _storing = value;
                // Any assigned value marks the property present, including the enum's default
                // member.
                HasStoring = true;
            }
        }

        public bool HasStoring
        {
            get { return _hasStoring; }
            // Setting true without assigning a value exposes whatever _storing holds, which is the
            // enum default on a new object.
            set { _hasStoring = value; }
        }

        public ISoftwarePackageObjectRefCollection TransferRefs
        {
            get
            {
                // Created on first access with this object as parent, so callers never receive
                // null.
                if (_transferRefs == null)
                {
                    _transferRefs = new SoftwarePackageObjectRefCollection(this);
                }
                return _transferRefs;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level goes up before the depth test and back down afterwards, so siblings see
            // the same level. For example, with MaxLevel 0 the level becomes 1, the test fails,
            // and the references are not visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<ISoftwarePackageObjectRef>)TransferRefs).Count > 0)
            {
                ((IAutosarObjectBase)TransferRefs).AcceptVisitor(visitor, "TransferRefs");
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Descriptors for the two properties are looked up by name in the interface
                // helper's descriptor, so those keys must exist there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SoftwarePackageStoring));
                    _typeDescriptor.XsdName = "SOFTWARE-PACKAGE-STORING";
                    _typeDescriptor.QualifiedName = "SoftwarePackageStoring";
                    _typeDescriptor.Description = "This meta-class provides the ability to specify whether and where the referenced SoftwarePackage is stored.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwarePackageStoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageStoringHelper.TypeDescriptor.PropertyDescriptors["Storing"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageStoringHelper.TypeDescriptor.PropertyDescriptors["TransferRefs"]);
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
            // The base class resolves its own names first, and this class checks its names only
            // when the base reports not found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "Storing")
            {
                found = true;
                // An unset value returns null with found still true, which lets a caller tell a
                // known but empty property from an unknown name.
                if (HasStoring)
                {
                    return Storing;
                }
                return null;
            }
            if (propertyName == "TransferRefs")
            {
                found = true;
                return TransferRefs;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, so a name the base handles never reaches the checks
            // below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Storing")
            {
                if (value == null)
                {
                    HasStoring = false;
                    return true;
                }
                // A non-null value must be a boxed SoftwarePackageStoringEnum, because unboxing
                // any other type throws InvalidCastException.
                Storing = (SoftwarePackageStoringEnum)value;
                return true;
            }
            if (propertyName == "TransferRefs")
            {
                ((ICollection<ISoftwarePackageObjectRef>)TransferRefs).Clear();
                // The list is emptied first, so the call replaces the contents. If value is not an
                // enumerable of references, the cast gives null and the foreach throws after the
                // clear.
                foreach (ISoftwarePackageObjectRef transferRef in (value as IEnumerable<ISoftwarePackageObjectRef>))
                {
                    ((ICollection<ISoftwarePackageObjectRef>)TransferRefs).Add(transferRef);
                }
                return true;
            }
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, and ReadElementsFromXml consumes them in the same order.
            base.WriteElementsAsXml(xmlWriter);
            if (HasStoring)
            {
                xmlWriter.WriteStartElement("STORING", XmlFormatHelpers.ArNamespaceUrl);
                // A member named X_Y is written as X-Y.
                xmlWriter.WriteString(Storing.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // An empty collection omits the whole TRANSFER-REFS wrapper.
            if (((ICollection<ISoftwarePackageObjectRef>)TransferRefs).Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ISoftwarePackageObjectRef transferRef in (IEnumerable<ISoftwarePackageObjectRef>)TransferRefs)
                {
                    xmlWriter.WriteStartElement("TRANSFER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)transferRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // This element is optional, so it is consumed only when the reader sits on it;
            // otherwise the reader is left as it is.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORING")
            {
                // An empty STORING element leaves Storing unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORING");
                    SoftwarePackageStoringEnum storing;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // Storing keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<SoftwarePackageStoringEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out storing, this, "Storing"))
                    {
                        Storing = storing;
                    }
                }
                // Steps past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the closing TRANSFER-REFS tag, so
                    // HandleUnexpectedXmlNode must move the reader forward on any other node.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFER-REFS"))
                    {
                        // Each TRANSFER-REF creates a new reference through AddNew, which then
                        // reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFER-REF")
                        {
                            ((IXmlFormat)TransferRefs.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the node where ReadFromXml left the reader.
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFER-REFS");
                        }
                    }
                }
                // Consumes the TRANSFER-REFS end tag, or the empty element.
                xmlReader.Read();
            }
        }
    }
}
