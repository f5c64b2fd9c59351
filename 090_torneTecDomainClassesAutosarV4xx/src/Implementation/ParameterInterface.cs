namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public class ParameterInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IParameterInterface, IDataInterface, GalroDorPackage_Element
    {
        #region Constructors
        
        /// <summary>
        /// Create an instance of the <see cref="ParameterInterface"/> class.
        /// </summary>
        public ParameterInterface()
        {
        }
        
        /// <summary>
        /// Create an instance of this class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public ParameterInterface(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Create an instance of this class.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object.
        /// </param>
        public ParameterInterface(System.String shortName) : 
                base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// References a variation point object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint;
            }
            
            set 
            {
                // The assigned child takes this object as its parent. The previous child keeps its
                // own parent link unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Specifies the the conditions that shall hold for each BlueprintPolicy to be
        /// accepted when applied on instances of this meta-class.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get 
            {
                // Collections are created on first access, so the getter never returns null.
                // Reading Count on an empty model allocates the collection.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                
                return _blueprintPolicys;
            }
        }
        
        /// <summary>
        /// This attribute defined the pattern the short name of an instance of this ArPackage
        /// shall comply to (for example in pre-defined blueprints).
        /// </summary>
        public System.String ShortNamePattern
        {
            get 
            {
                return _shortNamePattern;
            }
            
            set 
            {
                _shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// An indication whether this port is a service port. Since the service kind by default
        /// is PERSISTENT, the switch allows the use of SERVICE-KIND for the ports in the
        /// interface. If this switch is set to false, the SERVICE-KIND of any port in the
        /// interface is ignored otherwise it contributes to the service port properties.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get 
            {
                return _isService;
            }
            
            set 
            {
                _isService = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// List of namespaces that are nested in current namespace.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get 
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                
                return _namespaces;
            }
        }
        
        /// <summary>
        /// A service interface can have three kinds: \POST{PERSISTENT} A service with persistent
        /// storage, where state is retained between multiple invocations. This is the default
        /// value, if the element is omitted. \POST{TRANSIENT} A service where caller awaits
        /// company process before continuing. This must be suitable for sub-second transactions
        /// only. \POST{SESSION} A service with a session between independent clients.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get 
            {
                // ServiceKind is optional. Read HasServiceKind first, or use GetPropertyValue,
                // which returns null when the value is unset.
                if (this.HasServiceKind == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'ParameterInterface.ServiceKind\' failed. A value must be assigned first.");
                }
                
                return _serviceKind;
            }
            
            set 
            {
                _serviceKind = value;
                // Any assignment marks the value as set, including the enum's default value. Only
                // SetPropertyValue with null or a direct write to HasServiceKind clears it.
                this.HasServiceKind = true;
            }
        }
        
        /// <summary>
        /// Returns <c>true</c>, if the optional property has already been initialized.
        /// </summary>
        public System.Boolean HasServiceKind { get; set; }

        /// <summary>
        /// Provides access to the sub-elements of the 'Parameters' list property.
        /// </summary>
        public IParameterDataPrototypeCollection Parameters
        {
            get 
            {
                if (_parameters == null)
                {
                    _parameters = new ParameterDataPrototypeCollection(this);
                }
                
                return _parameters;
            }
        }
        #endregion

        #region other members
        
        /// <summary>
        /// Gets the child object with the short name given as parameter. Returns
        /// null, if there is no child object with that short name.
        /// </summary>
        /// <param name="shortName">
        /// Short name of the child object.
        /// </param>
        /// <returns>
        /// Returns null or an object with the given short name.
        /// </returns>
        public override IAutosarReferrableObject this[System.String shortName]
        {
            get 
            {
                // Children are searched in a fixed order, and the first match wins. A short name
                // that appears in Namespaces hides the same name in Parameters, Desc, AdminData
                // and the other children.
                IAutosarReferrableObject autosarObject = this.Namespaces[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                
                autosarObject = this.Parameters[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                
                if (this.Desc != null)
                {
                    autosarObject = this.Desc[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                
                if (this.AdminData != null)
                {
                    autosarObject = this.AdminData[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                
                if (this.Introduction != null)
                {
                    autosarObject = this.Introduction[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                
                // Annotations is read without a null check, unlike Desc, AdminData and
                // Introduction.
                autosarObject = this.Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                
                if (this.VariationPoint != null)
                {
                    autosarObject = this.VariationPoint[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                
                // This forces the lazy BlueprintPolicys collection to be created even when it is
                // empty.
                autosarObject = this.BlueprintPolicys[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                
                return null;
            }
        }
        
        /// <summary>
        /// Creates an element of the type <see cref="IVariationPoint"/>.
        /// for the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>
        /// Returns the created element.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // A new element replaces any existing variation point and becomes owned by this object
            // through the property setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Creates an element of the type <see cref="IBooleanValueVariationPoint"/>.
        /// for the <see cref="IsService"/> property.
        /// </summary>
        /// <returns>
        /// Returns the created element.
        /// </returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            
            return this.IsService;
        }
        
        /// <summary>
        /// Called to accept a visitor. It calls the visitors Visit method using the actual type
        /// in the form Visit&lt;&gt;(this)if it exists or the base class visitor methods if it
        /// does not.
        /// </summary>
        /// <param name="visitor">
        /// The visitor to be accepted.
        /// </param>
        /// <param name="role">
        /// An additional description of the children&apos;s role as defined in mm, e. g.
        /// &apos;items&apos;, &apos;dataTypeRef&apos;.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, System.String role = null)
        {
            // A deleted object and its whole subtree are not visited.
            if (this.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            // Every child is visited only while CurrentLevel is within MaxLevel. For example, with
            // MaxLevel 0 only this object itself is visited. CurrentLevel is restored at the end
            // so that sibling objects see the same depth.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IsService != null))
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Namespaces.Count > 0))
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Parameters.Count > 0))
            {
                this.Parameters.AcceptVisitor(visitor, "Parameters");
            }
            
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the static type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // The descriptor is built lazily with no lock, so two threads that get here at
                // once may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ParameterInterface));
                    _typeDescriptor.XsdName = "PARAMETER-INTERFACE";
                    _typeDescriptor.QualifiedName = "ParameterInterface";
                    _typeDescriptor.Description = "A parameter interface declares a number of parameter and characteristic values to" +
                        " be exchanged between parameter components and software components.";
                    _typeDescriptor.RecommendedPackage = "PortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors come from the helper descriptors of the interfaces,
                    // so those must already contain these names, or the indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IParameterInterfaceHelper.TypeDescriptor.PropertyDescriptors["Parameters"]);
                }
                
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property to get the value of.
        /// </param>
        /// <param name="found">
        /// <c>true</c>, if the property with the given name has been found, <c>false</c> otherwise.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(System.String propertyName, ref bool found)
        {
            // Base class properties are checked first, so a base property with the same name hides
            // any of these.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return this.BlueprintPolicys;
            }
            
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }
            
            if (propertyName == "IsService")
            {
                found = true;
                return this.IsService;
            }
            
            if (propertyName == "Namespaces")
            {
                found = true;
                return this.Namespaces;
            }
            
            if (propertyName == "ServiceKind")
            {
                found = true;
                // An unset ServiceKind is returned as null rather than letting the getter throw.
                if (this.HasServiceKind == true)
                {
                    return this.ServiceKind;
                }
                else
                {
                    return null;
                }
                
            }
            
            if (propertyName == "Parameters")
            {
                found = true;
                return this.Parameters;
            }
            
            found = false;
            
            return null;
        }

        /// <summary>
        /// Sets the property to the value given.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property to set the value of.
        /// </param>
        /// <param name="value">
        /// New value of the property.
        /// </param>
        /// <returns>
        /// <c>true</c>, if the property has been found, <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(System.String propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                
                return true;
            }
            
            if (propertyName == "BlueprintPolicys")
            {
                this.BlueprintPolicys.Clear();
                // If the value is not a sequence of the matching item type, the "as" cast yields
                // null and the foreach throws. That happens after Clear, so the old items are
                // already gone. The same applies to Namespaces and Parameters.
                foreach (var listItem in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(listItem);
                }
                
                return true;
            }
            
            if (propertyName == "ShortNamePattern")
            {
                this.ShortNamePattern = value as System.String;
                
                return true;
            }
            
            if (propertyName == "IsService")
            {
                this.IsService = value as IBooleanValueVariationPoint;
                
                return true;
            }
            
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                foreach (var listItem in (value as IEnumerable<ISymbolProps>))
                {
                    this.Namespaces.Add(listItem);
                }
                
                return true;
            }
            
            if (propertyName == "ServiceKind")
            {
                // Passing null marks ServiceKind as unset. The stored enum value is kept but is no
                // longer reported.
                if (value == null)
                {
                    this.HasServiceKind = false;
                    
                    return true;
                }
                
                // Unlike the other properties, an unboxing cast is used here, so a value of the
                // wrong type throws instead of turning into null.
                this.ServiceKind = (ServiceProviderEnum)value;
                
                return true;
            }
            
            if (propertyName == "Parameters")
            {
                this.Parameters.Clear();
                foreach (var listItem in (value as IEnumerable<IParameterDataPrototype>))
                {
                    this.Parameters.Add(listItem);
                }
                
                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Deletes the given child. This is called, when the user deletes the child
        /// and should not be called additionally by the user. In order to actually
        /// delete the object, it is not sufficient to delete references to the child.
        /// It also is necessary to delete the children contained by the child,
        /// because the tree of elements must be connected all the time.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A null argument is passed on to the child so that it clears its own children
                // first; the child is then flagged deleted, which makes AcceptVisitor skip it from
                // then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.LongName, objectToBeDeleted))
            {
                this.LongName = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.Desc, objectToBeDeleted))
            {
                this.Desc = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
            {
                this.AdminData = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
            {
                this.Introduction = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            {
                this.VariationPoint = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || object.ReferenceEquals(this.IsService, objectToBeDeleted))
            {
                this.IsService = null;
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || this.Parameters.Contains(objectToBeDeleted as IParameterDataPrototype))
            {
                this.Parameters.DeleteChild(objectToBeDeleted);
                
                return;
            }
            
            // Reached only for a non-null object that none of the members below holds, so the tree
            // is never left with a dangling reference.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// This method can be used to serialize an object as XML nodes.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer to use.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The order of the elements here must match the order ReadElementsFromXml expects,
            // because the reader only matches elements in sequence.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var objectItem in this.BlueprintPolicys)
                {
                    // A policy that is none of the three known kinds is skipped and not written at
                    // all.
                    if ((objectItem as IBlueprintPolicyList) != null)
                    {
                        IBlueprintPolicyList element = (IBlueprintPolicyList)objectItem;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    
                    if ((objectItem as IBlueprintPolicyNotModifiable) != null)
                    {
                        IBlueprintPolicyNotModifiable element = (IBlueprintPolicyNotModifiable)objectItem;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    
                    if ((objectItem as IBlueprintPolicySingle) != null)
                    {
                        IBlueprintPolicySingle element = (IBlueprintPolicySingle)objectItem;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)element).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                }
                xmlWriter.WriteEndElement();
            }
            
            // The backing field is tested for null, so an empty string is still written as an
            // empty element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            
            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The cast to the concrete type would throw if the collection held some other
                // implementation of ISymbolProps.
                foreach (SymbolProps listItem in this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    listItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // This reverses the mapping used on read: underscores in the enum name are written
                // as hyphens in the XML value.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            if (this.Parameters.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);
                // The cast to the concrete type would throw if the collection held some other
                // implementation of IParameterDataPrototype.
                foreach (ParameterDataPrototype listItem in this.Parameters)
                {
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    listItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method can be used to deserialize an object from XML nodes.
        /// </summary>
        /// <param name="xmlReader">
        /// The XML reader to use.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader moves forward through the child elements in a fixed order, and each block
            // reads its element only if the reader is standing on it. An element that turns up out
            // of order is not matched by its block and is left for the caller.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats
                // one that has already happened.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the closing tag of the element, and this call
                // steps past it to the next sibling. The same pattern is used after every nested
                // read below.
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the loop is
                // skipped; the Read after it then moves past the self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the matching end tag. Any other node is handed to
                    // HandleUnexpectedXmlNode, which must move the reader forward, or the loop
                    // never ends.
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        // abort, if the current node is the end tag of the current element or a child element
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                        {
                            break;
                        }
                        
                        // call the debug hook for unexpected xml elements
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Steps past the end tag, or past the self-closing tag when the element is empty.
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // A SHORT-NAME-PATTERN element that is empty leaves ShortNamePattern unchanged
                    // rather than setting it to an empty string.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE")))
            {
                this.IsService = this.CreateIsService();
                ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            ((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        // abort, if the current node is the end tag of the current element or a child element
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "NAMESPACES")))
                        {
                            break;
                        }
                        
                        // call the debug hook for unexpected xml elements
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum parsedServiceKind;
                    // The XML values use hyphens where the enum names use underscores, so they are
                    // swapped before parsing. If parsing fails, ServiceKind stays unset and
                    // HasServiceKind is not changed.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedServiceKind, this, "ServiceKind"))
                    {
                        this.ServiceKind = parsedServiceKind;
                    }
                }
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PARAMETERS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
                        {
                            ((IXmlFormat)this.Parameters.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        
                        // abort, if the current node is the end tag of the current element or a child element
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "PARAMETERS")))
                        {
                            break;
                        }
                        
                        // call the debug hook for unexpected xml elements
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETERS");
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Backing field of the <see cref="VariationPoint"/> property.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Container object. Provides access to its &apos;BlueprintPolicys&apos; sub-elements.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// The pattern the short name of an instance of type ArPackage shall comply to (for
        /// example in pre-defined blueprints).
        /// </summary>
        private System.String _shortNamePattern;

        /// <summary>
        /// Backing field of the <see cref="IsService"/> property.
        /// </summary>
        private IBooleanValueVariationPoint _isService;

        /// <summary>
        /// Container object. Provides access to its &apos;Namespaces&apos; sub-elements.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// The type of service: PERSISTENT, TRANSIENT or SESSION
        /// </summary>
        private ServiceProviderEnum _serviceKind;

        /// <summary>
        /// Container object. Provides access to its &apos;Parameters&apos; sub-elements.
        /// </summary>
        private IParameterDataPrototypeCollection _parameters;

        /// <summary>
        /// The static type descriptor of this type.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
