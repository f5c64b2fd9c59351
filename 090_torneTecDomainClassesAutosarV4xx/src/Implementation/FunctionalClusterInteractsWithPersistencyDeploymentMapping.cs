/*
 * Holds a model element that ties a functional cluster, a persistency deployment and a process
 * together through three object references created lazily. It also holds a contract version
 * string, a maximum file count kept as a string, and an optional access enum with its own "has
 * value" flag. The two string setters run facet checks and report failures to the shared
 * validator, but they store the value either way. Generic access goes through GetPropertyValue and
 * SetPropertyValue, which defer to the base class first and then match property names.
 * WriteElementsAsXml and ReadElementsFromXml handle child elements in one fixed order after the
 * base elements, and reading relies on that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    /// <summary>
    ///  This meta-class represents the ability to define a mapping between any functional cluster modeled as a subclass of NonOsModuleInstantiation and a PersistencyDeployment.
    /// </summary>
    public class FunctionalClusterInteractsWithPersistencyDeploymentMapping : AutosarIdentifiableObject, IFunctionalClusterInteractsWithPersistencyDeploymentMapping
    {
        /// <summary>
        /// Optional variation point child; assigning it through the property re-parents it to this
        /// object.
        /// </summary>
        private IVariationPoint _variationPoint;
        private string _contractVersion;
        private INonOsModuleInstantiationObjectRef _functionalClusterRef;
        /// <summary>
        /// Stored as text, not as a number, so whatever string was assigned, valid or not, is what
        /// gets written back to XML.
        /// </summary>
        private string _maxNumberOfFiles;
        /// <summary>
        /// Meaningful only while _hasPersistencyAccess is true; otherwise the getter refuses to
        /// return it.
        /// </summary>
        private FunctionalClusterPersistencyAccessEnum _persistencyAccess;
        /// <summary>
        /// Separates "not set" from the enum's default value, since a non-nullable enum field
        /// cannot hold null.
        /// </summary>
        private bool _hasPersistencyAccess;
        private IPersistencyDeploymentObjectRef _persistencyDeploymentRef;
        private IProcessObjectRef _processRef;
        #region consturctors
        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithPersistencyDeploymentMapping class.
        /// </summary>
        public FunctionalClusterInteractsWithPersistencyDeploymentMapping()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithPersistencyDeploymentMapping class.
        /// </summary>
        /// <param name="parent">Parent element of this FunctionalClusterInteractsWithPersistencyDeploymentMapping instance.</param>
        public FunctionalClusterInteractsWithPersistencyDeploymentMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithPersistencyDeploymentMapping class.
        /// <param name="shortName">Value for ShortName property of this FunctionalClusterInteractsWithPersistencyDeploymentMapping instance.</param>
        /// </summary>
        public FunctionalClusterInteractsWithPersistencyDeploymentMapping(string shortName)
            : base(shortName)
        {
        }    
        #endregion

        #region properties
        /// <summary>
        /// <inheritdoc/>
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
                // A null value simply clears the field; a non-null value gets this object as its
                // ParentElement so the child can be traced back to its owner.
                if (value != null)
                {
                    value.ParentElement = this;
                }
           } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public string ContractVersion 
        { 
            get 
            { 
                return _contractVersion; 
            } 
            set 
            {    
                // A value that fails the strong revision label check is only reported, with
                // ElementPath and the property name, and is still assigned on the next line.
                if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ContractVersion", value));
                }
                _contractVersion = value;
           } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public INonOsModuleInstantiationObjectRef FunctionalClusterRef 
        { 
            get 
            {    //Property is defined as isReference, so create a new Object Reference if it has not been assigned yet.
                // The reference object is created on first read with this mapping as its owner, so
                // the getter never returns null; its target is changed through that object, since
                // no setter exists and SetPropertyValue rejects the name.
                if (_functionalClusterRef == null)
                {
                    _functionalClusterRef = new NonOsModuleInstantiationObjectRef(this);
                }
                return _functionalClusterRef; 
            } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public string MaxNumberOfFiles 
        { 
            get 
            { 
                return _maxNumberOfFiles; 
            } 
            set 
            {    
                // A value that fails CheckPositiveIntegerFacets is reported to the validator but,
                // as with ContractVersion, is still stored below.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumberOfFiles", value));
                }
                _maxNumberOfFiles = value;
           } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public FunctionalClusterPersistencyAccessEnum PersistencyAccess 
        { 
            get 
            {
                // Throwing instead of returning the default keeps an unset value from looking like
                // the enum's default member; check HasPersistencyAccess first, or use
                // GetPropertyValue, which returns null instead.
                if (!HasPersistencyAccess)
                {
                    throw new AutosarPropertyValueNotSetException( "Getter for optional property 'FunctionalClusterInteractsWithPersistencyDeploymentMapping.PersistencyAccess' failed. A value must be assigned first.");
                }
                return _persistencyAccess; 
            } 
            set 
            {    
                _persistencyAccess = value;
                // Every assignment marks the value present; the only ways to clear it are setting
                // HasPersistencyAccess to false or passing null to SetPropertyValue, and both
                // leave _persistencyAccess untouched.
                HasPersistencyAccess = true;
           } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public bool HasPersistencyAccess 
        { 
            get 
            {
                return _hasPersistencyAccess;
            }
            set 
            {    
                // Setting false hides the stored enum; setting true without any prior assignment
                // exposes whatever _persistencyAccess already holds, the enum default for a fresh
                // instance.
                _hasPersistencyAccess = value;
           } 
        }        
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public IPersistencyDeploymentObjectRef PersistencyDeploymentRef 
        { 
            get 
            {    //Property is defined as isReference, so create a new Object Reference if it has not been assigned yet.
                if (_persistencyDeploymentRef == null)
                {
                    // Same lazy creation as FunctionalClusterRef, so visiting or writing this
                    // element can create the reference object even when no target was ever set.
                    _persistencyDeploymentRef = new PersistencyDeploymentObjectRef(this);
                }
                return _persistencyDeploymentRef; 
            } 
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public IProcessObjectRef ProcessRef 
        { 
            get 
            {    //Property is defined as isReference, so create a new Object Reference if it has not been assigned yet.
                if (_processRef == null)
                {
                    // Lazily created and owned like the other two references; replacing it through
                    // SetPropertyValue throws.
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef; 
            } 
        }
        #endregion
        #region methods
        /// <summary>
        /// Retrieves an element by its relative path of type <see cref="IAutosarReferrableObject"/>.
        /// </summary>
        /// <param name="shortName">Name of the element in the direct-descendant collection that is to be retrieved.</param>
        /// <returns>An instance of type IAutosarReferrableObject.</returns>
        public override IAutosarReferrableObject this[string shortName] 
        { 
            // Searches direct children in a fixed order, Desc, AdminData, Introduction,
            // Annotations and then VariationPoint, and returns the first non-null match; the three
            // references and the scalar properties are not searched.
            get 
            {
                IAutosarReferrableObject element;
                if (this.Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // Annotations is indexed without a null check, unlike the optional children above.
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                if (this.VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // No child matched, so callers get null and must check for it.
                return null; 
            }
        }

        /// <summary>
        /// Creates new <see cref="IVariationPoint"/> instance.
        /// This instance is assigned to VariationPoint property.
        /// </summary>
        /// <returns>Created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds the instance, and assigning it through the property sets its
            // parent before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Double dispatch method of Visitor design pattern.
        /// For all elements of the composition hierarchy AcceptVisitor( ) has to be called 
        /// to realize visits to all model elements stored in a project.
        /// For list properties this method must be called to visit all objects in the collection.
        /// </summary>
        /// <param name="visitor"> The instance of visitor.</param>
        /// <param Name="role"> The role or context of the visitng element to be provided to the visitor.</param> 
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and everything beneath it are skipped without calling the visitor.
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit<FunctionalClusterInteractsWithPersistencyDeploymentMapping>(this, role);
            // The level rises before the children are visited, so MaxLevel caps the depth; with
            // CurrentLevel 0 and MaxLevel 0, this element is visited, the level becomes 1, every
            // check below fails, and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters create their objects on demand, so this check and the two
            // after it always pass, and visiting a mapping creates any reference object that did
            // not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FunctionalClusterRef != null)
            {
                FunctionalClusterRef.AcceptVisitor(visitor, "FunctionalClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.PersistencyDeploymentRef != null)
            {
                PersistencyDeploymentRef.AcceptVisitor(visitor, "PersistencyDeploymentRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
            {
                ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            // Restores the level for the caller's next sibling; it must stay paired with the
            // increment above.
            visitor.CurrentLevel--;
        }
        #endregion

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so later calls return the
                // same descriptor instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FunctionalClusterInteractsWithPersistencyDeploymentMapping));
                    _typeDescriptor.XsdName = "FUNCTIONAL-CLUSTER-INTERACTS-WITH-PERSISTENCY-DEPLOYMENT-MAPPING";
                    _typeDescriptor.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between any functional cluster modeled as a subclass of NonOsModuleInstantiation and a PersistencyDeployment.";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    // Links to the base class descriptor so inherited properties are reachable
                    // through the descriptor chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers the interfaces this type realizes, so descriptor-based code can
                    // match the class against any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so these strings must match the keys those helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["ContractVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionalClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfFiles"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyAccess"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                // Every call after the first skips the block above and returns the cached
                // descriptor.
                return _typeDescriptor;
            }

        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #region AUTOSAR meta-model access methods
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base first; found is passed by ref, so the
            // base's answer decides whether to return early.
            var value = base.GetPropertyValue(propertyName, ref found);
            
            if (found)
            {
                return value;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "ContractVersion")
            {
                found = true;
                return ContractVersion;
            }
            else if (propertyName == "FunctionalClusterRef")
            {
                found = true;
                return FunctionalClusterRef;
            }
            else if (propertyName == "MaxNumberOfFiles")
            {
                found = true;
                return MaxNumberOfFiles;
            }
            else if (propertyName == "PersistencyAccess")
            {
                // Checks the flag instead of calling the getter, which would throw; an unset value
                // is reported as found with a null result.
                found = true;
                if (HasPersistencyAccess)
                {
                    return PersistencyAccess;
                }
                return null;
            }
            else if (propertyName == "PersistencyDeploymentRef")
            {
                found = true;
                return PersistencyDeploymentRef;
            }
            else if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            // Unknown name: found is reset so callers can tell it apart from a known property
            // whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base, and its true result ends the
            // lookup here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the "as" cast, which
                // clears the child instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "ContractVersion")
            {
                ContractVersion = value as string;
                return true;
            }
            else if (propertyName == "FunctionalClusterRef")
            {
                // Reference properties can't be replaced; callers retarget the object returned by
                // the getter.
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'FunctionalClusterInteractsWithPersistencyDeploymentMapping.FunctionalClusterRef' is readonly.");
            }
            else if (propertyName == "MaxNumberOfFiles")
            {
                MaxNumberOfFiles = value as string;
                return true;
            }
            else if (propertyName == "PersistencyAccess")
            {
                // Null clears only the flag; any other value is unboxed to the enum, and anything
                // that cannot be unboxed to it throws InvalidCastException.
                if (value == null)
                {
                    HasPersistencyAccess = false;
                    return true;
                }
                PersistencyAccess = (FunctionalClusterPersistencyAccessEnum) value;
                return true;
            }
            else if (propertyName == "PersistencyDeploymentRef")
            {
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'FunctionalClusterInteractsWithPersistencyDeploymentMapping.PersistencyDeploymentRef' is readonly.");
            }
            else if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'FunctionalClusterInteractsWithPersistencyDeploymentMapping.ProcessRef' is readonly.");
            }
            // False tells the caller the name belongs to neither this class nor its bases.
            return false;
        }
        #endregion
        #region DeleteChild
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own DeleteChild(null) is called first, so its subtree is cleared and
            // flagged before the child itself is marked deleted and detached here.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a null argument the collection's DeleteChild receives null as well and
                // handles clearing all fragments.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // The VariationPoint branch comes last: an object that matches none of the listed
            // children, including any of the three reference objects, reaches the else branch and
            // throws.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Assigning null through the setter drops the field without changing any parent
                // link.
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat member
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this class's elements in the order
            // ReadElementsFromXml checks them; reordering either side leaves elements unread on
            // load.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }            if (this._contractVersion != null)
            {
                // The field is tested directly, so only null skips the element; an empty string
                // still produces it.
                xmlWriter.WriteStartElement( "CONTRACT-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ContractVersion);
                xmlWriter.WriteEndElement();
            }            if (this.FunctionalClusterRef != null && !string.IsNullOrEmpty(FunctionalClusterRef.TargetPath))
            {
                // The reference is written only when it has a target path, so an empty reference
                // created by the getter leaves no element in the output.
                xmlWriter.WriteStartElement( "FUNCTIONAL-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FunctionalClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }            if (this._maxNumberOfFiles != null)
            {
                xmlWriter.WriteStartElement( "MAX-NUMBER-OF-FILES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumberOfFiles);
                xmlWriter.WriteEndElement();
            }            if (this.HasPersistencyAccess)
            {
                xmlWriter.WriteStartElement( "PERSISTENCY-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores and the XML text uses hyphens, so a member
                // named A_B is written as A-B; ReadElementsFromXml reverses this.
                xmlWriter.WriteString(PersistencyAccess.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }            if (this.PersistencyDeploymentRef != null && !string.IsNullOrEmpty(PersistencyDeploymentRef.TargetPath))
            {
                xmlWriter.WriteStartElement( "PERSISTENCY-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PersistencyDeploymentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                // Same target-path rule as the other references, so an untargeted process
                // reference is omitted.
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the next node;
            // each block below reads at most one optional element and moves on, so elements out of
            // this order are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already builds and attaches the child, so its content is
                // read into an object that already has this element as parent.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the point where the child's ReadFromXml stopped, so the
                // next block sees the following sibling.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTRACT-VERSION")
            {
                // For an empty element the property keeps its previous value, and only the Read
                // below runs to step past the element.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTRACT-VERSION");
                    // Assigning through the property runs the facet check, so invalid text in a
                    // loaded file is reported to the validator.
                    ContractVersion = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString stops at the end tag, and this Read moves past it; for an
                // empty element it moves past the element itself.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REF")
            {
                ((IXmlFormat)FunctionalClusterRef).ReadFromXml(xmlReader);
                // The getter supplies the reference object before ReadFromXml fills it, so the
                // loaded target lands in the object owned by this mapping.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-FILES")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-FILES");
                    MaxNumberOfFiles = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element, so the next block starts on
                // the following sibling.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-ACCESS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERSISTENCY-ACCESS");
                    FunctionalClusterPersistencyAccessEnum ___PersistencyAccess;
                    // Hyphens are turned back into underscores before parsing, the inverse of the
                    // write path; TryParseEnum receives this element and the property name for its
                    // reporting.
                    var ___PersistencyAccessSuccess = XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out ___PersistencyAccess, this, "PersistencyAccess");
                    if(___PersistencyAccessSuccess)
                    {
                        // Assigned only when parsing succeeded, so unparsable text leaves
                        // HasPersistencyAccess and the stored value as they were.
                        this.PersistencyAccess = ___PersistencyAccess;
                    }
                }
                // Steps past the end tag, or the empty element, before the next optional element
                // is checked.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-REF")
            {
                ((IXmlFormat)PersistencyDeploymentRef).ReadFromXml(xmlReader);
                // Same pattern as FunctionalClusterRef: the lazily created reference reads its own
                // content, then the reader moves on.
                xmlReader.Read();
            }            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                // This is the last element this class reads, so the reader is left on whatever
                // node follows for the caller to handle.
                xmlReader.Read();
            }        }

        #endregion
    }
}
