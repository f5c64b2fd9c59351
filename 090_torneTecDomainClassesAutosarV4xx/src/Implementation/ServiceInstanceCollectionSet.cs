/*
 * Models a set of service instances as one node of an object tree. The node can be searched by
 * short name, walked by a visitor, read and written through property names, have its children
 * deleted, and be written to and read from XML. The element class holds an optional variation
 * point and a child collection that is created on first use. The VariationPoint setter and the
 * collection's Add, Insert and indexer setter set the ParentElement of what they receive. XML
 * reading and writing first hand the common elements to the base class, then handle
 * VARIATION-POINT and SERVICE-INSTANCES in that fixed order, mapping four element names to four
 * service instance kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    

    #region Element Implementation
    /// <summary>
    /// Adds two members of its own, a variation point and the service instances, to the members it
    /// reaches through its base: short name fragments, long name, description, admin data,
    /// introduction and annotations. Lookup, visiting, deletion and the property accessors all
    /// handle both groups.
    /// </summary>
    public class ServiceInstanceCollectionSet
        : AutosarIdentifiableObject
        , IServiceInstanceCollectionSet
    {
        #region Members
		#region VariationPoint
        /// <summary>
        /// Null means no variation point is present. The property setter is the only place here
        /// that assigns it and sets its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
		#endregion // VariationPoint

        #region ServiceInstances
        /// <summary>
        /// Stays null until ServiceInstances is first read. Code in this class always goes through
        /// the property, so it never sees the null.
        /// </summary>
        private IServiceInstanceCollectionSet_ServiceInstancesCollection _serviceInstances;
        #endregion // ServiceInstances
        #endregion // Members

        #region Constructors
        /// <summary>
        /// All three constructors only forward to the base class, which deals with the parent or
        /// the short name.
        /// </summary>
        public ServiceInstanceCollectionSet() : base()
        {
        }

        public ServiceInstanceCollectionSet(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ServiceInstanceCollectionSet(string shortName) : base(shortName)
        {
        }
        #endregion // Constructors

        #region Properties
		
        
        /// <summary>Property VariationPoint, multiplicity 0..1.
        /// Description: Description for variability.
        /// </summary>
        public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// The field is replaced before the parent is set. Assigning null clears the member but
			// leaves the old variation point's ParentElement unchanged.
			set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IServiceInstanceCollectionSet_ServiceInstancesCollection ServiceInstances
        {
            // Creating the collection on demand means this getter never returns null, so callers
            // such as AcceptVisitor and WriteElementsAsXml can test Count without a null check.
            get
            {
                if (_serviceInstances == null)
                {
                    _serviceInstances = new ServiceInstanceCollectionSet_ServiceInstancesCollection(this);
                }
                return _serviceInstances;
            }
        }
        
		public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first match in a fixed order: service instances, then description, admin
            // data, introduction, annotations and finally the variation point. If a service
            // instance and an annotation child share the name "A", the service instance is
            // returned. Returns null when nothing matches.
            get
            {
                IAutosarReferrableObject result;
                result = ServiceInstances[shortName];
                if (result != null)
                {
                    return result;
                }

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is read without a null check here, as it is in AcceptVisitor and
                // DeleteChild.
                result = this.Annotations[shortName];
                if (result != null)
                    return result;

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }
        #endregion // Properties

        #region Methods
		
		/// <summary>
		/// Assigns through the property, so the new object's parent is set to this set. Any
		/// existing variation point is replaced, not kept.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it are skipped completely, not even reported
            // to the visitor.
            if (IsDeleted) return;
            // The visitor sees this node before its children, and at the depth it had on entry.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while the raised level is within MaxLevel. For example,
            // if CurrentLevel is 0 on entry and MaxLevel is 0, the increment makes it 1 and no
            // child is visited. Empty collections and null members are also skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstances.Count > 0)
                this.ServiceInstances.AcceptVisitor(visitor, "ServiceInstances");
			// Restoring the level after the children lets the caller visit the next sibling at the
			// same depth.
			visitor.CurrentLevel--;
        }
        #endregion // Methods
        #region TypeDescriptorSupport
        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built once on first access and then cached in the static field. It records the XSD
        /// element name, the base descriptor and the realized interfaces for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ServiceInstanceCollectionSet));
                    _typeDescriptor.XsdName = "SERVICE-INSTANCE-COLLECTION-SET";
                    _typeDescriptor.QualifiedName = "ServiceInstanceCollectionSet";
                    _typeDescriptor.Description = "Collection of ServiceInstances";
                    _typeDescriptor.RecommendedPackage = "ServiceInstanceCollectionSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceCollectionSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Only the two properties declared in this class are added. Inherited
					// properties are not listed here; BaseTypeDescriptor links to the base type's
					// descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IServiceInstanceCollectionSetHelper.TypeDescriptor.PropertyDescriptors["ServiceInstances"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
		/// <summary>
		/// The base class gets the first chance to resolve the name. Only names it does not know
		/// reach the switch below.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            switch(propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "ServiceInstances":
                    found = true;
                    return this.ServiceInstances;
            }
            // Unknown names end with found set to false and a null result, so a caller can tell a
            // missing property from a property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true as soon as the base class handled the name. Otherwise only the two
            // names below are accepted, and any other name returns false.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch(propertyName)
            {
                case "VariationPoint":
                    // Because of the as cast, a value of any other type sets the variation point
                    // to null.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "ServiceInstances":
                    // The existing items are removed before the new ones are added, so the given
                    // sequence replaces the list and does not extend it. Each added item gets its
                    // parent set by Add.
                    this.ServiceInstances.Clear();
                    foreach (IServiceInstanceCollectionSet_ServiceInstance serviceInstances in value as IEnumerable<IServiceInstanceCollectionSet_ServiceInstance>)
                        this.ServiceInstances.Add(serviceInstances);
                    return true;
            }
            return false;
        }
        #endregion // TypeDescriptor

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given object first has its own children deleted, by calling DeleteChild(null) on
            // it, and is flagged as deleted. Only then is the member holding it found.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Every branch follows the same rule. A null argument clears the member and falls
            // through to the next one, while a non-null argument affects only the member that
            // holds it and then returns.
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
                if (objectToBeDeleted != null) return;
            }
            // This branch returns in both cases, so the exception is reached only when a non-null
            // object was found in none of the members.
            if (objectToBeDeleted == null || this.ServiceInstances.Contains(objectToBeDeleted as IServiceInstanceCollectionSet_ServiceInstance))
            {
                this.ServiceInstances.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // TypeDescriptorSupport
        #region XmlSupport

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The common elements are written first. ReadElementsFromXml expects the same order:
            // base elements, then VARIATION-POINT, then SERVICE-INSTANCES.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no SERVICE-INSTANCES element at all, not an empty one.
            if (this.ServiceInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCES", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IServiceInstanceCollectionSet_ServiceInstance> enumerator = this.ServiceInstances.GetEnumerator();
                // Primes the enumerator. If the first MoveNext fails, the outer loop body never
                // runs.
                bool enumerationFinished = !enumerator.MoveNext();
                while (!enumerationFinished)
                {
                    // Each inner loop writes a run of consecutive items of one kind. For
                    // [Consumed, Provided, Consumed], the first pass writes the Consumed item,
                    // skips both DDS loops and writes the Provided item. The pass then repeats
                    // because MoveNext reset the flag, and the last Consumed item is written.
                    // Items keep their list order, and each is written under the first of the four
                    // type checks it matches.
                    enumerationFinished = true;
                    while (enumerator.Current is IConsumedServiceInstance)
                    {
                        IConsumedServiceInstance element = (IConsumedServiceInstance)enumerator.Current;
                        xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumerationFinished = !enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDdsCpConsumedServiceInstance)
                    {
                        IDdsCpConsumedServiceInstance element = (IDdsCpConsumedServiceInstance)enumerator.Current;
                        xmlWriter.WriteStartElement("DDS-CP-CONSUMED-SERVICE-INSTANCE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumerationFinished = !enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDdsCpProvidedServiceInstance)
                    {
                        IDdsCpProvidedServiceInstance element = (IDdsCpProvidedServiceInstance)enumerator.Current;
                        xmlWriter.WriteStartElement("DDS-CP-PROVIDED-SERVICE-INSTANCE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumerationFinished = !enumerator.MoveNext();
                    }
                    while (enumerator.Current is IProvidedServiceInstance)
                    {
                        IProvidedServiceInstance element = (IProvidedServiceInstance)enumerator.Current;
                        xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumerationFinished = !enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read the common elements, the reader is expected to sit on
            // the next optional child. Each child below is matched only if it appears in this
            // exact order.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property through its setter, so the
                // parent is set before reading starts.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node after the variation point's ReadFromXml returns,
                // before the next element name is tested.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SERVICE-INSTANCES")
            {
				// A self-closing SERVICE-INSTANCES element has no end tag, so the child loop must
				// be skipped or it would never find its break condition.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Leaves the loop only at the SERVICE-INSTANCES end tag. Each recognized child
					// element creates a new item of the matching kind, appended in document order,
					// and reads it in place.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCE")
						{
							ServiceInstances.AddNewConsumedServiceInstance().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "DDS-CP-CONSUMED-SERVICE-INSTANCE")
						{
							ServiceInstances.AddNewDdsCpConsumedServiceInstance().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "DDS-CP-PROVIDED-SERVICE-INSTANCE")
						{
							ServiceInstances.AddNewDdsCpProvidedServiceInstance().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCE")
						{
							ServiceInstances.AddNewProvidedServiceInstance().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
							xmlReader.LocalName == "SERVICE-INSTANCES")
						{
							break;
						}
						else
						{
							// Any other node, such as text or an element name not listed, is
							// passed to the shared handler with this object and the name of the
							// enclosing element.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCES");
						}
					}
				}
                // Moves past the end tag, or past the self-closing element when the loop was
                // skipped.
                xmlReader.Read();
            }
        }
        #endregion // XmlSupport
    }
    #endregion // Element Implementation


	#region Collection Implementation

    /// <summary>
    /// List of service instances that belong to one set. Adding or inserting through this class
    /// sets each item's ParentElement to the collection itself, not to the owning set.
    /// </summary>
    public class ServiceInstanceCollectionSet_ServiceInstancesCollection
        : AutosarObjectCollection<IServiceInstanceCollectionSet_ServiceInstance>
        , IServiceInstanceCollectionSet_ServiceInstancesCollection
    {
        #region Constructors
        public ServiceInstanceCollectionSet_ServiceInstancesCollection() : base()
        {
        }

        public ServiceInstanceCollectionSet_ServiceInstancesCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion // Constructors
        #region List<T> Implementation

        public new IServiceInstanceCollectionSet_ServiceInstance this[string shortName]
        {
            // Linear search that returns the first item whose ShortName equals the argument. With
            // duplicate names, later items are never returned. Returns null if nothing matches.
            get
            {
                foreach (IServiceInstanceCollectionSet_ServiceInstance item in (List<IServiceInstanceCollectionSet_ServiceInstance>)this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first item with a matching name, or removes it when the value is null.
            // If no item matches, a non-null value is appended and a null value does nothing.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((AutosarObjectCollection<IServiceInstanceCollectionSet_ServiceInstance>)this)[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            ((AutosarObjectCollection<IServiceInstanceCollectionSet_ServiceInstance>)this)[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        else
                        {
                            this.RemoveAt(i);
                            return;
                        }
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a new subcollection typed to TSub over this collection on each call, rather than
        /// a cached one.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IServiceInstanceCollectionSet_ServiceInstance
        {
            return new AutosarObjectChoiceSubcollection<TSub, IServiceInstanceCollectionSet_ServiceInstance>(this);
        }
        #endregion // List<T> Implementation

        #region Add New Factory
        /// <summary>
        /// Hides the plain list Add so that every item added this way gets its parent link set.
        /// </summary>
        public void Add(IServiceInstanceCollectionSet_ServiceInstance item)
        {
            ((List<IServiceInstanceCollectionSet_ServiceInstance>)this).Add(item);
            item.ParentElement = this;
        }
        
        public TT AddNew<TT>(string shortName = null) where TT: class, IServiceInstanceCollectionSet_ServiceInstance
        {
            // The short name goes to the factory and is set again after Add when it is not null. A
            // null name leaves whatever name the factory gave the object.
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }

        public IConsumedServiceInstance AddNewConsumedServiceInstance(string shortName = null)
        {
            // The four AddNew methods share one pattern: the factory creates an unnamed instance,
            // Add sets its parent, and then the short name is applied if one was given.
            // ReadElementsFromXml relies on these methods to create each child it parses.
            IConsumedServiceInstance result = V4xxMain.Factory.CreateConsumedServiceInstance();
            this.Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }
        
        public IDdsCpConsumedServiceInstance AddNewDdsCpConsumedServiceInstance(string shortName = null)
        {
            IDdsCpConsumedServiceInstance result = V4xxMain.Factory.CreateDdsCpConsumedServiceInstance();
            this.Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }
        
        public IDdsCpProvidedServiceInstance AddNewDdsCpProvidedServiceInstance(string shortName = null)
        {
            IDdsCpProvidedServiceInstance result = V4xxMain.Factory.CreateDdsCpProvidedServiceInstance();
            this.Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }
        
        public IProvidedServiceInstance AddNewProvidedServiceInstance(string shortName = null)
        {
            IProvidedServiceInstance result = V4xxMain.Factory.CreateProvidedServiceInstance();
            this.Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }
        #endregion // Add New Factory

        #region Insert Item Factory
        /// <summary>
        /// Like Add, this sets the inserted item's parent. The index rules are those of the
        /// underlying list.
        /// </summary>
        public void Insert(int index, IServiceInstanceCollectionSet_ServiceInstance item)
        {
            ((List<IServiceInstanceCollectionSet_ServiceInstance>)this).Insert(index, item);
            item.ParentElement = this;
        }
        #endregion // Insert Item Factory

        #region ISortableCollection implementation
        /// <summary>
        /// Explicit interface member, so it is reached only through ISortableCollection. It sorts
        /// the list in place with the default comparer of the item type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IServiceInstanceCollectionSet_ServiceInstance>)this).Sort();
        }
        #endregion // ISortableCollection implementation
    }
    #endregion // Collection Implementation
}
