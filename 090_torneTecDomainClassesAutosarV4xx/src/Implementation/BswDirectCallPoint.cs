/*
 * Models a direct call point of a BSW module as a node in an object tree. The node can be walked
 * by a visitor, read and written by property name, deleted together with its children, and
 * serialized to and from AUTOSAR XML. Its two object references and its collection of partition
 * references are created lazily on first access, while the variation point stays null until it is
 * assigned or created. Writing and reading both handle the child elements in one fixed order after
 * the base class has handled its own, so the reader only picks up elements that appear in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswDirectCallPoint
       : AutosarReferrableObject, IBswModuleCallPoint, IHasVariationPoint, IBswDirectCallPoint, IBswModuleEntity_CallPoint
    {
        /// <summary>
        /// Backing field for ContextLimitationRefs; it stays null until the getter first runs, and
        /// within this class it is read only through that property.
        /// </summary>
        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
        private IVariationPoint _variationPoint;
        private IBswModuleEntryObjectRef _calledEntryRef;
        private IExclusiveAreaNestingOrderObjectRef _calledFromWithinExclusiveAreaRef;
        /// <summary>
        /// Shared by all instances and filled on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public BswDirectCallPoint()
        {
        }

        public BswDirectCallPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BswDirectCallPoint(string shortName)
            : base(shortName)
        {
        }

        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            get
            {
                // Creating the collection on demand means this getter never returns null; the
                // collection is built with this object as its parent.
                if (_contextLimitationRefs == null) { _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this); }
                return _contextLimitationRefs;
            }
        }

        public IVariationPoint VariationPoint
        {
            get => _variationPoint;

            set
            {
                _variationPoint = value;
                // Assigning a variation point reparents it to this object; assigning null just
                // clears the field and leaves the old point's parent untouched.
                if (value != null) { value.ParentElement = this; }
            }
        }

        public IBswModuleEntryObjectRef CalledEntryRef
        {
            get
            {
                // Like ContextLimitationRefs, the reference is created empty on first read, so
                // callers always get an object; whether it points anywhere depends on its
                // TargetPath.
                if (_calledEntryRef == null) { _calledEntryRef = new BswModuleEntryObjectRef(this); }
                return _calledEntryRef;
            }
        }

        public IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef
        {
            get
            {
                if (_calledFromWithinExclusiveAreaRef == null) { _calledFromWithinExclusiveAreaRef = new ExclusiveAreaNestingOrderObjectRef(this); }
                return _calledFromWithinExclusiveAreaRef;
            }
        }

        /// <summary>
        /// Name lookup searches only the variation point; with no variation point every short name
        /// yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                else
                    return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory, which the
        /// VariationPoint setter reparents to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped entirely, together with all of its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level is raised before the checks, so children are visited only while the raised
            // level stays within MaxLevel. For example, entering at level 0 with MaxLevel 0 visits
            // this object but none of its children. The decrement at the end restores the level
            // for the caller.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextLimitationRefs.Count > 0)
                ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // The null tests on the two references always pass, because their getters create them
            // on demand, so a visit also materializes them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CalledEntryRef != null)
                CalledEntryRef.AcceptVisitor(visitor, "CalledEntryRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && CalledFromWithinExclusiveAreaRef != null)
                CalledFromWithinExclusiveAreaRef.AcceptVisitor(visitor, "CalledFromWithinExclusiveAreaRef");
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Built on first access and then cached. The four property descriptors are looked up by
        /// name in the interface helper descriptors, so those helpers must define each of these
        /// names.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswDirectCallPoint));
                    _typeDescriptor.XsdName = @"BSW-DIRECT-CALL-POINT";
                    _typeDescriptor.QualifiedName = @"BswDirectCallPoint";
                    _typeDescriptor.Description = @"Represents a concrete point in the code from where a BswModuleEntry is called directly, i.e. not via the BSW Scheduler. This information can be used to analyze call tree and resource locking scenarios. It is not needed to configure the BSW Scheduler.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDirectCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswDirectCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledEntryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswDirectCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledFromWithinExclusiveAreaRef"]);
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
            // Base properties take precedence: when the base class reports found, this class's own
            // names are never checked. An unknown name returns null with found set to false.
            var baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;

            switch (propertyName)
            {
                case "ContextLimitationRefs":
                    found = true;
                    return ContextLimitationRefs;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "CalledEntryRef":
                    found = true;
                    return CalledEntryRef;
                case "CalledFromWithinExclusiveAreaRef":
                    found = true;
                    return CalledFromWithinExclusiveAreaRef;
                default:
                    found = false;
                    return null;
            }
		}

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; false is returned only for names that neither
            // level handles.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch(propertyName)
            {
                case "ContextLimitationRefs":
                    // The collection is cleared before copying, so the value replaces the current
                    // references rather than extending them.
                    ContextLimitationRefs.Clear();
                    foreach (var val in value as IEnumerable<IBswDistinguishedPartitionObjectRef>)
                        ContextLimitationRefs.Add(val);
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "CalledEntryRef":
		            // Neither object reference has a setter here, so setting one by name throws
		            // instead of replacing the reference object.
		            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDirectCallPoint.CalledEntryRef' is readonly.");
                case "CalledFromWithinExclusiveAreaRef":
		            throw new AutosarArgumentOutOfRangeException("Object reference property 'BswDirectCallPoint.CalledFromWithinExclusiveAreaRef' is readonly.");
                default:
                    return false;
            }
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                // The target first deletes all of its own children through a null argument, and is
                // then flagged as deleted before this object detaches it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child here. Any other object that is neither a
            // fragment, a context limitation reference nor the current variation point causes a
            // throw, after it has already been marked deleted.
            if (objectToBeDeleted == null)
            {
                ShortNameFragments.DeleteChild(null);
                ContextLimitationRefs.DeleteChild(null);
                VariationPoint = null;
                return;
            }
            // A short name fragment is matched first, then a context limitation reference, and the
            // variation point is compared by identity.
            if (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                ShortNameFragments.DeleteChild(objectToBeDeleted);
            else if (ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
                ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            else if (VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Elements follow the base elements in this order: context limitation references,
            // variation point, called entry and exclusive area references. ReadElementsFromXml
            // expects the same order.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all.
            if (ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement(@"CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); //CONTEXT-LIMITATION-REF
                }
                xmlWriter.WriteEndElement(); //CONTEXT-LIMITATION-REFS
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); //VARIATION-POINT
            }
            // A reference without a target path is omitted, so the lazily created empty references
            // do not appear in the output.
            if (CalledEntryRef != null && !string.IsNullOrEmpty(CalledEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"CALLED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
                CalledEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); //CALLED-ENTRY-REF
            }
            if (CalledFromWithinExclusiveAreaRef != null && !string.IsNullOrEmpty(CalledFromWithinExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                CalledFromWithinExclusiveAreaRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); //CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each following block consumes its element only if that element is the current node,
            // so absent elements are simply skipped.
            base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTEXT-LIMITATION-REFS")
            {
                // Is this not a leaf?
				if (!xmlReader.IsEmptyElement)
				{
                    // Go to the next element
					xmlReader.Read();

				    // The loop advances only in the item branch. Any other node goes to
				    // HandleUnexpectedXmlNode, which has to move the reader on for the loop to
				    // reach the closing CONTEXT-LIMITATION-REFS tag.
				    while (true)
					{
						// Handle collection item "CONTEXT-LIMITATION-REF"
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTEXT-LIMITATION-REF")
						{
							// A new empty reference is appended and filled from the current
							// element; the following Read moves the reader on for the next check.
							ContextLimitationRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// End of list reached?
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"CONTEXT-LIMITATION-REFS")
						{
							break;
						}
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CONTEXT-LIMITATION-REFS");
					}
                }
                // Proceed to next node
                xmlReader.Read();
            }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
				// CreateVariationPoint discards any variation point already present before the
				// element content is read into the new one.
				VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CALLED-ENTRY-REF")
            {
                // The existing lazily created reference is filled in place rather than replaced.
                CalledEntryRef.ReadFromXml(xmlReader);
                // Proceed to next node
                xmlReader.Read();
            }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF")
            {
                CalledFromWithinExclusiveAreaRef.ReadFromXml(xmlReader);
                // Proceed to next node
                xmlReader.Read();
            }
        }
    }
}
