/*
 * Models an AUTOSAR mapping from a port instance reference that reports a security event to the
 * definition of that event, with an optional variation point. Each child this object holds is
 * given this object as its ParentElement when it is assigned or created. The same children are
 * reached by name through the indexer, by role through the depth-limited visitor, and by property
 * name through a shared type descriptor built on first use. DeleteChild detaches children, and XML
 * elements are written after the base elements and read back in that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to map a PortPrototype for reporting a security event to
    /// the actual security event that shall be reported by this PortPrototype. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SecurityEventReportToSecurityEventDefinitionMapping : AutosarIdentifiableObject, ISecurityEventReportToSecurityEventDefinitionMapping
    {
        /// <summary>
        /// Optional. The VariationPoint setter makes this object the parent of any value it stores.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Instance reference to the reporting port. It is re-parented on assignment just like the
        /// variation point.
        /// </summary>
        private IRPortInCompositionInstanceRef _reportedSecurityEventIref;
        /// <summary>
        /// Has no setter and is created on demand by the getter. Once created, the same object is
        /// kept for the life of this instance.
        /// </summary>
        private ISecurityEventDefinitionObjectRef _securityEventDefinitionRef;
        /// <summary>
        /// Shared by all instances and filled in the first time TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SecurityEventReportToSecurityEventDefinitionMapping()
        {
        }

        public SecurityEventReportToSecurityEventDefinitionMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SecurityEventReportToSecurityEventDefinitionMapping(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Assigning null only clears the field. The object held before keeps its ParentElement.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IRPortInCompositionInstanceRef ReportedSecurityEventIref
        {
            get
            {
                return _reportedSecurityEventIref;
            }
            set
            {
                _reportedSecurityEventIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ISecurityEventDefinitionObjectRef SecurityEventDefinitionRef
        {
            get
            {
                // The first read creates an empty reference owned by this object, so this getter
                // never returns null.
                if (_securityEventDefinitionRef == null)
                {
                    _securityEventDefinitionRef = new SecurityEventDefinitionObjectRef(this);
                }
                return _securityEventDefinitionRef;
            }
        }

        /// <summary>
        /// Searches the owned children in a fixed order: Desc, AdminData, Introduction,
        /// Annotations, then VariationPoint. The first non-null hit wins, so a name found in Desc
        /// hides the same name under VariationPoint. LongName, ReportedSecurityEventIref and
        /// SecurityEventDefinitionRef are not searched.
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
                // Annotations is used without a null check here, as it is in AcceptVisitor and
                // DeleteChild.
                autosarObject = Annotations[shortName];
                if (autosarObject != null) return autosarObject;
                if (VariationPoint != null)
                {
                    autosarObject = VariationPoint[shortName];
                    if (autosarObject != null) return autosarObject;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. Going through the
        /// property setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces any existing instance reference with a new factory object, parented through the
        /// setter.
        /// </summary>
        public IRPortInCompositionInstanceRef CreateReportedSecurityEventIref()
        {
            ReportedSecurityEventIref = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
            return ReportedSecurityEventIref;
        }

        /// <summary>
        /// Deleted objects are skipped together with their subtrees. This object is visited first,
        /// then each non-empty child one level deeper, while CurrentLevel stays within MaxLevel.
        /// For example, with CurrentLevel 0 and MaxLevel 0, the increment makes the level 1, so
        /// only this object is visited. The decrement at the end restores the caller's level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ReportedSecurityEventIref != null) ReportedSecurityEventIref.AcceptVisitor(visitor, "ReportedSecurityEventIref");
            // Reading SecurityEventDefinitionRef creates it if absent, so this check always
            // passes. The reference is visited even when it has no target.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && SecurityEventDefinitionRef != null) SecurityEventDefinitionRef.AcceptVisitor(visitor, "SecurityEventDefinitionRef");
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptorProvider Members
        
        /// <summary>
        /// Built once and reused. It gets the XSD element name, the base type's descriptor, the
        /// realized interface descriptors, and exactly three own property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SecurityEventReportToSecurityEventDefinitionMapping));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING";
                    _typeDescriptor.QualifiedName = "SecurityEventReportToSecurityEventDefinitionMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a PortPrototype for reporting a security event to " +
                                                  "the actual security event that shall be reported by this PortPrototype. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SecurityEventReportToSecurityEventDefinitionMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is looked up by name in a helper's descriptor.
                    // These are the same three names that GetPropertyValue and SetPropertyValue
                    // handle.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor.PropertyDescriptors["ReportedSecurityEventIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityEventDefinitionRef"]);
                }
                return _typeDescriptor;
            }
        }

        
     	public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
		        
        /// <summary>
        /// Inherited names are resolved by the base first, which reports success through found.
        /// Only after that are the three own names checked. Any other name sets found to false and
        /// returns null, so callers must test found rather than the returned null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first; the own names below are checked only when it reports not
            // found.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ReportedSecurityEventIref")
            {
                found = true;
                return ReportedSecurityEventIref;
            }
            if (propertyName == "SecurityEventDefinitionRef")
            {
                found = true;
                return SecurityEventDefinitionRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Inherited properties are tried on the base first. Because of the "as" casts, a value of
        /// the wrong type stores null and still returns true. Unknown names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ReportedSecurityEventIref")
            {
                ReportedSecurityEventIref = value as IRPortInCompositionInstanceRef;
                return true;
            }
            if (propertyName == "SecurityEventDefinitionRef")
            {
                // The reference object cannot be swapped out, because SecurityEventDefinitionRef
                // has no setter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventReportToSecurityEventDefinitionMapping.SecurityEventDefinitionRef' is readonly.");
            }
            return false;
        }

        #endregion
        
        /// <summary>
        /// A non-null argument first has its own children deleted by passing null down to it. It is
        /// then marked deleted and detached from whichever slot holds it. An argument found in no
        /// handled slot reaches the ArgumentOutOfRangeException at the end.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Recurses into the child so its whole subtree is cleared before it is detached.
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
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Unlike the earlier branches, this return is unconditional, so the null-argument pass
            // ends here instead of reaching the throw.
            if (objectToBeDeleted == null || ReportedSecurityEventIref == objectToBeDeleted)
            {
                ReportedSecurityEventIref = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <summary>
        /// Writes the element content that follows whatever the base writes. The variation point
        /// and instance reference are written only when set.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReportedSecurityEventIref != null)
            {
                xmlWriter.WriteStartElement("REPORTED-SECURITY-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ReportedSecurityEventIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An untargeted reference, such as one created only by reading the getter, produces no
            // element. This means a lazily created reference never adds an empty tag.
            if (SecurityEventDefinitionRef != null && !string.IsNullOrEmpty(SecurityEventDefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SECURITY-EVENT-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecurityEventDefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on the node after the base content. Each optional element is
        /// accepted only in the order the writer uses, so an element out of that order is not
        /// consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new object. Assigning its
                // result again stores the same instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on so the next check sees the node that follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORTED-SECURITY-EVENT-IREF")
            {
                ReportedSecurityEventIref = CreateReportedSecurityEventIref();
                ReportedSecurityEventIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reference has no setter, so the lazily created object is filled in place. It is
            // cast to IXmlFormat to reach ReadFromXml.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-DEFINITION-REF")
            {
                ((IXmlFormat)SecurityEventDefinitionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    } // class SecurityEventReportToSecurityEventDefinitionMapping
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
