/*
 * A named DDS partition whose only data of its own is the partition name string. Short name,
 * fragments, long name, description, admin data, introduction and annotations come from
 * AutosarIdentifiableObject. The name indexer, the visitor walk and DeleteChild work over those
 * inherited children. Property access by name and the XML methods let the base go first and then
 * handle PartitionName alone. XML output leaves out PARTITION-NAME while the name is null, and
 * input reads it only when it follows the base elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DdsCpPartition : AutosarIdentifiableObject, IDdsCpPartition
    {
        /// <summary>
        /// Null means not set. An empty string is still written, as an empty PARTITION-NAME
        /// element.
        /// </summary>
        private string _partitionName;
        private static ITypeDescriptor _typeDescriptor;

        public DdsCpPartition()
        {
        }

        public DdsCpPartition(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DdsCpPartition(string shortName) : base(shortName)
        {
        }

        public string PartitionName
        {
            get { return _partitionName; }
            set { _partitionName = value; }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction and Annotations in that order and returns the
        /// first non-null match. Short name fragments and the long name are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                
                return null;
            }
        }

        /// <summary>
        /// Visits short name fragments, long name, description, admin data, introduction and
        /// annotations in that order. The two collections are entered only when they are not empty,
        /// and the other children only when they are non-null. Depth is limited as in the other
        /// element classes: if MaxLevel equals CurrentLevel on entry, only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once, like the other descriptors; it adds the PartitionName property descriptor to
        /// the identifiable base chain.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsCpPartition));
                    _typeDescriptor.XsdName = "DDS-CP-PARTITION";
                    _typeDescriptor.QualifiedName = "DdsCpPartition";
                    _typeDescriptor.Description = "Definition of a DDS Partition. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpPartitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpPartitionHelper.TypeDescriptor.PropertyDescriptors["PartitionName"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class resolves its own names first, and only PartitionName is added here.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "PartitionName")
            {
                found = true;
                return PartitionName;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// A value that is not a string becomes null through the as cast. Example:
        /// SetPropertyValue("PartitionName", 5) stores null and returns true, so the element is
        /// then left out of the XML.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "PartitionName")
            {
                PartitionName = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null argument first clears its own children and is flagged IsDeleted. The first
        /// slot holding it is then cleared, and the method returns at once.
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
                return;
            }
            // Reached only by a non-null object found in none of the six places above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements go first. The check uses the field, so a null name writes nothing.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (_partitionName != null)
            {
                xmlWriter.WriteStartElement("PARTITION-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PartitionName);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// For an empty element such as &lt;PARTITION-NAME/&gt;, the name is left unchanged and the
        /// final Read skips the element. Otherwise Read moves onto the content, which is passed to
        /// CheckTextNode, and ReadContentAsString reads the text and stops on the end tag; the
        /// final Read then steps past that tag.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTITION-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARTITION-NAME");
                    PartitionName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
