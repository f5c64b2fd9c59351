namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // Disable the warning "Line xxx is longer than 120 characters",
    // sic: no i18n here.
#pragma warning disable 0013

    #region Using directives
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    #endregion


    /// <summary>
    /// <para>Client specific settings that are relevant for the configuration of SOME/IP Service-Discovery.</para>
    /// </summary>
    public class SomeipSdClientServiceInstanceConfig : AutosarIdentifiableObject, ISomeipSdClientServiceInstanceConfig
    {
        #region Private fields
        /// <summary>
        /// Holds the variation point owned by this object; the setter makes this object its parent,
        /// so the field and the child's ParentElement stay in step.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IInitialSdDelayConfig _initialFindBehavior;
        private System.String _priority;
        private System.String _serviceFindTimeToLive;
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SomeipSdClientServiceInstanceConfig()
            : base()
        {
        }

        /// <summary>
        /// Extended constructor.
        /// </summary>
        /// <param name="parent">The parent of this AUTOSAR object.</param>
        public SomeipSdClientServiceInstanceConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Extended constructor.
        /// </summary>
        /// <param name="shortName">The short name of this AUTOSAR object.</param>
        public SomeipSdClientServiceInstanceConfig(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// <para>This element defines if this element is a variation point.</para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
                // The child is re-parented after assignment; setting null clears the field but
                // leaves the old child's ParentElement pointing here.
                _variationPoint = value; 
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// <para>This element specifies the initial wait (delay) phase behavior of the find service.</para>
        /// </summary>
        public IInitialSdDelayConfig InitialFindBehavior
        {
            get { return _initialFindBehavior; }
            set 
            { 
                _initialFindBehavior = value; 
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// <para>Provides a prioritization to give this service instance preference over other equally named service instances.</para>
        /// </summary>
        public System.String Priority
        {
            get { return _priority; }
            set 
            { 
                // The check only reports through the validator and never throws, so an invalid
                // string such as "-1" or "abc" is still stored and later written to XML unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, 
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Priority", value)); 
                }

                // Assigned after validation on purpose: validation is advisory, and readers rely
                // on getting back exactly what was set, including null.
                _priority = value;
            }
        }

        /// <summary>
        /// <para>The lifetime of the find service entry.</para>
        /// </summary>
        public System.String ServiceFindTimeToLive
        {
            get { return _serviceFindTimeToLive; }
            set 
            { 
                // Same advisory rule as Priority: a failed positive-integer check submits a
                // pattern-constraint message but does not reject the value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, 
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServiceFindTimeToLive", value)); 
                }

                // The raw string is kept as given, so the unit and range of the time to live are
                // whatever the XML or caller supplied.
                _serviceFindTimeToLive = value;
            }
        }

        /// <summary>
        /// <para>Implements the indexer for the AUTOSAR object.</para>
        /// </summary>
        /// <param name="shortName">The short name of the AUTOSAR object.</param>
        /// <returns>The AUTOSAR object identified by its short name or null if no AUTOSAR object with the short name was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches children in a fixed order and returns the first match, so a short name
            // found in Desc shadows the same name deeper down.
            get 
            { 
                IAutosarReferrableObject obj;

                if (this.Desc != null)
                {
                  obj = ((IAutosarObject)this.Desc)[shortName];
                  if (obj != null) return obj;
                }
              
                if (this.AdminData != null)
                {
                    obj = ((IAutosarObject)this.AdminData)[shortName];
                    if (obj != null) return obj;
                }
              
                if (this.Introduction != null)
                {
                    obj = ((IAutosarObject)this.Introduction)[shortName];
                    if (obj != null) return obj;
                }
              
                // Annotations is queried without a null check, so it is expected to always be a
                // non-null collection.
                obj = Annotations[shortName];
                if (obj != null) return obj;
              
                if (this.VariationPoint != null)
                {
                    obj = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (obj != null) return obj;
                }
              

                // InitialFindBehavior is not searched, so short names inside it are not reachable
                // through this indexer.
                return null; 
            
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// <para>Creates a new AUTOSAR object representing a variation point.</para>
        /// </summary>
        /// <returns>The new individual.</returns>
        /// <seealso cref="VariationPoint"/>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter so the new object gets this instance as its parent;
            // any existing variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// <para>Creates a new AUTOSAR object representing a initial find behavior.</para>
        /// </summary>
        /// <returns>The new individual.</returns>
        /// <seealso cref="InitialFindBehavior"/>
        public IInitialSdDelayConfig CreateInitialFindBehavior()
        {
            // Replaces any current initial find behavior; the old object is dropped without being
            // marked deleted.
            InitialFindBehavior = V4xxMain.Factory.CreateInitialSdDelayConfig();
            return InitialFindBehavior;
        }

        /// <summary>
        /// <para>Implements the visitor pattern. Visits this object.</para>
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The current role, e.g. name of the property that holds the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped by visitors.
            if (this.IsDeleted)
                return;

            visitor.Visit(this as SomeipSdClientServiceInstanceConfig, role);

            // The level is raised once for all children and lowered at the end, so every child is
            // visited at depth one below this object and MaxLevel limits recursion depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            // Children are visited in the same order as they are written to XML, after the
            // inherited Identifiable members.
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && InitialFindBehavior != null) ((IAutosarObjectBase)InitialFindBehavior).AcceptVisitor(visitor, "InitialFindBehavior");
            // Must balance the increment above, otherwise sibling objects visited later would
            // appear one level deeper.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Public static properties
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// <para>Gets the type descriptor of the AUTOSAR object as a singleton.
        /// 
        /// This starts the initialization if it has not been performed yet, or returns the current instance directly.</para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Lazy initialization without locking; concurrent first access from two threads
                // may build two descriptors, with the last assignment winning.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdClientServiceInstanceConfig));
                    _typeDescriptor.XsdName= "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG";
                    _typeDescriptor.QualifiedName= "SomeipSdClientServiceInstanceConfig";
                    _typeDescriptor.Description = @"Client specific settings that are relevant for the configuration of SOME/IP Service-Discovery.";
                    _typeDescriptor.RecommendedPackage = "SomeipSdTimingConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers, so names here
                    // must match the keys used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["InitialFindBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["ServiceFindTimeToLive"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// <para>Gets the type descriptor of the AUTOSAR object.</para>
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// <para>Gets the value of a property.</para> 
        /// </summary>
        /// <param name="propertyName">The name of the property to be gotten.</param>
        /// <param name="found">true if the property was found; otherwise false.</param>
        /// <returns>The current value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties take precedence; a name handled by the base class never reaches
            // the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "InitialFindBehavior":
                    found = true;
                    return InitialFindBehavior;
                case "Priority":
                    found = true;
                    return Priority;
                case "ServiceFindTimeToLive":
                    found = true;
                    return ServiceFindTimeToLive;
            }

            // Reset explicitly because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// <para>Sets the value of a property.</para> 
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>true if the property was set successfully; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "VariationPoint":
                    // A value of the wrong type becomes null through "as" and still returns true,
                    // which clears the property instead of reporting failure.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "InitialFindBehavior":
                    InitialFindBehavior = value as IInitialSdDelayConfig;
                    return true;
                case "Priority":
                    Priority = value as System.String;
                    return true;
                case "ServiceFindTimeToLive":
                    ServiceFindTimeToLive = value as System.String;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// <para>Deletes the child AUTOSAR object.</para>
        /// </summary>
        /// <param name="objectToBeDeleted">The AUTOSAR object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete all of its own children first, so deletion
                // is recursive before the child is flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || InitialFindBehavior == objectToBeDeleted)
            {
                InitialFindBehavior = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// <para>Outputs elements from the AUTOSAR object as XML.</para>
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements must come first, because the schema fixes element order and the reader
            // expects inherited elements before these.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (InitialFindBehavior != null)
            {
                xmlWriter.WriteStartElement("INITIAL-FIND-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)InitialFindBehavior).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Null values are omitted entirely, while an empty string still produces an empty
            // PRIORITY element.
            if (Priority != null)
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Priority);
                xmlWriter.WriteEndElement();
            }
            if (ServiceFindTimeToLive != null)
            {
                xmlWriter.WriteStartElement("SERVICE-FIND-TIME-TO-LIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ServiceFindTimeToLive);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <para>Sets elements of the AUTOSAR object from the XML.</para>
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is order-sensitive: each element is matched only if the reader currently
            // sits on it, so elements out of schema order are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the extra assignment is the
                // same object.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the child element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-FIND-BEHAVIOR")
            {
                InitialFindBehavior = CreateInitialFindBehavior();
                ((IXmlFormat)InitialFindBehavior).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
            {
                // An empty element leaves Priority unchanged, for example null rather than an
                // empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reports an error when the content is not a text node before the content is
                    // read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
                    Priority = xmlReader.ReadContentAsString();
                }
                // Consumes the end tag, or the empty element itself when there was no content.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-FIND-TIME-TO-LIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-FIND-TIME-TO-LIVE");
                    ServiceFindTimeToLive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
