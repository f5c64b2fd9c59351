/*
 * Models one AUTOSAR diagnostic mapping element in memory and moves it between objects and XML.
 * Owned children (VariationPoint and the RPortPrototypeInExecutableIref instance reference) are
 * kept in settable fields whose setters attach a non-null child by setting its ParentElement. The
 * four object references are instead created empty on first read, have no setter and are filled in
 * place. Generic access by name goes through GetPropertyValue, SetPropertyValue and DeleteChild,
 * each of which tries the base class first, and tree walks go through AcceptVisitor.
 * WriteElementsAsXml and ReadElementsFromXml handle the child elements in one fixed order after
 * those of the base type, and a static TypeDescriptor, built once, gives this type's XML tag and
 * property list.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // Represents AUTOSAR element DiagnosticExternalAuthenticationPortMapping.
    public class DiagnosticExternalAuthenticationPortMapping : AutosarIdentifiableObject, IDiagnosticExternalAuthenticationPortMapping
    {
        #region Properties
        // Property VariationPoint
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Assigning a non-null value makes this element its parent; assigning null only empties
        /// the field and leaves the ParentElement of the child that was there untouched.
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
                if (value != null) value.ParentElement = this;
            }
        }
        
        // Property ProviderSoftwareClusterRef - *References*
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        
        /// <summary>
        /// Created empty on first read with this element as owner, so the getter never returns null
        /// and callers fill it in place, as ReadElementsFromXml does through ReadFromXml; there is
        /// no setter.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                if (_providerSoftwareClusterRef == null) _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _providerSoftwareClusterRef;
            }
        }
        
        // Property RequesterSoftwareClusterRef - *References*
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        
        /// <summary>
        /// Same lazy creation as ProviderSoftwareClusterRef: never null once read, filled in place,
        /// no setter.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null) _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _requesterSoftwareClusterRef;
            }
        }
        
        // Property DiagnosticAuthenticationRef - Reference to the DiagnosticAuthentication that is implemented by the application software component.
        private IDiagnosticAuthenticationObjectRef _diagnosticAuthenticationRef;
        
        /// <summary>
        /// Same lazy creation as ProviderSoftwareClusterRef: never null once read, filled in place,
        /// no setter.
        /// </summary>
        public IDiagnosticAuthenticationObjectRef DiagnosticAuthenticationRef
        {
            get
            {
                if (_diagnosticAuthenticationRef == null) _diagnosticAuthenticationRef = new DiagnosticAuthenticationObjectRef(this);
                return _diagnosticAuthenticationRef;
            }
        }
        
        // Property ProcessRef
        private IProcessDesignObjectRef _processRef;
        
        /// <summary>
        /// Same lazy creation as ProviderSoftwareClusterRef: never null once read, filled in place,
        /// no setter.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null) _processRef = new ProcessDesignObjectRef(this);
                return _processRef;
            }
        }
        
        // Property RPortPrototypeInExecutableIref - Reference to the R-Port Prototype that is the port which handles the external authentication.
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        
        /// <summary>
        /// Owned child like VariationPoint: the setter attaches a non-null value to this element,
        /// and CreateRPortPrototypeInExecutableIref builds a fresh one through the factory.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get 
            {
                return _rPortPrototypeInExecutableIref;
            }
            set
            {
                _rPortPrototypeInExecutableIref = value;
                if (value != null) value.ParentElement = this;
            }
        }
        #endregion
        
        // Returns the referrable object with the given short name found among the children,
        // or <c>null</c> if there is none.
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                // Searches the children in a fixed order (Desc, AdminData, Introduction,
                // Annotations, then VariationPoint) and returns the first hit, so when two of them
                // yield an object for the same short name the earlier one wins; LongName,
                // ShortNameFragments, the four references and RPortPrototypeInExecutableIref are
                // not searched.
                IAutosarReferrableObject referrableObject;
                
                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                
                if (this.AdminData != null)
                {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                
                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                
                referrableObject = Annotations[shortName];
                if (referrableObject != null) return referrableObject;
                
                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                
                // Reached when no searched child matched, including when every optional child is
                // unset.
                return null; 
            }
        }
        
        // Creates a new instance of type VariationPoint as singleton.
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint with a new factory-made one; the setter
            // attaches it, so the returned object already has this element as parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        // Creates a new instance of type RPortPrototypeInExecutableInstanceRef as singleton.
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            // Replaces any existing instance reference; the setter makes this element the new
            // object's parent before it is returned.
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }
        
        // Lets an <see cref="IAutosarVisitor"/> visit the elements in the containment tree.
        // The visitor implementing <see cref="IAutosarVisitor"/>.
        // Defines where the visitor has come from in this model if that is of any interest.
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither is anything below it.
            if (IsDeleted) return;
            
            // The element itself is visited before any depth check, so it is reported even when
            // its children lie beyond MaxLevel.
            visitor.Visit(this, role);
            
            visitor.CurrentLevel++;    // Composition's children are accesible.
            
            // Each child is gated on the raised level; e.g. with MaxLevel 3 and CurrentLevel 3 on
            // entry, the increment makes it 4, so this element is visited but none of its children
            // are.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            // Single children are visited only when set, the two collections only when non-empty,
            // each with its property name as role.
            if (visitor.CurrentLevel <= visitor.MaxLevel) if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel) if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel) if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel) if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Reading these reference properties creates their empty objects if absent, so all
            // four references are handed to the visitor even when no target is set.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ProviderSoftwareClusterRef != null) ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (RequesterSoftwareClusterRef != null) RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (DiagnosticAuthenticationRef != null) DiagnosticAuthenticationRef.AcceptVisitor(visitor, "DiagnosticAuthenticationRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (RPortPrototypeInExecutableIref != null) RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");

            // Restores the level on the way out, so whatever the caller visits next sees the depth
            // it started with.
            visitor.CurrentLevel--;
        }
        
        #region IAutosarObject support
        /// <summary>
        /// Shared by all instances; filled once by the TypeDescriptor getter and reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Hides the base class's static TypeDescriptor, hence new; the base descriptor is reached
        /// through BaseTypeDescriptor instead.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get 
            { 
                // Builds the descriptor on the first read only; later reads return the cached
                // object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticExternalAuthenticationPortMapping));
                    // XsdName is the tag this element has in AUTOSAR XML; QualifiedName is the
                    // class name.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EXTERNAL-AUTHENTICATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticExternalAuthenticationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the external authentication.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMapppings";
                    // Inherited properties are not repeated in the lists below; the base type is
                    // linked through BaseTypeDescriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor);
                    // Together with the add above, thirteen interface descriptors are registered,
                    // each taken from the helper of that interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                
                    // attributes and references
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Together with the add above, the six property descriptors are not built here
                    // but looked up by name in the helpers that declare them: VariationPoint in
                    // IHasVariationPointHelper, the two software cluster references in
                    // IDiagnosticMappingHelper and the rest in this type's own helper.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAuthenticationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }
                
                return _typeDescriptor; 
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so code holding only a base reference still
        /// gets this type's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region Object members support
        /// <summary>
        /// Names known to the base class are resolved there first, so an inherited property of the
        /// same name wins; found tells the caller whether a null result is an unset property or an
        /// unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // handle inherited properties
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
        
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Returning a reference property creates it if it does not exist yet, so these
                // four names never yield null.
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "DiagnosticAuthenticationRef")
            {
                found = true;
                return DiagnosticAuthenticationRef;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                found = true;
                return RPortPrototypeInExecutableIref;
            }
            
            // Unknown name: found is set to false, which is how callers tell it apart from a
            // property that is only null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the name was handled here or in the base class and false for an
        /// unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // handle inherited properties
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the child
                // instead of raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The four references have no setter and must be changed through the objects their
                // getters return, so setting them by name throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticExternalAuthenticationPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticExternalAuthenticationPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "DiagnosticAuthenticationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticExternalAuthenticationPortMapping.DiagnosticAuthenticationRef' is readonly.");
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticExternalAuthenticationPortMapping.ProcessRef' is readonly.");
            }
            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                // Same as VariationPoint: a value of another type becomes null and clears the
                // child.
                RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// A non-null argument is first emptied of its own children and flagged deleted, then
        /// removed from whichever slot holds it; the slots are checked in a fixed order and the
        /// method returns at the first match.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // fully recursive delete
                objectToBeDeleted.DeleteChild(null);
                // IsDeleted is the flag AcceptVisitor checks before visiting an element.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The argument, null included, is passed on to the collection's own DeleteChild.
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
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The four references are not handled here: a null argument does not clear them and a
            // non-null one is not matched against them.
            if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                RPortPrototypeInExecutableIref = null;
                // Last slot: returns for both a match and the null case, so clearing everything
                // never reaches the exception.
                return;
            }
            
            // Only a non-null object that sits in none of the slots gets here, after it has
            // already been emptied and flagged deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        
        #region IXmlFormat Members

        /// <summary>
        /// Writes the children after everything the base class writes and in the order
        /// ReadElementsFromXml expects; each one gets its tag in the AUTOSAR namespace here, and
        /// the child writes only its content.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write elements of base type first
            base.WriteElementsAsXml(xmlWriter);
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath, so an unset
            // reference, which its getter creates empty, produces no element at all.
            if ((ProviderSoftwareClusterRef != null) && (!String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((RequesterSoftwareClusterRef != null) && (!String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((DiagnosticAuthenticationRef != null) && (!String.IsNullOrEmpty(DiagnosticAuthenticationRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticAuthenticationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ProcessRef != null) && (!String.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Owned children are written whenever they are present, with no check of their
            // content.
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts where the base class stopped reading; each known tag is consumed only when it is
        /// the current node and only in the order WriteElementsAsXml uses, so a tag that comes out
        /// of that order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // parse elements of base type first
            base.ReadElementsFromXml(xmlReader);
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint puts a fresh object in place of any previous VariationPoint
                // before its content is parsed, so nothing is merged into an earlier one.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node after the child has read its content, so the next
                // tag test looks at what follows.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
            {
                // The reference object is filled in place; its getter creates it here if it is
                // still unset.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-AUTHENTICATION-REF"))
            {
                DiagnosticAuthenticationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF"))
            {
                // As with VariationPoint, a fresh instance reference replaces any earlier one
                // before its content is read.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

        #endregion

        // Initializes a new instance of the <see cref="DiagnosticExternalAuthenticationPortMapping"/> class.
        public DiagnosticExternalAuthenticationPortMapping()
        {
        }
        
        // Initializes a new instance of the <see cref="DiagnosticExternalAuthenticationPortMapping"/> class.
        // The parent <see cref="IAutosarObjectBase"/>.
        public DiagnosticExternalAuthenticationPortMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        // Initializes a new instance of the <see cref="DiagnosticExternalAuthenticationPortMapping"/> class.
        // The SHORT-NAME of the element.
        public DiagnosticExternalAuthenticationPortMapping(string shortName) : 
                base(shortName)
        {
        }
    }
}
