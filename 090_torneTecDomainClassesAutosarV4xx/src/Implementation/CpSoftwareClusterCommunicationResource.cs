/*
 * Models one communication resource of a CP software cluster as an identifiable AUTOSAR element.
 * It holds a lazily created dependency collection, two string attributes checked against
 * positive-integer and boolean facets, and two property objects. The single
 * CommunicationResourceProps slot backs two typed views, ClientServerOperationComProps and
 * DataComProps, which read it with a cast and write it through the same setter; ComProps is a
 * separate slot. Setters attach each new child by setting its ParentElement. The visitor walk,
 * name-based get and set, DeleteChild, and XML writing and reading all handle the properties in
 * the same order. The XML reader expects this class's elements in the order the writer emits them,
 * after the base class has handled its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// CpSoftwareClusterCommunicationResource
    /// <para>
    ///  Represents a single resource required or provided by a CP Software Cluster which relates to the port based communication on VFB level.
    /// </para>
    /// </summary>
    public class CpSoftwareClusterCommunicationResource : AutosarIdentifiableObject, ICpSoftwareClusterCommunicationResource
    {
        /// <summary>
        /// Stays null until DependentResources is first read; the getter is the only place that
        /// assigns it.
        /// </summary>
        private IRoleBasedResourceDependencyCollection _dependentResources;
        /// <summary>
        /// Kept as text even when it fails the positive-integer check; null means unset, and the
        /// element is then left out of the XML.
        /// </summary>
        private string _globalResourceId;
        /// <summary>
        /// Kept as text even when it fails the boolean check; null means unset, and the element is
        /// then left out of the XML.
        /// </summary>
        private string _isMandatory;
        /// <summary>
        /// Independent of _communicationResourceProps: a DataComProps stored here is not visible
        /// through the DataComProps property, which reads the other slot.
        /// </summary>
        private IDataComProps _comProps;
        /// <summary>
        /// Shared backing slot for both typed views, so it holds at most one
        /// ClientServerOperationComProps or DataComProps at a time.
        /// </summary>
        private ICpSoftwareClusterCommunicationResource_CommunicationResourceProps _communicationResourceProps;
        /// <summary>
        /// Static, so one descriptor is shared by all instances once TypeDescriptor has built it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Create an instance of CpSoftwareClusterCommunicationResource.
        /// </summary>
        public CpSoftwareClusterCommunicationResource()
        {
        }

        /// <summary>
        /// Create an instance of CpSoftwareClusterCommunicationResource inside a parent element.
        /// </summary>
        /// <param name="parent">
        /// The parent object.
        /// </param>
        public CpSoftwareClusterCommunicationResource(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Create an instance of CpSoftwareClusterCommunicationResource.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object.
        /// </param>
        public CpSoftwareClusterCommunicationResource(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// This is the collection property of DependentResources.
        /// </summary>
        /// <value>A collection of resource dependency that are consisting of a relative role path and a resource</value>
        public IRoleBasedResourceDependencyCollection DependentResources
        {
            get
            {
                // Any read creates the collection, including the Count checks in AcceptVisitor and
                // WriteElementsAsXml, so callers never see null here.
                if (_dependentResources == null)
                {
                    // The collection is constructed with this instance as its owner argument.
                    _dependentResources = new RoleBasedResourceDependencyCollection(this);
                }

                return _dependentResources;
            }
        }

        /// <summary>
        /// This is the property GlobalResourceId of the Attribute type xs:positiveInteger
        /// </summary>
        public string GlobalResourceId
        {
            get
            {
                return _globalResourceId;
            }

            set
            {
                // A failed check only submits a pattern-constraint message to the validator. The
                // value is still stored below, so invalid text is kept and written back to XML
                // unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "GlobalResourceId", value, null));
                }

                _globalResourceId = value;
            }
        }

        /// <summary>
        /// This is the property IsMandatory of the Attribute type xs:boolean
        /// </summary>
        public string IsMandatory
        {
            get
            {
                return _isMandatory;
            }

            set
            {
                // Same report-then-store rule as GlobalResourceId, here checked against xs:boolean
                // facets.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IsMandatory", value, null));
                }

                _isMandatory = value;
            }
        }

        /// <summary>
        /// DataComProps
        /// <para>
        /// Data communication protocol details for an Autosar software component.
        /// </para>
        /// </summary>
        public IDataComProps ComProps
        {
            get
            {
                return _comProps;
            }

            set
            {
                // Setting null only empties the slot; the object previously held is not modified.
                _comProps = value;

                if (value != null)
                {
                    // Attaches the new child to this element, so the containment tree matches what
                    // the slot holds.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// ClientServerOperationComProps or DataComProps
        /// <para>
        /// Abstract element for communication resource properties.
        /// </para>
        /// </summary>
        public ICpSoftwareClusterCommunicationResource_CommunicationResourceProps CommunicationResourceProps
        {
            get
            {
                return _communicationResourceProps;
            }

            set
            {
                // Both typed setters end up here, so assigning ClientServerOperationComProps
                // replaces an existing DataComProps and vice versa.
                _communicationResourceProps = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// ClientServerOperationComProps
        /// <para>
        /// Resource for a Client/Server operation which is typically a function call within an AUTOSAR
        /// Software-Component.
        /// </para>
        /// </summary>
        public IClientServerOperationComProps ClientServerOperationComProps
        {
            get
            {
                // The cast yields null when the slot holds the other kind; for example, after
                // DataComProps is set to x, this getter returns null.
                return this.CommunicationResourceProps as IClientServerOperationComProps;
            }

            set
            {
                // Assigning null here empties the shared slot even if it currently holds a
                // DataComProps.
                this.CommunicationResourceProps = value;
            }
        }

        /// <summary>
        /// DataComProps
        /// <para>
        /// Resource for a sender receiver communication. Note that while currently only sender receiver
        /// communication is supported, there may be need for different types of data resources in the future.
        /// </para>
        /// </summary>
        public IDataComProps DataComProps
        {
            get
            {
                // The cast yields null when the slot holds a ClientServerOperationComProps.
                return this.CommunicationResourceProps as IDataComProps;
            }

            set
            {
                // Assigning null here empties the shared slot even if it currently holds a
                // ClientServerOperationComProps.
                this.CommunicationResourceProps = value;
            }
        }

        /// <summary>
        /// Gets the addressed child object by its SHORT-NAME.
        /// </summary>
        /// <param name="shortName">SHORT-NAME of possible child object.</param>
        /// <returns>Child object with addressed SHORT-NAME if found, otherwise <c>null</c> (Nothing/nullptr).</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, then Annotations, and the first non-null
                // hit wins. DependentResources, ComProps and CommunicationResourceProps are not
                // searched.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;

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

                // Annotations is indexed without a null check, just as AcceptVisitor and
                // DeleteChild use it directly.
                result = this.Annotations[shortName];

                if (result != null)
                {
                    return result;
                }

                // Reached only when none of the four containers knows the name.
                return null;
            }
        }

        /// <summary>
        /// Create a new instance of IDataComProps and assign it to ComProps.
        /// </summary>
        /// <returns>A new instance of IDataComProps.</returns>
        public IDataComProps CreateComProps()
        {
            // Goes through the ComProps setter, so any existing ComProps is replaced and the new
            // object gets this as its ParentElement before it is returned.
            this.ComProps = V4xxMain.Factory.CreateDataComProps();
            return this.ComProps;
        }

        /// <summary>
        /// Create a new instance of IClientServerOperationComProps and assign it to CommunicationResourceProps.
        /// </summary>
        /// <returns>A new instance of IClientServerOperationComProps.</returns>
        public IClientServerOperationComProps CreateCommunicationResourcePropsAsClientServerOperationComProps()
        {
            // Going through the shared setter replaces any DataComProps already in the slot.
            IClientServerOperationComProps communicationResourceProps = V4xxMain.Factory.CreateClientServerOperationComProps();
            this.CommunicationResourceProps = communicationResourceProps;

            return communicationResourceProps;
        }

        /// <summary>
        /// Create a new instance of IDataComProps and assign it to CommunicationResourceProps.
        /// </summary>
        /// <returns>A new instance of IDataComProps.</returns>
        public IDataComProps CreateCommunicationResourcePropsAsDataComProps()
        {
            // Going through the shared setter replaces any ClientServerOperationComProps already
            // in the slot.
            IDataComProps communicationResourceProps = V4xxMain.Factory.CreateDataComProps();
            this.CommunicationResourceProps = communicationResourceProps;

            return communicationResourceProps;
        }

        /// <summary>
        /// Accepts visitor to walk in the containment tree.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">Role of this object for the visitor.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its whole subtree, and nothing is reported
            // to the visitor.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are tried and re-checked before each one.
            // For example, with CurrentLevel 2 and MaxLevel 2, it becomes 3, every child is
            // skipped, and only this element is visited.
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

            // Reading Count creates an empty collection if none exists yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DependentResources.Count > 0)
            {
                this.DependentResources.AcceptVisitor(visitor, "DependentResources");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ComProps != null)
            {
                this.ComProps.AcceptVisitor(visitor, "ComProps");
            }

            // Visited separately from ComProps under its own role name, even when both slots hold
            // DataComProps objects.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationResourceProps != null)
            {
                this.CommunicationResourceProps.AcceptVisitor(visitor, "CommunicationResourceProps");
            }

            // Restores the level raised above, so the caller's next sibling is compared at the
            // correct depth; the two steps must stay paired.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the associated type descriptor that contains the meta data.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built on the first call and reused by every later call on any instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterCommunicationResource));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterCommunicationResource";
                    _typeDescriptor.Description = "Represents a single resource required or provided by a CP Software Cluster which relates to the port based communication on VFB level.";
                    // Chains to the base descriptor, so inherited properties are found through
                    // AutosarIdentifiableObject rather than listed here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The five property descriptors are reused from the interface helper
                    // descriptors, not created here. The first three come from the resource helper
                    // and the last two from the communication-resource helper.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["DependentResources"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["GlobalResourceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["IsMandatory"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceHelper.TypeDescriptor.PropertyDescriptors["ComProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourceHelper.TypeDescriptor.PropertyDescriptors["CommunicationResourceProps"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the associated type descriptor that contains the meta data.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so overrides in the hierarchy
            // resolve to this class's metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If <c>true</c>, a property with the passed name was found.</param>
        /// <returns>The value of the property.</returns>
#pragma warning disable S3776 // Cyclomatic complexity
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence; this class's names are tried only when the
            // base reports no match.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            if (propertyName == "DependentResources")
            {
                found = true;
                // Returns the live collection, not a copy, and creates it if needed.
                return this.DependentResources;
            }

            if (propertyName == "GlobalResourceId")
            {
                found = true;
                return this.GlobalResourceId;
            }

            if (propertyName == "IsMandatory")
            {
                found = true;
                return this.IsMandatory;
            }

            if (propertyName == "ComProps")
            {
                found = true;
                return this.ComProps;
            }

            if (propertyName == "CommunicationResourceProps")
            {
                found = true;
                return this.CommunicationResourceProps;
            }

            // Resets found, so an unknown name yields null with found false.
            found = false;
            return null;
        }
#pragma warning restore S3776 // Cyclomatic complexity

        /// <summary>
        /// Sets an values as property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns><c>True</c> if the passed property was found, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance at the name, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DependentResources")
            {
                // The value must be an enumerable of IRoleBasedResourceDependency. The collection
                // is emptied first, then the items are copied in order.
                this.DependentResources.Clear();
                foreach (torneTec.DomainClasses.Autosar.V4xx.IRoleBasedResourceDependency item in value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IRoleBasedResourceDependency>)
                {
                    this.DependentResources.Add(item);
                }

                return true;
            }

            if (propertyName == "GlobalResourceId")
            {
                // A non-string value becomes null through the cast and is still passed to the
                // validating setter.
                this.GlobalResourceId = value as string;
                return true;
            }

            if (propertyName == "IsMandatory")
            {
                this.IsMandatory = value as string;
                return true;
            }

            if (propertyName == "ComProps")
            {
                // A value of another type becomes null and empties the slot, yet the name still
                // counts as found.
                this.ComProps = value as torneTec.DomainClasses.Autosar.V4xx.IDataComProps;
                return true;
            }

            if (propertyName == "CommunicationResourceProps")
            {
                this.CommunicationResourceProps = value as torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterCommunicationResource_CommunicationResourceProps;
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Deletes the child object from its parent object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Deletion is recursive: DeleteChild(null) on the child clears all of its own
            // children, then the child is marked deleted so visitors skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, deletion stops at the first slot that held it.
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.DependentResources.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IRoleBasedResourceDependency)))
            {
                this.DependentResources.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // ComProps and the slots above are matched by reference equality.
            if ((objectToBeDeleted == null) || (this.ComProps == objectToBeDeleted))
            {
                this.ComProps = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.CommunicationResourceProps == objectToBeDeleted))
            {
                this.CommunicationResourceProps = null;
                // The last branch returns for both a null argument and a match, so only a foreign
                // object reaches the throw.
                return;
            }

            // By this point the foreign object has already had its children cleared and has been
            // marked deleted by the first block.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all elements to the given XML writer as the content of the base xml element.
        /// Also every derived class should write its owned attributes and child elements first.
        /// The base version should be called in the end, to close the open xml element.
        /// </summary>
        /// <param name="xmlWriter">The XML writer for write.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then this class's elements in the order
            // ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.DependentResources.Count > 0)
            {
                xmlWriter.WriteStartElement("DEPENDENT-RESOURCES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete RoleBasedResourceDependency class,
                // so every item in the collection must be that class.
                foreach (RoleBasedResourceDependency item in ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IRoleBasedResourceDependency>)this.DependentResources))
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-RESOURCE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Tests the field for null; an empty string is still written, as an empty element.
            if (this._globalResourceId != null)
            {
                xmlWriter.WriteStartElement("GLOBAL-RESOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.GlobalResourceId);
                xmlWriter.WriteEndElement();
            }

            if (this._isMandatory != null)
            {
                xmlWriter.WriteStartElement("IS-MANDATORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsMandatory);
                xmlWriter.WriteEndElement();
            }

            // ComProps content goes directly inside COM-PROPS, with no inner type element, unlike
            // the choice slot below.
            if (this.ComProps != null)
            {
                xmlWriter.WriteStartElement("COM-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.ComProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.CommunicationResourceProps != null)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-RESOURCE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                // The inner element follows the concrete class. A ClientServerOperationComProps
                // gives COMMUNICATION-RESOURCE-PROPS wrapping CLIENT-SERVER-OPERATION-COM-PROPS;
                // any other implementation of the slot's interface gives an empty outer element.
                if (this.CommunicationResourceProps as ClientServerOperationComProps != null)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-COM-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    this.CommunicationResourceProps.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // A separate test, not an else; a concrete instance matches at most one of the two
                // classes.
                if (this.CommunicationResourceProps as DataComProps != null)
                {
                    xmlWriter.WriteStartElement("DATA-COM-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    this.CommunicationResourceProps.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

#pragma warning disable S3776
        /// <summary>
        ///  Reads the elements of this instance via the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader for read.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base leaves the reader on the next node. Each block below runs only if that node
            // is its element, so elements must arrive in write order; one out of order is not read
            // by these blocks.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEPENDENT-RESOURCES"))
            {
                // An empty DEPENDENT-RESOURCES has no end tag, so the loop is skipped and only the
                // Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ROLE-BASED-RESOURCE-DEPENDENCY"))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.DependentResources.AddNew()).ReadFromXml(xmlReader);
                            // After the new item has read itself, this moves on to the node the
                            // loop tests next.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "DEPENDENT-RESOURCES"))
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than an item or the closing tag goes to the handler,
                            // and the loop keeps going until the closing tag.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEPENDENT-RESOURCES");
                        }
                    }
                }

                // Moves past the closing tag, or past the empty element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "GLOBAL-RESOURCE-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The text is stored through the validating setter, so content that fails the
                    // facet check raises a validator message but is kept.
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "GLOBAL-RESOURCE-ID");
                    this.GlobalResourceId = xmlReader.ReadContentAsString();
                }

                // For an empty GLOBAL-RESOURCE-ID the property keeps its previous value; on a new
                // object that is null.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-MANDATORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-MANDATORY");
                    this.IsMandatory = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COM-PROPS"))
            {
                // A new DataComProps replaces any existing ComProps and reads its content from the
                // reader, which is positioned on COM-PROPS.
                this.ComProps = this.CreateComProps();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ComProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-RESOURCE-PROPS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The two choices are tested one after another. If both appeared,
                    // DATA-COM-PROPS would be read second and replace the client-server object in
                    // the shared slot.
                    if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-OPERATION-COM-PROPS"))
                    {
                        this.CommunicationResourceProps = this.CreateCommunicationResourcePropsAsClientServerOperationComProps();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.CommunicationResourceProps).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DATA-COM-PROPS"))
                    {
                        this.CommunicationResourceProps = this.CreateCommunicationResourcePropsAsDataComProps();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.CommunicationResourceProps).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the choice, the reader should be on the closing tag; anything else is
                    // passed once to the unexpected-node handler.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "COMMUNICATION-RESOURCE-PROPS"))
                    {
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-RESOURCE-PROPS");
                    }
                }

                // Moves past the closing tag, or past an empty COMMUNICATION-RESOURCE-PROPS.
                xmlReader.Read();
            }
        }
#pragma warning restore S3776
    }
}
