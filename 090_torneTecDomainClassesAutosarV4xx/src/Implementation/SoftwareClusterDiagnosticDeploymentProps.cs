/*
 * Holds the deployment-related diagnostic properties of a software cluster as an AUTOSAR
 * identifiable object, and moves them between memory and AUTOSAR XML. The variation point and the
 * validation configuration are set through properties that also link the child back to this
 * object. The address collection, the authentication collection and the extract reference are
 * created the first time their getters are read. Seven own properties appear in the same order in
 * the type descriptor, the name-based get and set methods, the visitor walk, DeleteChild, and the
 * XML writer and reader. GetPropertyValue, SetPropertyValue and both XML methods let the base
 * class handle inherited members before the own ones.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// IAutosarObject. This meta-class acts as the owner of all deployment-related diagnostic properties of a SoftwareCluster.
    /// </summary>
    public class SoftwareClusterDiagnosticDeploymentProps: AutosarIdentifiableObject, ISoftwareClusterDiagnosticDeploymentProps   
	{
        /// <summary>
        /// Optional variation point; null means none. It is written to XML, visited, or searched by
        /// the indexer only when set.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until DiagnosticAddresss is first read. Any read creates it, including the
        /// visitor walk, DeleteChild and the XML writer's count check.
        /// </summary>
        private ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection _diagnosticAddresss;
        /// <summary>
        /// Created by the DiagnosticExtractRef getter on first read. There is no setter, so
        /// ReadElementsFromXml fills this existing instance instead of replacing it.
        /// </summary>
        private IDiagnosticContributionSetObjectRef _diagnosticExtractRef;
        /// <summary>
        /// Created on first read like _diagnosticAddresss. Items are added or cleared through the
        /// collection; the collection itself is never replaced.
        /// </summary>
        private IDiagnosticExternalAuthenticationIdentificationCollection _externalAuthentications;
        /// <summary>
        /// Raw text of MAX-CONVERSATIONS; null means the element is absent and is not written. The
        /// setter validates the value but stores it either way.
        /// </summary>
        private string _maxConversations;
        /// <summary>
        /// Same text storage and null rule as _maxConversations, for POWER-DOWN-TIME.
        /// </summary>
        private string _powerDownTime;
        /// <summary>
        /// Optional; null means VALIDATION-CONFIGURATION is left out of the XML and out of the
        /// visitor walk.
        /// </summary>
        private IDiagnosticServiceValidationConfiguration _validationConfiguration;
        /// <summary>
        /// Creates a new instance of SoftwareClusterDiagnosticDeploymentProps.
        /// </summary>
        public SoftwareClusterDiagnosticDeploymentProps()
		{
		}

		/// <summary>
		/// Creates a new instance of SoftwareClusterDiagnosticDeploymentProps.
		/// </summary>
		public SoftwareClusterDiagnosticDeploymentProps( IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of SoftwareClusterDiagnosticDeploymentProps.
		/// </summary>
		public SoftwareClusterDiagnosticDeploymentProps( string shortName) : base(shortName)
		{
		}

		/// <summary>
        /// Reference to a variation point (meta-model class VariationPoint) which 
        /// describes how the configuration selector defines preconfigured type,
        /// section or even value of content.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned first. A non-null child then gets its ParentElement
                // pointed at this object, while null only clears the field.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = ((IAutosarObjectBase)this);
                }
            }
        }

        /// <summary>
        /// Enables specification of the diagnostic addresses.
        /// </summary>
        public ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection DiagnosticAddresss
        {
            get
            {
                // The first read creates the collection with this object as owner, so callers
                // never see null. Every later read returns that same instance.
                if (_diagnosticAddresss == null)
                {
                    _diagnosticAddresss = new SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection(this);
                }
                return _diagnosticAddresss;
            }
        }

        /// <summary>
        /// Reference to a diagnostic extract, providing all the diagnostic information 
        /// about the ECU. This gives a hint for some editing tools about which diagnostic extract has 
        /// been used to define configuration of the ECU.
        /// </summary>
        public IDiagnosticContributionSetObjectRef DiagnosticExtractRef
        {
            get
            {
                // Same on-demand pattern. A fresh reference has no target yet, and
                // WriteElementsAsXml skips it while its TargetPath is null or empty.
                if (_diagnosticExtractRef == null)
                {
                    _diagnosticExtractRef = new DiagnosticContributionSetObjectRef(this);
                }
                return _diagnosticExtractRef;
            }
        }
        /// <summary>
        /// A set that specifies the systems from which information is received 
        /// and the policy on how to to authenticate towards these systems. 
        /// This is required for authentication features.
        /// </summary>
        public IDiagnosticExternalAuthenticationIdentificationCollection ExternalAuthentications
        {
            get
            {
                if (_externalAuthentications == null)
                {
                    // Created on first read with this object as owner, like the address
                    // collection.
                    _externalAuthentications = new DiagnosticExternalAuthenticationIdentificationCollection(this);
                }
                return _externalAuthentications;
            }
        }

        /// <summary>
        /// Defines the number of diagnostic conversations provided by the Software Cluster.
        /// </summary>
        public string MaxConversations
        {
            get
            {
                return _maxConversations;
            }
            set
            {
                // The check only decides whether a pattern-constraint message goes to the global
                // validator, carrying this element's path, the property name and the value. The
                // value is stored either way, so a string that fails the check is kept and later
                // written to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxConversations", value, null));
                }
                _maxConversations = value;
            }
        }

        /// <summary>
        /// Provides the information how long it takes before all the diagnostic communication related processes 
        /// are ended within a SWC.
        /// </summary>
        public string PowerDownTime
        {
            get
            {
                return _powerDownTime;
            }
            set
            {
                // Validated and stored exactly like MaxConversations, with its own property name
                // in the message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PowerDownTime", value, null));
                }
                _powerDownTime = value;
            }
        }

        /// <summary>
        /// Description of the kind of validation required by that Software Cluster. 
        /// Optional element – if not present, then validation is “by default”.
        /// </summary>
        public IDiagnosticServiceValidationConfiguration ValidationConfiguration
        {
            get
            {
                return _validationConfiguration;
            }
            set
            {
                // A non-null configuration is linked back to this object through ParentElement;
                // null just clears the field.
                _validationConfiguration = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = ((IAutosarObjectBase)this);
                }
            }
        }

        /// <summary>
        /// Returns the child element with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the inherited description, admin data, introduction and annotations,
                // then the variation point, and returns the first non-null match. The diagnostic
                // addresses, extract reference, authentications and validation configuration are
                // not searched. Null means nothing matched.
                IAutosarReferrableObject o;
                if ((Desc != null))
                {
                    o = Desc[shortName];
                    if ((o != null))
                    {
                        return o;
                    }
                }
                if ((this.AdminData != null))
                {
                    o = this.AdminData[shortName];
                    if ((o != null))
                    {
                        return o;
                    }
                }
                if ((Introduction != null))
                {
                    o = Introduction[shortName];
                    if ((o != null))
                    {
                        return o;
                    }
                }
                o = Annotations[shortName];
                if ((o != null))
                {
                    return o;
                }
                // The variation point is searched only when no inherited part held the name. If a
                // short name occurs twice, the part earlier in this order wins.
                if ((this.VariationPoint != null))
                {
                    o = this.VariationPoint[shortName];
                    if ((o != null))
                    {
                        return o;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates the element VariationPoint of type IVariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint() 
		{
            // Goes through the property setter, so the new factory object replaces any existing
            // variation point and is parented to this element. The return value is read back from
            // the property.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

		/// <summary>
		/// Creates the element ValidationConfiguration of type IDiagnosticServiceValidationConfiguration.
		/// </summary>
		public IDiagnosticServiceValidationConfiguration CreateValidationConfiguration() 
		{
            // Same as CreateVariationPoint: the setter replaces and parents the new configuration
            // before it is returned.
            ValidationConfiguration = V4xxMain.Factory.CreateDiagnosticServiceValidationConfiguration();
            return ValidationConfiguration;
        }


        #region IAutosarObject

        /// <summary>
        /// Calls the Visit method of the visitor class for this element
        /// and performs the specified action.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree, because its children
			// are reached only through this call.
			if (IsDeleted)
				return;
			{
				visitor.Visit(this, role);
				// The level is raised before the children are visited, so they are handled one
				// level deeper. With MaxLevel 0 the visitor sees only this element: CurrentLevel
				// becomes 1 and every child check fails.
				visitor.CurrentLevel++;

                // Each child is guarded by the level check and by its own empty or null test, so
                // empty collections and absent single children are never visited. The role string
                // passed along names the property.
                if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

                if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

                if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

                if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");

                if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

                if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

                if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }

                // Reading DiagnosticAddresss here creates the collection if it does not exist yet.
                if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticAddresss.Count > 0)
                    ((IAutosarObjectBase)DiagnosticAddresss).AcceptVisitor(visitor, "DiagnosticAddresss");

                // The getter creates the reference on demand, so this null test always passes. The
                // reference is visited whenever the level allows, even without a target.
                if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticExtractRef != null)
                    ((IAutosarObjectBase)DiagnosticExtractRef).AcceptVisitor(visitor, "DiagnosticExtractRef");

                if (visitor.CurrentLevel <= visitor.MaxLevel && ExternalAuthentications.Count > 0)
                    ((IAutosarObjectBase)ExternalAuthentications).AcceptVisitor(visitor, "ExternalAuthentications");

                if (visitor.CurrentLevel <= visitor.MaxLevel && ValidationConfiguration != null)
                    ((IAutosarObjectBase)ValidationConfiguration).AcceptVisitor(visitor, "ValidationConfiguration");

                // Restores the level this call started with, so the caller continues at its own
                // depth.
                visitor.CurrentLevel--;
			}
		}

        #endregion

        #region ITypeDescriptorProvider

        /// <summary>
        /// Cached descriptor shared by all instances; filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only on the first read; later reads return the cached object without
                // rebuilding it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterDiagnosticDeploymentProps));
                    _typeDescriptor.XsdName = @"SOFTWARE-CLUSTER-DIAGNOSTIC-DEPLOYMENT-PROPS";
                    _typeDescriptor.QualifiedName = @"SoftwareClusterDiagnosticDeploymentProps";
                    _typeDescriptor.Description = @"This meta-class acts as the owner of all deployment-related diagnostic properties of a SoftwareCluster.";
                    _typeDescriptor.RecommendedPackage = @"SoftwareClusterDiagnosticProps";
					// Inherited properties are reached through the base descriptor, which is why
					// only own properties are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The variation-point interface is listed too, and its VariationPoint property
					// descriptor is reused below instead of being defined here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// own only properties (without inherited ones)
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Together with VariationPoint above, these seven own descriptors follow the
					// same order as the visitor, the XML writer and the reader.
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticExtractRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["ExternalAuthentications"]);
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["MaxConversations"]);
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["PowerDownTime"]);
					_typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor.PropertyDescriptors["ValidationConfiguration"]);
				}
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one shared static descriptor.
            return SoftwareClusterDiagnosticDeploymentProps.TypeDescriptor;
        }

        /// <summary>
        /// Attempts to give the caller the requested property as
        /// an object. Check whether the "found" property, object,
        /// is valid.
        /// </summary>
        /// <param name="propertyName">Name of the requested property, e.g. "Value".</param>
        /// <param name="found">Indicates whether the propertyName is supported.</param>
        /// <returns>The requested property.</returns>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            object result;
            // The base class is asked first, so inherited names are resolved there and never reach
            // the checks below.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Names are matched with exact, case-sensitive string comparison.
            if (propertyName == "VariationPoint")
            { 
                found = true;
                return this.VariationPoint; 
            }
            // The collection and reference getters create their objects on first read. These names
            // therefore return a non-null object even on a fresh instance.
            if (propertyName == "DiagnosticAddresss")
            { 
                found = true;
                return this.DiagnosticAddresss; 
            }
            if (propertyName == "DiagnosticExtractRef")
            { 
                found = true;
                return this.DiagnosticExtractRef; 
            }
            if (propertyName == "ExternalAuthentications")
            { 
                found = true;
                return this.ExternalAuthentications; 
            }
            // Scalar properties return the stored string, or null when unset.
            if (propertyName == "MaxConversations")
            { 
                found = true;
                return MaxConversations; 
            }
            if (propertyName == "PowerDownTime")
            { 
                found = true;
                return PowerDownTime; 
            }
            if (propertyName == "ValidationConfiguration")
            { 
                found = true;
                return this.ValidationConfiguration; 
            }

            // An unknown name yields null with found false, which tells it apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Attempts to set the requested property to a new value.
        /// </summary>
        /// <param name="propertyName">Name of the requested property, e.g. "Value".</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True, if the set operation was successful.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class sets inherited properties; only names it rejects fall through to the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null, so such a value clears
                // the variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DiagnosticAddresss")
            {
                // The collection is cleared before the value is cast. A null value, or one that is
                // not an enumerable of addresses, therefore leaves it empty and then throws
                // NullReferenceException or InvalidCastException. Passing a list of two addresses
                // replaces the previous contents with exactly those two.
                DiagnosticAddresss.Clear();
                foreach (ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress item_DiagnosticAddresss in ((IEnumerable<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>)value))
                {
                    DiagnosticAddresss.Add(item_DiagnosticAddresss);
                }
                return true;
            }
            if (propertyName == "DiagnosticExtractRef")
            {
                // The reference is owned by this element and has no setter, so setting it by name
                // always throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwareClusterDiagnosticDeploymentProps.DiagnosticExtractRef' is readonly.");
            }
            if (propertyName == "ExternalAuthentications")
            {
                // Replaces the whole contents, like DiagnosticAddresss, this time with
                // authentication identifications.
                ExternalAuthentications.Clear();
                foreach (IDiagnosticExternalAuthenticationIdentification item_ExternalAuthentications in ((IEnumerable<IDiagnosticExternalAuthenticationIdentification>)value))
                {
                    ExternalAuthentications.Add(item_ExternalAuthentications);
                }
                return true;
            }
            if (propertyName == "MaxConversations")
            {
                // Goes through the validating setter. A value that is not a string becomes null,
                // which leaves MAX-CONVERSATIONS out of the XML output.
                MaxConversations = value as string;
                return true;
            }
            if (propertyName == "PowerDownTime")
            {
                PowerDownTime = value as string;
                return true;
            }
            if (propertyName == "ValidationConfiguration")
            {
                this.ValidationConfiguration = value as IDiagnosticServiceValidationConfiguration;
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion ITypeDescriptorProvider

        #region IAutosarObjectBase

        /// <summary>
        /// Deletes the specified child object of this AUTOSAR object
        /// if it exists.
        /// </summary>
        /// <param name="objectToBeDeleted">The specified AUTOSAR object.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is first asked to delete all of its own children and then flagged
            // as deleted, before it is unlinked here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference identity and unlinked by setting the
            // property to null.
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
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Collection children are matched with Contains after an as-cast. An object of another
            // type casts to null and moves on to the next check.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                // Goes through the setter, whose null branch skips re-parenting.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (DiagnosticAddresss.Contains(objectToBeDeleted as ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress)))
            {
                ((IAutosarObjectBase)DiagnosticAddresss).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ExternalAuthentications.Contains(objectToBeDeleted as IDiagnosticExternalAuthenticationIdentification)))
            {
                ((IAutosarObjectBase)ExternalAuthentications).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The last slot decides the outcome. A non-null object that matched nothing above and
            // is not the validation configuration raises ArgumentOutOfRangeException.
            if ((objectToBeDeleted == null) || (ValidationConfiguration == objectToBeDeleted))
            {
                ValidationConfiguration = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion IAutosarObjectBase

        #region IXmlFormat Members

        /// <summary>
        /// Write the AUTOSAR object to the given xml writer.
        /// </summary>
        /// <param name="xmlWriter">The given xml writer.</param>
        /// <exception cref="ArgumentNullException">the argument xmlWriter is not set to an instance of an object</exception>
        /// <exception cref="AutosarConverterException">Error within write operation</exception>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The own elements follow inside the same parent
            // element, in the order the reader expects.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // Child elements use the AUTOSAR namespace from XmlFormatHelpers. The child writes
                // only its content between the start and end tags written here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection is left out entirely instead of being written as an empty
            // wrapper.
            if (DiagnosticAddresss.Count > 0)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress> enumerator_DiagnosticAddresss = ((IEnumerable<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>)DiagnosticAddresss).GetEnumerator();
                bool endOfSequence_DiagnosticAddresss = !enumerator_DiagnosticAddresss.MoveNext();
                while (!endOfSequence_DiagnosticAddresss)
                {
                    // Each outer pass writes a run of DoIP, then SOVD, then UDS addresses, and
                    // repeats while items remain, so collection order is kept. Example with UDS,
                    // DoIP, UDS: pass one skips the DoIP and SOVD loops, writes the first UDS and
                    // moves on to DoIP. Pass two writes the DoIP item, skips SOVD, writes the last
                    // UDS and reaches the end.
                    endOfSequence_DiagnosticAddresss = true;
                    while ((enumerator_DiagnosticAddresss.Current as ISoftwareClusterDoipDiagnosticAddress != null)) 
                    {
                        // The element name written depends on the runtime interface of the item.
                        // The reader later uses that name to pick the matching AddNew method.
                        ISoftwareClusterDoipDiagnosticAddress el = (ISoftwareClusterDoipDiagnosticAddress) enumerator_DiagnosticAddresss.Current;
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        el.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        endOfSequence_DiagnosticAddresss = !enumerator_DiagnosticAddresss.MoveNext();                            
                    }
                    while ((enumerator_DiagnosticAddresss.Current as ISoftwareClusterSovdAddress != null)) 
                    {
                        ISoftwareClusterSovdAddress el = (ISoftwareClusterSovdAddress) enumerator_DiagnosticAddresss.Current;
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-SOVD-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        el.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        endOfSequence_DiagnosticAddresss = !enumerator_DiagnosticAddresss.MoveNext();                            
                    }
                    while ((enumerator_DiagnosticAddresss.Current as ISoftwareClusterUdsDiagnosticAddress != null)) 
                    {
                        ISoftwareClusterUdsDiagnosticAddress el = (ISoftwareClusterUdsDiagnosticAddress) enumerator_DiagnosticAddresss.Current;
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-UDS-DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                        el.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        endOfSequence_DiagnosticAddresss = !enumerator_DiagnosticAddresss.MoveNext();                            
                    }
                }

                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it has a target path, so an empty reference
            // created on demand is skipped.
            if (DiagnosticExtractRef != null && !String.IsNullOrEmpty(DiagnosticExtractRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EXTRACT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticExtractRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ExternalAuthentications.Count > 0)
            {
                xmlWriter.WriteStartElement("EXTERNAL-AUTHENTICATIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDiagnosticExternalAuthenticationIdentification> enumerator_ExternalAuthentications = ((IEnumerable<IDiagnosticExternalAuthenticationIdentification>)ExternalAuthentications).GetEnumerator();
                while ((enumerator_ExternalAuthentications.MoveNext()))
                {
                    // The cast is to the concrete class, so each item must be a
                    // DiagnosticExternalAuthenticationIdentification instance. Another
                    // implementation of the interface would raise InvalidCastException.
                    DiagnosticExternalAuthenticationIdentification el = (DiagnosticExternalAuthenticationIdentification)enumerator_ExternalAuthentications.Current;
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // The field's null test, not whether the text is empty, decides output. An empty
            // string still yields an empty MAX-CONVERSATIONS element, while null leaves it out.
            if (_maxConversations != null)
            {
                xmlWriter.WriteStartElement("MAX-CONVERSATIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxConversations);
                xmlWriter.WriteEndElement();
            }
            if (_powerDownTime != null)
            {
                xmlWriter.WriteStartElement("POWER-DOWN-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PowerDownTime);
                xmlWriter.WriteEndElement();
            }
            if (this.ValidationConfiguration != null)
            {
                xmlWriter.WriteStartElement("VALIDATION-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                this.ValidationConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads all XML elements and attributes needed to setup the AUTOSAR object 
        /// </summary>
        /// <param name="xmlReader">The given xml reader.</param>
        /// <exception cref="ArgumentNullException">the argument xmlReader is not set to an instance of an object</exception>
        /// <exception cref="AutosarConverterException">Error within write operation</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {

            // The checks below start from whatever node the base reader leaves current.
            base.ReadElementsFromXml(xmlReader);
            // The nested checks accept each own element at most once, and only in this order:
            // VARIATION-POINT, DIAGNOSTIC-ADDRESSS, DIAGNOSTIC-EXTRACT-REF,
            // EXTERNAL-AUTHENTICATIONS, MAX-CONVERSATIONS, POWER-DOWN-TIME,
            // VALIDATION-CONFIGURATION. Every one is optional. An element out of this order is not
            // consumed here and is still current when the method returns.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // CreateVariationPoint already stores and parents the new object. The child
                    // then reads its own content, and Read advances the reader.
                    this.VariationPoint = CreateVariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();

                }
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == "DIAGNOSTIC-ADDRESSS")
                    {
                        // An empty wrapper such as <DIAGNOSTIC-ADDRESSS/> has no content to loop
                        // over. In both cases the Read after this block moves past the wrapper.
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            // The loop ends only at the matching end tag. Every other node goes to
                            // HandleUnexpectedXmlNode, which must advance the reader or throw for
                            // the loop to finish.
                            while (true)
                            {
                                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS"))
                                {
                                    // Each known element name appends a new item of the matching
                                    // address kind to the collection and lets it read itself.
                                    DiagnosticAddresss.AddNewSoftwareClusterDoipDiagnosticAddress().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CLUSTER-SOVD-ADDRESS"))
                                {
                                    DiagnosticAddresss.AddNewSoftwareClusterSovdAddress().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CLUSTER-UDS-DIAGNOSTIC-ADDRESS"))
                                {
                                    DiagnosticAddresss.AddNewSoftwareClusterUdsDiagnosticAddress().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-ADDRESSS")
                                {
                                    break;
                                }
                                else
                                {
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-ADDRESSS");
                                }
                            }
                        }
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName == "DIAGNOSTIC-EXTRACT-REF")
                        {
                            // The reference created on demand is filled in place, since the
                            // property has no setter.
                            DiagnosticExtractRef.ReadFromXml(xmlReader);
                            xmlReader.Read();

                        }
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.LocalName == "EXTERNAL-AUTHENTICATIONS")
                            {
                                if (!xmlReader.IsEmptyElement)
                                {
                                    xmlReader.Read();
                                    while (true)
                                    {
                                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-EXTERNAL-AUTHENTICATION-IDENTIFICATION"))
                                        {
                                            // AddNew creates and appends the item before the item
                                            // reads its content.
                                            ExternalAuthentications.AddNew().ReadFromXml(xmlReader);
                                            xmlReader.Read();
                                        }
                                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXTERNAL-AUTHENTICATIONS")
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXTERNAL-AUTHENTICATIONS");
                                        }
                                    }
                                }
                                xmlReader.Read();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "MAX-CONVERSATIONS")
                                {
                                    if (!xmlReader.IsEmptyElement)
                                    {
                                        xmlReader.Read();
                                        // After stepping inside the element, the current node is
                                        // passed to CheckTextNode. ReadContentAsString then reads
                                        // the text and stops at the end tag, which the Read below
                                        // skips.
                                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-CONVERSATIONS");
                                        // Assigning through the property runs the setter's check
                                        // on the text read from the file, so a failing value is
                                        // reported but still kept.
                                        MaxConversations = (String)xmlReader.ReadContentAsString();
                                    }
                                    xmlReader.Read();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlReader.LocalName == "POWER-DOWN-TIME")
                                    {
                                        if (!xmlReader.IsEmptyElement)
                                        {
                                            xmlReader.Read();
                                            XmlFormatUtilities.CheckTextNode(xmlReader, this, "POWER-DOWN-TIME");
                                            // Read and validated the same way as
                                            // MAX-CONVERSATIONS.
                                            PowerDownTime = (String)xmlReader.ReadContentAsString();
                                        }
                                        xmlReader.Read();
                                    }
                                    if (xmlReader.NodeType == XmlNodeType.Element)
                                    {
                                        if (xmlReader.LocalName == "VALIDATION-CONFIGURATION")
                                        {
                                            // As with the variation point, the create method
                                            // already assigns the property; the new object then
                                            // reads its own content.
                                            this.ValidationConfiguration = CreateValidationConfiguration();
                                            this.ValidationConfiguration.ReadFromXml(xmlReader);
                                            xmlReader.Read();

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        #endregion
    } 

}
