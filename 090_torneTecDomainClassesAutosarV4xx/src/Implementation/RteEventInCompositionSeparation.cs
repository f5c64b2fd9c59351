/*
 * Models a separation constraint that holds a collection of RTE event instance references
 * (RteEventIrefs) and connects it to the shared object infrastructure of its base class. Property
 * access and XML reading and writing call the base implementation first and then handle
 * RteEventIrefs. The visitor, short-name lookup and deletion walk the inherited children
 * themselves before reaching it. RteEventIrefs is created lazily on first access and is owned by
 * this object, so all code reaches it through the property. The type descriptor is static, built
 * once and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// This meta-class is used to define a separation constraint in the context of a SwComposition. The referenced
    /// RteEvents are not allowed to be mapped into the same OsTask.
    /// </summary>
    public class RteEventInCompositionSeparation : AutosarIdentifiableObject, 
        IRteEventInCompositionSeparation
    {
        #region fields

        /// <summary>
        /// Stays null until RteEventIrefs is first read, so code in this class should go through
        /// the property rather than this field.
        /// </summary>
        IRteEventInCompositionInstanceRefCollection _rteEventIrefs;
        /// <summary>
        /// Shared by all instances and built on first use by the TypeDescriptor getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        /// <summary>
        ///  Construction without parent for serialization. Normally the Parent should be given as parameter.</summary>
        public RteEventInCompositionSeparation()
        {
        }

        /// <summary>
        /// Attaches the new object to the given parent through the base constructor.
        /// </summary>
        public RteEventInCompositionSeparation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Names the new object through the base constructor.
        /// </summary>
        public RteEventInCompositionSeparation(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IRteEventInCompositionSeparation Members

        /// <summary>
        /// Aggregation of all RteEvent instances that shall be mapped into different OsTasks.
        /// </summary>
        public IRteEventInCompositionInstanceRefCollection RteEventIrefs
        {
            get
            {
                // Creation passes this as the owner, so the collection exists even when it is
                // empty; AcceptVisitor and WriteElementsAsXml therefore test Count rather than
                // null.
                if (_rteEventIrefs == null)
                {
                    _rteEventIrefs = new RteEventInCompositionInstanceRefCollection(this);
                }

                return _rteEventIrefs;
            }
        }

        #endregion

        /// <summary>
        /// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
        /// non-null hit, or null if none matches. RteEventIrefs is not searched. For example, if
        /// both Desc and Annotations hold a match, the one from Desc is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                if (Desc != null)
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null) return autosarObject;
                }

                if (AdminData != null)
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null) return autosarObject;
                }

                if (Introduction != null)
                {
                    autosarObject = Introduction[shortName];
                    if (autosarObject != null) return autosarObject;
                }

                // Annotations is read without a null check, unlike the optional single-valued
                // members above.
                autosarObject = Annotations[shortName];
                if (autosarObject != null) return autosarObject;

                return null;
            }
        }

        #region IAutosarObject Members

        /// <summary>
        /// Implements the visitor pattern for the current instance.
        /// </summary>
        /// <param name="visitor">Visitor to accept.</param>
        /// <param name="role">Role to accept.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree.
            if (IsDeleted == true) return;
            visitor.Visit(this, role);
            // Depth is raised before the children and lowered afterwards, so children are visited
            // only while CurrentLevel stays at or below MaxLevel. For example, starting at level 0
            // with MaxLevel 0 raises the level to 1, so only this object is visited. The order of
            // the checks below fixes the order in which the visitor sees the children.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            // Empty collections are skipped, so a visitor never receives an empty RteEventIrefs.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RteEventIrefs.Count > 0)
                RteEventIrefs.AcceptVisitor(visitor, "RteEventIrefs");

            // Restores the caller's depth so that sibling objects are compared against the same
            // level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Gets the Autosar type descriptor.
        /// </summary>
        public static ITypeDescriptor	TypeDescriptor
        {
            get
            {
                // Built only on the first access and reused afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RteEventInCompositionSeparation));
                    _typeDescriptor.XsdName = "RTE-EVENT-IN-COMPOSITION-SEPARATION";
                    _typeDescriptor.QualifiedName = "RteEventInCompositionSeparation";
                    _typeDescriptor.Description = "This meta-class is used to define a separation constraint in the context of a SwComposition. The referenced RteEvents are not allowed to be mapped into the same OsTask.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInCompositionSeparationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Reuses the property descriptor declared on the interface's descriptor, so
                    // the class and its interface share one RteEventIrefs descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionSeparationHelper.TypeDescriptor.PropertyDescriptors["RteEventIrefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the Autosar type descriptor.
        /// </summary>
        /// <returns>The type description.</returns>
        public override ITypeDescriptor	GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region PropertyServices
        /// <summary>
        /// Gets the value of an Autosar property of the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True, if property is found, false otherwise.</param>
        /// <returns>The value of the property for the current instance. Null, if property not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so only names the base does not know reach the
            // switch. RteEventIrefs returns the live collection itself.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true) return propertyValue;
            switch (propertyName)
            {
                case "RteEventIrefs":
                    found = true;
                    return RteEventIrefs;

                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of an Autosar property of the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to set the property to.</param>
        /// <returns>True, if property is found, false elseway</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. For RteEventIrefs, the existing entries are cleared
            // and then refilled from value. If value is null or is not an enumerable of instance
            // references, the as cast yields null and the foreach throws after the collection has
            // already been cleared.
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "RteEventIrefs":
                    RteEventIrefs.Clear();
                    foreach (IRteEventInCompositionInstanceRef e in value as System.Collections.Generic.IEnumerable<IRteEventInCompositionInstanceRef>)
                        RteEventIrefs.Add(e);
                    return true;

                default: return false;
            }
        }
        #endregion PropertyServices

        #region DeleteChild
        /// <summary>
        /// Deletes a child object from the collection
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Recursively delete all children of the deleted object:
                objectToBeDeleted.DeleteChild(null);
                // Marking the object as deleted makes AcceptVisitor skip it. This happens before
                // the search below, so it also applies when the object turns out not to be a
                // child.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a null argument, the collection also receives null, which passes the
                // delete-all request down.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by reference, because == on interface types
            // compares references. A match sets the member to null.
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
            // For a non-null argument that matched none of the branches above, this is the final
            // check. If the object is not in RteEventIrefs, it is not a child at all, and
            // ArgumentOutOfRangeException is thrown.
            if (objectToBeDeleted == null || RteEventIrefs.Contains(objectToBeDeleted as IRteEventInCompositionInstanceRef))
            {
                RteEventIrefs.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion DeleteChild

        #region XmlFormatServices
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, so RTE-EVENT-IREFS follows them in the output. The
            // wrapper element is omitted when the collection is empty.
            base.WriteElementsAsXml(xmlWriter);

            if (RteEventIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete RteEventInCompositionInstanceRef,
                // so an entry of any other implementing type throws InvalidCastException.
                foreach (RteEventInCompositionInstanceRef e in RteEventIrefs)
                {
                    xmlWriter.WriteStartElement("RTE-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    e.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Runs with the reader at the node after the base elements. If that node is not
            // RTE-EVENT-IREFS, nothing is read and the reader is left where it was.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IREFS")
            {
                // An empty RTE-EVENT-IREFS element adds no entries, and the final Read still steps
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // move to first element inside "RTE-EVENT-IREFS"

                    // Loops until the matching end tag. Each RTE-EVENT-IREF appends a new entry
                    // through AddNew, which then reads its own content. Any other node goes to
                    // HandleUnexpectedXmlNode, and the loop moves past such a node only if that
                    // call advances the reader.
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RTE-EVENT-IREF"))
                        {
                            ((IXmlFormat)RteEventIrefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read(); // move past "RTE-EVENT-IREF"
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-IREFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-IREFS");

                    }
                }
                xmlReader.Read(); // move past "RTE-EVENT-IREFS"
            }
        }
        #endregion
    }
}
