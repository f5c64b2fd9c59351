namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class defines the configuration for the Crypto stack on a specific machine.
    /// </summary>
    /// <product>V4.3.1 / CP R19-11</product>
    /// <status>valid</status>
    /// <generatorinterface>NotActivated</generatorinterface>
    public class CryptoModuleInstantiation : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.ICryptoModuleInstantiation
    {
        /// <remarks>
        /// <para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CERTIFICATE-TO-KEY-SLOT-MAPPINGS.
        /// This default initialization can be overridden.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        private global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMappingCollection _certificateToKeySlotMappings;
        /// <remarks>
        /// <para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CRYPTO-CERTIFICATES.
        /// Represents the container.
        /// This default initialization can be overridden.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        private global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateCollection _cryptoCertificates;
        /// <remarks>
        /// <para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CRYPTO-PROVIDERS.
        /// Represents the container.
        /// This default initialization can be overridden.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        private global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProviderCollection _cryptoProviders;
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the CryptoModuleInstantiation class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes the instance with default values and creates the sub-objects.</para>
        /// </remarks>
        /// <generatorinterface>ImplementationConstructor</generatorinterface>
        public CryptoModuleInstantiation()
        {
        }
        /// <summary>
        /// Initializes a new instance of the CryptoModuleInstantiation class.
        /// </summary>
        /// <param name="parent">Is the sub-object's parent object which is to be set.</param>
        /// <remarks>
        /// <para>Initializes the instance with default values, creates the sub-objects and sets the parent object.</para>
        /// </remarks>
        /// <generatorinterface>ImplementationConstructor</generatorinterface>
        public CryptoModuleInstantiation(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        /// Initializes a new instance of the CryptoModuleInstantiation class.
        /// </summary>
        /// <param name="shortName">Is the new sub-object's short name.</param>
        /// <remarks>
        /// <para>Initializes the instance and sets the short name but no parent object and no sub-objects.</para>
        /// </remarks>
        /// <generatorinterface>ImplementationConstructor</generatorinterface>
        public CryptoModuleInstantiation(string shortName) : 
                base(shortName)
        {
        }
        /// <summary>
        /// Provides access to the CertificateToKeySlotMappings sub-object collection.
        /// </summary>
        /// <remarks>
        /// <para>It is a sub-object collection of the CryptoModuleInstantiation class.</para><para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CERTIFICATE-TO-KEY-SLOT-MAPPINGS.
        /// This default initialization creates multiplicity all objects.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        public global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMappingCollection CertificateToKeySlotMappings
        {
            get
            {
                // The collection is created on first access with this object as its parent, so the
                // getter never returns null.
                if ((this._certificateToKeySlotMappings == null))
                {
                    this._certificateToKeySlotMappings = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CryptoCertificateToCryptoKeySlotMappingCollection(this);
                }
                return this._certificateToKeySlotMappings;
            }
        }
        /// <summary>
        /// Provides access to the CryptoCertificates sub-object collection.
        /// </summary>
        /// <remarks>
        /// <para>It is a sub-object collection of the CryptoModuleInstantiation class.</para><para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CRYPTO-CERTIFICATES.
        /// Represents the container.
        /// This default initialization creates multiplicity all objects.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        public global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateCollection CryptoCertificates
        {
            get
            {
                // Same lazy creation as for the mappings: the first read creates an empty
                // container owned by this object.
                if ((this._cryptoCertificates == null))
                {
                    this._cryptoCertificates = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CryptoCertificateCollection(this);
                }
                return this._cryptoCertificates;
            }
        }
        /// <summary>
        /// Provides access to the CryptoProviders sub-object collection.
        /// </summary>
        /// <remarks>
        /// <para>It is a sub-object collection of the CryptoModuleInstantiation class.</para><para>Is typed to be a modeled relationship with multiplicity *.
        /// Corresponds to an XML child element with XML element name CRYPTO-PROVIDERS.
        /// Represents the container.
        /// This default initialization creates multiplicity all objects.</para></remarks>
        /// <generatorinterface>NotActivated</generatorinterface>
        public global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProviderCollection CryptoProviders
        {
            get
            {
                // Same lazy creation: the first read creates an empty provider container owned by
                // this object.
                if ((this._cryptoProviders == null))
                {
                    this._cryptoProviders = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CryptoProviderCollection(this);
                }
                return this._cryptoProviders;
            }
        }
        /// <returns>Required AUTOSAR object.</returns>
        /// <remarks>Named value property.
        ///  Is used to retrieve Autosar objects by using their short names.</remarks>
        /// <generatorinterface>PropertyImplementation</generatorinterface>
        public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = null;
                // Lookup order sets precedence: certificates are searched before providers, then
                // Desc, AdminData, Introduction and Annotations. The first match wins, so a short
                // name that is used in more than one place resolves to the earliest one.
                // CertificateToKeySlotMappings are never searched.
                result = this.CryptoCertificates[shortName];
                if ((result != null))
                {
                    return result;
                }
                result = this.CryptoProviders[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.Desc != null))
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Desc))[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.AdminData != null))
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.AdminData))[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.Introduction != null))
                {
                    result = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Introduction))[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // Annotations has no null check here, unlike Desc, AdminData and Introduction, so
                // it is expected to be non-null.
                result = this.Annotations[shortName];
                if ((result != null))
                {
                    return result;
                }
                // Returns null when no member knows the name; callers must test for null rather
                // than expect an exception.
                return null;
            }
        }
        /// <param name="visitor">Defines the IVisitor to visit this AR object.  Required.</param>
        /// <param name="role">Defines the parent's role for this object as an aggregated child.</param>
        /// <remarks>Enables processing of Autosar objects.
        ///  Is used for general processing which can be changed by the code generation, for example,
        ///  for XML writing.
        ///  Generates element role names that depend on the actual specification.</remarks>
        /// <generatorinterface>AcceptVisitorImplementation</generatorinterface>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, together with its children, and the visitor
            // level is left unchanged because the return comes before the increment.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The increment here and the decrement at the end must stay paired, so that siblings
            // visited after this object see the original level.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Children are visited only while the raised level stays within MaxLevel. For example,
            // with CurrentLevel 0 and MaxLevel 0 the level becomes 1, which is greater than 0, so
            // only this object itself is visited.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            // Reading Count goes through the lazy getter, so visiting creates an empty collection
            // if none existed yet.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.CertificateToKeySlotMappings.Count > 0)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CertificateToKeySlotMappings)).AcceptVisitor(visitor, "CertificateToKeySlotMappings");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.CryptoCertificates.Count > 0)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CryptoCertificates)).AcceptVisitor(visitor, "CryptoCertificates");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.CryptoProviders.Count > 0)))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CryptoProviders)).AcceptVisitor(visitor, "CryptoProviders");
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        /// <remarks>
        /// <para>This static meta property describes the type of the CryptoModuleInstantiation instances.
        /// It is used by Autosar clients which have to deal with CryptoModuleInstantiation instances.</para></remarks>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and the cached instance is
                // returned afterwards.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoModuleInstantiation));
                    _typeDescriptor.XsdName = "CRYPTO-MODULE-INSTANTIATION";
                    _typeDescriptor.QualifiedName = "CryptoModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the configuration for the Crypto stack on a specific machine.";
                    // The base descriptor is read here, so building this descriptor also forces
                    // the base type's descriptor to be built.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the helper's descriptor. Each
                    // name must match exactly one used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["CertificateToKeySlotMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["CryptoCertificates"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["CryptoProviders"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Provides access to the static meta property type object.
        /// </summary>
        /// <remarks>
        /// <para>Preserves the polymorphism of the Autosar templates.</para></remarks>
        /// <returns>An ITypeDescriptor instance containing data about the actual instance.</returns>
        /// <example>For example, if you have an object 'obj' of static type BaseXXX which actually holds a DerivedXXX,
        /// obj.GetTypeDescriptor() returns DerivedXXX.TypeDescriptor while obj.TypeDescriptor returns BaseXXX.TypeDescriptor.</example>
        /// <generatorinterface>ImplementationConstructorMeta</generatorinterface>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Always returns this class's descriptor, whatever the static type of the reference
            // used to call it.
            return CryptoModuleInstantiation.TypeDescriptor;
        }
        /// <summary>
        /// Provides access to a property identified by its name.
        /// </summary>
        /// <param name="propertyName">Defines the name of the property to be retrieved.</param>
        /// <param name="found">Returns true if the property is contained and could be retrieved.</param>
        /// <remarks>
        /// <para>You could use the TypeDescriptor to access the properties.</para><para>This method is used to handle modeled derived properties the client wants to manipulate without knowing the metamodel.</para></remarks>
        /// <returns>Returns the property value or an exception if the property has not been stored at least once.</returns>
        /// <example>See the documentation of the Autosar foundation class Object for more details and examples.</example>
        /// <generatorinterface>PropertyImplementationByName</generatorinterface>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name known to the base class can never
            // reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are compared ordinally and case-sensitively, so "cryptoProviders" is not
            // found.
            if ((propertyName == "CertificateToKeySlotMappings"))
            {
                found = true;
                return this.CertificateToKeySlotMappings;
            }
            if ((propertyName == "CryptoCertificates"))
            {
                found = true;
                return this.CryptoCertificates;
            }
            if ((propertyName == "CryptoProviders"))
            {
                found = true;
                return this.CryptoProviders;
            }
            // An unknown name leaves found false and returns null, rather than throwing.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of a property identified by its name.
        /// </summary>
        /// <param name="propertyName">Defines the name of the property to be set.</param>
        /// <param name="value">Defines the property value to be set.</param>
        /// <remarks>
        /// <para>You could use the TypeDescriptor to access the properties.</para><para>This method is used to handle modeled derived properties the client wants to manipulate without knowing the metamodel.</para></remarks>
        /// <returns>Returns true if the property could be set.</returns>
        /// <example>See the documentation of the Autosar foundation class Object for more details and examples.</example>
        /// <generatorinterface>PropertyImplementationByName</generatorinterface>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; when it handles the name, none of the
            // collections below are touched.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "CertificateToKeySlotMappings"))
            {
                // The existing contents are cleared before copying, so the call replaces the
                // collection rather than appending to it.
                this.CertificateToKeySlotMappings.Clear();
                // value must implement IEnumerable of ICryptoCertificateToCryptoKeySlotMapping;
                // for any other value the "as" cast gives null and GetEnumerator cannot be called.
                System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMapping> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMapping>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMapping element = enumerator.Current;
                    this.CertificateToKeySlotMappings.Add(element);
                }
                return true;
            }
            if ((propertyName == "CryptoCertificates"))
            {
                this.CryptoCertificates.Clear();
                // value must implement IEnumerable of ICryptoCertificate, for the same reason as
                // with the mappings.
                System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificate> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificate>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificate element = enumerator.Current;
                    this.CryptoCertificates.Add(element);
                }
                return true;
            }
            if ((propertyName == "CryptoProviders"))
            {
                this.CryptoProviders.Clear();
                // value must implement IEnumerable of ICryptoProvider, for the same reason as with
                // the mappings.
                System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProvider> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProvider>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProvider element = enumerator.Current;
                    this.CryptoProviders.Add(element);
                }
                return true;
            }
            return false;
        }
        /// <param name="objectToBeDeleted">Do not use object parameter! Must be null.</param>
        /// <remarks>Does not delete the object from memory, but removes it from the containing
        ///  object collection. The deleted flag is set.</remarks>
        /// <generatorinterface>DeleteChildMetaImplementation</generatorinterface>
        public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The child's own children are deleted first, by passing null down, and only then
                // is the child flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Members are compared by reference here, so only the exact instance held in LongName
            // matches; an equal but distinct object does not.
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            // The "as" cast yields null for an object of another type, so Contains is asked about
            // null and the next member is tried.
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.CertificateToKeySlotMappings.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificateToCryptoKeySlotMapping))))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CertificateToKeySlotMappings)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.CryptoCertificates.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ICryptoCertificate))))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CryptoCertificates)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.CryptoProviders.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ICryptoProvider))))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.CryptoProviders)).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the members holds. By this point the
            // object has already been marked deleted and has had its own children deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <param name="xmlWriter">Defines the IXmlWriter to be used.</param>
        /// <remarks>Writes identification information of the Autosar object to an XML file.
        ///  Identification attributes are short name, UUID, xsi type, etc.
        ///  Is typically overridden by derived classes.</remarks>
        /// <generatorinterface>WriteAsXmlImplementation</generatorinterface>
        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            // calls the base' element writing
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all, so reading the output back
            // leaves the collection empty rather than absent, and the two cases cannot be told
            // apart.
            if ((this.CertificateToKeySlotMappings.Count > 0))
            {
                xmlWriter.WriteStartElement("CERTIFICATE-TO-KEY-SLOT-MAPPINGS",  XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICryptoCertificateToCryptoKeySlotMapping> enumerator = CertificateToKeySlotMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Items are cast to the concrete class before writing, so every entry in the
                    // collection must be this implementation type; an item of another
                    // ICryptoCertificateToCryptoKeySlotMapping implementation makes the cast throw
                    // InvalidCastException.
                    CryptoCertificateToCryptoKeySlotMapping item = ((CryptoCertificateToCryptoKeySlotMapping)(enumerator.Current));
                    xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING",  XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    // closes element: CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING
                    xmlWriter.WriteEndElement();
                }
                // closes element: CERTIFICATE-TO-KEY-SLOT-MAPPINGS
                xmlWriter.WriteEndElement();
            }
            if ((this.CryptoCertificates.Count > 0))
            {
                xmlWriter.WriteStartElement("CRYPTO-CERTIFICATES",  XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICryptoCertificate> enumerator = CryptoCertificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Same rule as for the mappings: each certificate must be a CryptoCertificate
                    // instance, or the cast throws.
                    CryptoCertificate item = ((CryptoCertificate)(enumerator.Current));
                    xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE",  XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    // closes element: CRYPTO-CERTIFICATE
                    xmlWriter.WriteEndElement();
                }
                // closes element: CRYPTO-CERTIFICATES
                xmlWriter.WriteEndElement();
            }
            if ((this.CryptoProviders.Count > 0))
            {
                xmlWriter.WriteStartElement("CRYPTO-PROVIDERS",  XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICryptoProvider> enumerator = CryptoProviders.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Same rule again: each provider must be a CryptoProvider instance, or the
                    // cast throws.
                    CryptoProvider item = ((CryptoProvider)(enumerator.Current));
                    xmlWriter.WriteStartElement("CRYPTO-PROVIDER",  XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    // closes element: CRYPTO-PROVIDER
                    xmlWriter.WriteEndElement();
                }
                // closes element: CRYPTO-PROVIDERS
                xmlWriter.WriteEndElement();
            }
        }
        /// <param name="xmlReader">Defines the IXmlReader to be used.</param>
        /// <remarks>Reads identification information of the Autosar object from an XML file.
        ///  Identification attributes are short name, UUID, xsi type, etc.
        ///  Is typically overridden by derived classes.</remarks>
        /// <generatorinterface>ReadFromXmlImplementation</generatorinterface>
        public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // calls the base' element reading
            base.ReadElementsFromXml(xmlReader);
            // Each section is tested only once and in this fixed order, so the reader must be
            // positioned on the element that follows the base class's elements, and the sections
            // must appear as mappings, then certificates, then providers. A section that comes out
            // of this order is not picked up here.
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CERTIFICATE-TO-KEY-SLOT-MAPPINGS"))
            {
                // For a self-closing element such as <CRYPTO-PROVIDERS/>, the inner loop is
                // skipped and the single Read below moves past the element, so the collection
                // stays empty.
                if ((!xmlReader.IsEmptyElement))
                {
                    // Moves from the wrapper's start tag to its first child node before the loop
                    // begins.
                    xmlReader.Read();
                    for (;;)
                    {
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING"))
                        {
                            ((Foundation.IXmlFormat)CertificateToKeySlotMappings.AddNew()).ReadFromXml(xmlReader);
                            // After the child has read its own content, this Read steps past the
                            // child's end tag to the next sibling. Without it, the loop would
                            // examine the same node again.
                            xmlReader.Read();
                        }
                        else
                        {
                            // ends the inner element loop
                            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CERTIFICATE-TO-KEY-SLOT-MAPPINGS"))
                            {
                                // exit for
                                break;
                            }
                            else
                            {
                                // Any node other than the expected child element or the wrapper's
                                // end tag goes to the helper. The loop depends on the helper
                                // either advancing the reader or throwing; otherwise it would not
                                // terminate.
                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CERTIFICATE-TO-KEY-SLOT-MAPPINGS");
                            }
                        }
                    }
                }
                // reads the end tag of the element
                xmlReader.Read();
            }
            // Checked only after the mappings section has been consumed, so it matches only when
            // certificates follow the mappings or come first among the three sections.
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-CERTIFICATES"))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-CERTIFICATE"))
                        {
                            ((Foundation.IXmlFormat)CryptoCertificates.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // ends the inner element loop
                            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CRYPTO-CERTIFICATES"))
                            {
                                // exit for
                                break;
                            }
                            else
                            {
                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-CERTIFICATES");
                            }
                        }
                    }
                }
                // reads the end tag of the element
                xmlReader.Read();
            }
            // Checked last, so providers must come after any mappings and certificates in the
            // input.
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-PROVIDERS"))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-PROVIDER"))
                        {
                            ((Foundation.IXmlFormat)CryptoProviders.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // ends the inner element loop
                            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CRYPTO-PROVIDERS"))
                            {
                                // exit for
                                break;
                            }
                            else
                            {
                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-PROVIDERS");
                            }
                        }
                    }
                }
                // reads the end tag of the element
                xmlReader.Read();
            }
        }
    }
}
