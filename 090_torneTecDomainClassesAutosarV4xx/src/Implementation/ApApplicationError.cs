/*
 * Represents an application error as an object with a variation point, an error code kept as text
 * and a reference to an error domain, and plugs it into a generic object model. Named lookups,
 * property access by name, visiting, deletion and XML handling each handle the base class's
 * members first or consult them, then this class's three members. The type descriptor is one
 * static object built on first use and shared by all instances. XML reading expects the child
 * elements in the same order that writing emits them: the base elements, then VARIATION-POINT,
 * ERROR-CODE and ERROR-DOMAIN-REF.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to formally specify the semantics of an application error on the AUTOSAR adaptive platform
    /// </summary>
    public  class ApApplicationError : AutosarIdentifiableObject, IApApplicationError
    {
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Held as a string so that text failing the facet check can still be stored and written
        /// back unchanged.
        /// </summary>
        private string _errorCode;
        /// <summary>
        /// Stays null until the ErrorDomainRef getter first runs and creates it.
        /// </summary>
        private IApApplicationErrorDomainObjectRef _errorDomainRef;

        /// <summary>
        /// Static, so every instance returns the same descriptor from GetTypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApApplicationError"/> class.
        /// </summary>
        public  ApApplicationError()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ApApplicationError"/> class.
        /// </summary>
        /// <param name="parent">Reference to the parent object.</param>
        public  ApApplicationError(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApApplicationError"/> class.
        /// </summary>
        /// <param name="shortName">Object's <see cref="AutosarObject.ShortName"/>.</param>
        public  ApApplicationError(string shortName)
            : base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the <see cref="ApApplicationError.VariationPoint" /> object.
        /// </summary>
        /// <value>The <see cref="ApApplicationError.VariationPoint" /> object.</value>
        public  IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            {
                // The new object's ParentElement is pointed at this instance; assigning null only
                // clears the field, and the previous object is left as it was.
                _variationPoint = value;
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of <see cref="ApApplicationError.ErrorCode" />.
        /// </summary>
        /// <value>Value of <see cref="ApApplicationError.ErrorCode" />.</value>
        public  string ErrorCode
        {
            get { return _errorCode; }
            set 
            {
                // A value failing the check is reported to the validator but is still stored
                // below, so invalid text is kept rather than rejected.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ErrorCode", value, null));
                }
                _errorCode = value;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ApApplicationError.ErrorDomainRef" /> object.
        /// </summary>
        /// <value>The <see cref="ApApplicationError.ErrorDomainRef" /> object.</value>
        public  IApApplicationErrorDomainObjectRef ErrorDomainRef
        {
            get 
            {
                // Creating the reference on first read means this getter never returns null, so
                // any read of the property, including the checks in AcceptVisitor and
                // WriteElementsAsXml, allocates it.
                if (_errorDomainRef == null)
                {
                    _errorDomainRef = new ApApplicationErrorDomainObjectRef(this);
                }
                return _errorDomainRef; 
            }
        }
    
        /// <summary>
        /// Gets a named item of the object.
        /// </summary>
        /// <value>Named item of the object.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and the first non-null hit wins; LongName, the
                // short-name fragments and ErrorDomainRef are not searched.
                IAutosarReferrableObject element;
                
                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }                
                
                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }                
                
                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }                
                
                // Annotations is used without a null check here, as in AcceptVisitor and
                // DeleteChild.
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                
                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }                
                
                return null;
            }
        }
        
        /// <summary>
        /// Creates the object and sets <see cref="ApApplicationError.VariationPoint"/> to the created object.
        /// </summary>
        /// <returns>Created object.</returns>
        public  IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property also sets the new object's parent and replaces any
            // existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
    
        /// <summary>
        /// Accepts an object implementing the <see cref="IVisitor"/> interface.
        /// </summary>
        /// <param name="visitor">Object implementing the <see cref="IVisitor"/> interface.</param>
        /// <param name="role">The role of the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Skip deleted objects.
            if (IsDeleted)
            {
                // Returning early skips a deleted object and its whole subtree.
                return;
            }
        
            visitor.Visit(this, role);

            // The depth is raised before visiting children; with CurrentLevel 0 and MaxLevel 1,
            // this object's children are visited at level 1, and a child following the same
            // pattern raises it to 2 and skips its own children.
            visitor.CurrentLevel++;
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // This condition only depends on depth, because the getter above never returns null
            // and creates the reference if needed.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ErrorDomainRef != null)
            {
                ErrorDomainRef.AcceptVisitor(visitor, "ErrorDomainRef");
            }

            // Restoring the depth lets the caller's remaining siblings be visited at the same
            // level as this object.
            visitor.CurrentLevel--;
        }

        #region General helpers

        /// <summary>
        /// Gets the <see cref="TypeDescriptor"/>.
        /// </summary>
        public  static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access; later calls return the same object.
                    _typeDescriptor = new TypeDescriptor(typeof(ApApplicationError));
                    _typeDescriptor.XsdName = "AP-APPLICATION-ERROR";
                    _typeDescriptor.QualifiedName = "ApApplicationError";
                    _typeDescriptor.Description = "This meta-class represents the ability to formally specify the semantics of an application error on the AUTOSAR adaptive platform";
                    _typeDescriptor.RecommendedPackage = "ApplicationErrors";
                    // Links to the base descriptor so the inherited properties are reachable
                    // through the descriptor chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApApplicationErrorHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
			        // Property descriptors are taken from the interface helpers' descriptors
			        // instead of new ones, so both descriptors share the same entries.
			        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
			        _typeDescriptor.PropertyDescriptors.Add(IApApplicationErrorHelper.TypeDescriptor.PropertyDescriptors["ErrorCode"]);
			        _typeDescriptor.PropertyDescriptors.Add(IApApplicationErrorHelper.TypeDescriptor.PropertyDescriptors["ErrorDomainRef"]);
                }
                
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> of the current object.
        /// </summary>
        /// <returns>The <see cref="TypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the object was found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class names are resolved first and take precedence over the names checked
            // below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            
            if (propertyName == "ErrorCode")
            {
                found = true;
                return ErrorCode;
            }
            
            if (propertyName == "ErrorDomainRef")
            {
                found = true;
                return ErrorDomainRef;
            }
            
            // Any name not handled here reports found as false and returns null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True if the property was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                // The cast turns a value of the wrong type into null, which clears the variation
                // point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            
            if (propertyName == "ErrorCode")
            {
                // A non-string value becomes null through the cast and passes through the setter's
                // validation.
                ErrorCode = value as string;
                return true;
            }
            
            if (propertyName == "ErrorDomainRef")
            {
                // The reference can only be changed through the object returned by ErrorDomainRef,
                // not replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApApplicationError.ErrorDomainRef' is readonly.");
            }
                        
            // False tells the caller the name is unknown to both this class and its base.
            return false;
        }
        
        /// <summary>
        /// Deletes a child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null clears all of the child's own children before the child itself is
                // flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
                    
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific object, each branch returns once it has removed that object.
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
                // This return ends the null-argument pass, so the exception below is reached only
                // for a non-null object that matches no child, for example the ErrorDomainRef
                // object.
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Serializes the content of this object instance as part of another element instance.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> for rendering.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base-class elements are written first so the output follows the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested directly; a null code writes nothing, while an empty string
            // still writes an empty ERROR-CODE element.
            if (_errorCode != null)
            {
                xmlWriter.WriteStartElement("ERROR-CODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ErrorCode);
                xmlWriter.WriteEndElement();
            }

            // The getter never returns null, so the reference is written only when TargetPath is
            // non-empty.
            if (ErrorDomainRef != null  && !string.IsNullOrEmpty(ErrorDomainRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ERROR-DOMAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ErrorDomainRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the content of the object instance elements and child objects from its XML serialized form. 
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader"/> used for the deserialization.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its own elements and leaves the reader on the next element,
            // which each block below checks before consuming.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the new object is parented
                // before it reads its content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances past the child's closing tag so the next check sees the following
                // element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-CODE")
            {
                // An empty ERROR-CODE element leaves ErrorCode unchanged rather than setting it to
                // an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-CODE");
                    // The text goes through the ErrorCode setter, so a value failing the facet
                    // check raises a validator message during loading.
                    ErrorCode = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element itself, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-DOMAIN-REF")
            {
                // Reading the property creates the reference if needed, so the read always has an
                // object to fill.
                ErrorDomainRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
