/*
 * Models one mapping element that ties a list of application partition references to a single ECU
 * partition reference, with an optional variation point, on top of the inherited identifiable
 * members. The two reference members are created lazily on first read, so callers and the XML
 * reader get a holder owned by this object instead of null. Visitor traversal, property access and
 * XML writing and reading all handle the inherited members first, then these three in a fixed
 * order: partition refs, ECU partition ref, variation point. XML reading needs the child elements
 * in that same order, since each one is tested only once after the base has consumed its own
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApplicationPartitionToEcuPartitionMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IApplicationPartitionToEcuPartitionMapping, IHasVariationPoint
	{
        public ApplicationPartitionToEcuPartitionMapping()
        {
        }

        public ApplicationPartitionToEcuPartitionMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApplicationPartitionToEcuPartitionMapping(string shortName)
            : base(shortName)
        {
        }

        #region IApplicationPartitionToEcuPartitionMapping Members

        /// <summary>
        /// Stays null until ApplicationPartitionRefs is first read; the collection is then created
        /// with this object as its parent.
        /// </summary>
        private IApplicationPartitionObjectRefCollection _applicationPartitionRefs;
		public IApplicationPartitionObjectRefCollection ApplicationPartitionRefs
		{
			get
			{
                // Lazy creation means the getter never returns null, so AcceptVisitor,
                // WriteElementsAsXml and SetPropertyValue can use Count, Clear and Add without a
                // null check.
                if (_applicationPartitionRefs == null)
				{
                    _applicationPartitionRefs = new ApplicationPartitionObjectRefCollection(this);
				}
                return _applicationPartitionRefs;
			}
		}

		private IEcuPartitionObjectRef _ecuPartitionRef;
		public IEcuPartitionObjectRef EcuPartitionRef
		{
			get
			{
                // Same lazy pattern as the partition list. Because the getter creates the
                // reference on demand, whether it appears in XML output is decided by its
                // TargetPath rather than by null.
                if (_ecuPartitionRef == null)
				{
                    _ecuPartitionRef = new EcuPartitionObjectRef(this);
				}
                return _ecuPartitionRef;
			}
		}

        #endregion IApplicationPartitionToEcuPartitionMapping Members

        #region IHasVariationPoint Members

        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a variation point also makes this object its parent; assigning null only
            // clears the field and leaves the old instance's parent as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarReferrableObject Members

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and then
        /// VariationPoint in turn, returning the first non-null hit. The partition references are
        /// not searched, and null comes back when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnValue = null;

                if (Desc != null)
                {
                    returnValue = Desc[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                if (AdminData != null)
                {
                    returnValue = AdminData[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                if (Introduction != null)
                {
                    returnValue = Introduction[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                returnValue = Annotations[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }

                if (VariationPoint != null)
                {
                    returnValue = VariationPoint[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                return null;
            }
        }

        #endregion IAutosarReferrableObject Members

        #region IHasVariationPoint Members

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; going through the
        /// VariationPoint setter links the new instance's parent to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// A deleted object is skipped together with all its children. Otherwise the visitor sees
        /// this object, then CurrentLevel is raised by one and each child is visited only while
        /// that level is within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the
        /// level becomes 1 and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!IsDeleted)
            {
                visitor.Visit(this, role);
                visitor.CurrentLevel++;
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    ApplicationPartitionRefs.Count > 0)
                    ApplicationPartitionRefs.AcceptVisitor(visitor, "ApplicationPartitionRefs");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    EcuPartitionRef != null)
                    EcuPartitionRef.AcceptVisitor(visitor, "EcuPartitionRef");
                if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");

                // Restores the depth raised above; without this, every later sibling in the walk
                // would be treated as one level deeper.
                visitor.CurrentLevel--;
            }
        }

        #endregion

        #region IAutosarObject Members

        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
			[System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Built on first access and cached in a static field shared by every instance. It
                // chains to the base type's descriptor and adds only this class's three own
                // properties, taken from the interface helpers' descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationPartitionToEcuPartitionMapping));

                    _typeDescriptor.XsdName = "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING";
                    _typeDescriptor.QualifiedName = "ApplicationPartitionToEcuPartitionMapping";
                    _typeDescriptor.Description = "Maps ApplicationPartitions to EcuPartitions. " +
                       "With this mapping an OEM has the option to predefine an allocation of Software Components to EcuPartitions in the System Design phase. " +
                       "The final and complete assignment is described in the OS Configuration.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationPartitionToEcuPartitionMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IApplicationPartitionToEcuPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationPartitionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationPartitionToEcuPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["EcuPartitionRef"]);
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
		/// The base class is asked first, so inherited property names take precedence; only when it
		/// reports not found are the three local names compared, by exact case-sensitive match. An
		/// unknown name leaves found false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
            if (propertyName == "ApplicationPartitionRefs")
			{
				found = true;
                return ApplicationPartitionRefs;
			}
            if (propertyName == "EcuPartitionRef")
			{
				found = true;
                return EcuPartitionRef;
			}
            if (propertyName == "VariationPoint")
			{
				found = true;
                return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once a name is handled, with the base class taking precedence; false means
		/// the name is not known here either.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
            // Replaces the whole list: existing entries are cleared, then each element of value is
            // added.
            if (propertyName == "ApplicationPartitionRefs")
			{
				ApplicationPartitionRefs.Clear();
                // A null value or one that cannot be cast to this enumerable type throws here,
                // after the list has already been cleared.
                foreach ( IApplicationPartitionObjectRef item in (IEnumerable<IApplicationPartitionObjectRef>) value)
                {
                    ApplicationPartitionRefs.Add(item);
                }
				return true;
			}
            // The reference holder is never replaced through this path; any value given for this
            // name throws.
            if (propertyName == "EcuPartitionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationPartitionToEcuPartitionMapping.EcuPartitionRef' is readonly.");
			}
            if ( propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
				// The child is cleared recursively and flagged deleted before the branches below
				// are checked, so it stays flagged even when it matches none of them and the
				// exception follows.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Collection members are matched by membership, single-valued members further down by
			// reference equality.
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
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ApplicationPartitionRefs.Contains(objectToBeDeleted as IApplicationPartitionObjectRef)))
			{
				ApplicationPartitionRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This last branch returns in both cases, after clearing everything for a null
			// argument or after removing the matching variation point.
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			// The ECU partition ref is not handled here, so passing it ends in this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        #endregion IAutosarObject Members

        #region IAutosarObjectEx Members

        /// <summary>
        /// Base elements are written first, then the local ones in the order ReadElementsFromXml
        /// expects. An empty reference list writes no wrapper element at all, and each entry is
        /// wrapped in its own APPLICATION-PARTITION-REF element around the reference's own output.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
            if (ApplicationPartitionRefs.Count > 0)
			{
                xmlWriter.WriteStartElement("APPLICATION-PARTITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IApplicationPartitionObjectRef applicationPartitionRef in ApplicationPartitionRefs)
                {
					xmlWriter.WriteStartElement("APPLICATION-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl);
					applicationPartitionRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
                }
	 			xmlWriter.WriteEndElement();
			}
			// Skipped when no target path is set, so a reference that exists only through lazy
			// creation leaves no ECU-PARTITION-REF element.
			if ((EcuPartitionRef != null) && !string.IsNullOrEmpty(EcuPartitionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ECU-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				EcuPartitionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}

		/// <summary>
		/// Expects the reader on the first element after those the base consumed. Each local
		/// element is optional but is recognised only in the order partition refs, ECU partition
		/// ref, variation point; an element out of that order is left unread here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-PARTITION-REFS"))
			{
                // A self-closing wrapper has no children and no end tag, so only the final Read
                // below is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Adds a new reference for each APPLICATION-PARTITION-REF child and hands any
                    // other node to the unexpected-node handler until the wrapper's end tag is
                    // reached.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-PARTITION-REF"))
                        {
                            IApplicationPartitionObjectRef applicationPartitionRef = ApplicationPartitionRefs.AddNew();
                            (applicationPartitionRef as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APPLICATION-PARTITION-REFS")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICATION-PARTITION-REFS");
                        }
                    }
                }
                // Steps past either the wrapper's end tag or the self-closing wrapper element.
                xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-PARTITION-REF"))
			{
				(EcuPartitionRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a new one before its content is
                // read.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
		}

        #endregion IAutosarObjectEx Members
    }
}
