namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the subfunction to do a unidirectional verification of the certificate.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("TargetAutosarClasses.xsl", "11.0.41.0 - 4.52.0.1 ASC")]
    public class DiagnosticVerifyCertificateUnidirectional : AutosarIdentifiableObject, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticAuthentication, IDiagnosticVerifyCertificateUnidirectional, GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;
        private double _authenticationTimeout;
        private bool _hasAuthenticationTimeout = false;

        public DiagnosticVerifyCertificateUnidirectional()
        {
        }
        


        public DiagnosticVerifyCertificateUnidirectional(IAutosarObjectBase parent) : base(parent)
        {
        }
        

        public DiagnosticVerifyCertificateUnidirectional(string shortName) : base(shortName)
        {
        }
        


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
        

        
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }
        

        
        public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef
        {
            get
            {
                if (_authenticationClassRef == null)
                {
                    _authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
                }
                return _authenticationClassRef;
            }
        }
        

        
        public double AuthenticationTimeout
        {
            get
            {
                if (!HasAuthenticationTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticVerifyCertificateUnidirectional.AuthenticationTimeout' failed. A value must be assigned first.");
                }
                return _authenticationTimeout;
            }
            set
            {
                _authenticationTimeout = value;
                HasAuthenticationTimeout = true;
            }
        }

        public bool HasAuthenticationTimeout
        {
            get
            {
                return _hasAuthenticationTimeout;
            }
            set
            {
                _hasAuthenticationTimeout = value;
            }
        }
        
        /// <summary>
        /// Gets the object with the given short name from the object hierarchy. If more than one object has the short name the first occurence is returned. Can return null.
        /// </summary>
        /// <param name="shortName">The short name of the object to retrieve.</param>
        /// <returns>The object or null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        


        /// <summary>
        /// Invokes the visit method on the given IVisitor object.
        /// </summary>
        /// <param name="visitor">The visitor to invoke.</param>
        /// <param name="role">The name that the object currently has in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null)
            {
                this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AuthenticationClassRef != null)
            {
                this.AuthenticationClassRef.AcceptVisitor(visitor, "AuthenticationClassRef");
            }

            visitor.CurrentLevel--;
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticVerifyCertificateUnidirectional));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-VERIFY-CERTIFICATE-UNIDIRECTIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticVerifyCertificateUnidirectional";
                    _typeDescriptor.Description = "This meta-class represents the subfunction to do a unidirectional verification of the certificate.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticVerifyCertificateUnidirectionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor for the instance.
        /// </summary>
        /// <returns>See summary.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return this.AccessPermissionRef;
            }
            if (propertyName == "AuthenticationClassRef")
            {
                found = true;
                return this.AuthenticationClassRef;
            }
            if (propertyName == "AuthenticationTimeout")
            {
                found = true;
                if (this.HasAuthenticationTimeout)
                {
                    return this.AuthenticationTimeout;
                }
                return null;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticVerifyCertificateUnidirectional.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AuthenticationClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticVerifyCertificateUnidirectional.AuthenticationClassRef' is readonly.");
            }
            if (propertyName == "AuthenticationTimeout")
            {
                if (value == null)
                {       
                    this.HasAuthenticationTimeout = false;
                    return true;
                }
                else
                {
                    this.AuthenticationTimeout = (System.Double)value;
                    return true;
                }
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.AccessPermissionRef != null && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.AuthenticationClassRef != null && !string.IsNullOrEmpty(this.AuthenticationClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AuthenticationClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasAuthenticationTimeout)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.AuthenticationTimeout));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-CLASS-REF")
            {
                this.AuthenticationClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
                    this.AuthenticationTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
    }
}
