/*
 * Models a mapping from one provider reference, a list of requester references and one
 * service-resource reference, plus an optional variation point, on top of the identifiable base.
 * The three reference members are created lazily by their getters, so reading them never yields
 * null, and the visitor, property access, deletion and XML code all go through those getters. XML
 * is written and read in one fixed order: base elements, PROVIDER-REF, REQUESTER-REFS,
 * SERVICE-RESOURCE-REF, VARIATION-POINT. Type metadata is built once into a static descriptor
 * shared by every instance.
 */
using System.Collections.Generic;
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta class maps a service resource to CP Software Clusters. By this mapping its specified whether the Software Cluster has to provide or to require the resource.
	/// </summary>
	public class CpSoftwareClusterToResourceMapping : AutosarIdentifiableObject, ICpSoftwareClusterToResourceMapping
	{
		/// <summary>
		/// Backing fields for the lazily created references; each stays null until its getter first
		/// runs, and the getter then creates it with this object as parent.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerRef;
		private ICpSoftwareClusterObjectRefCollection _requesterRefs;
		private ICpSoftwareClusterServiceResourceObjectRef _serviceResourceRef;
		/// <summary>
		/// Unlike the references, the variation point is not created on read; it stays null until
		/// it is set or CreateVariationPoint is called.
		/// </summary>
		private IVariationPoint _variationPoint;

        /// <summary>
        /// Creates a new instance of <see cref="CpSoftwareClusterToResourceMapping"/>.
        /// </summary>
        public CpSoftwareClusterToResourceMapping()
            : base()
        {}
        
        /// <summary>
        /// Creates a new instance of <see cref="CpSoftwareClusterToResourceMapping"/>.
        /// </summary>
        public CpSoftwareClusterToResourceMapping(IAutosarObjectBase parent): base(parent)
        {}
        
        /// <summary>
        /// Creates a new instance of <see cref="CpSoftwareClusterToResourceMapping"/>.
        /// </summary>
        public CpSoftwareClusterToResourceMapping(string shortName): base(shortName)
        {}

		/// <summary>
		/// The first read creates an empty reference owned by this object, so a caller can fill it
		/// in place; the property has no setter.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderRef
		{
			get
			{
				if (_providerRef == null)
				{
					_providerRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerRef;
			}
		}

		/// <summary>
		/// Lazily creates an empty collection parented to this object, so Count and Add can be used
		/// without a null check.
		/// </summary>
		public ICpSoftwareClusterObjectRefCollection RequesterRefs
		{
			get
			{
				if (_requesterRefs == null)
				{
					_requesterRefs = new CpSoftwareClusterObjectRefCollection(this);
				}
				return _requesterRefs;
			}
		}

		public ICpSoftwareClusterServiceResourceObjectRef ServiceResourceRef
		{
			get
			{
				if (_serviceResourceRef == null)
				{
					_serviceResourceRef = new CpSoftwareClusterServiceResourceObjectRef(this);
				}
				return _serviceResourceRef;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The new value is stored and given this object as parent; a null value only
				// clears the field and leaves the old variation point's parent untouched.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks up a child by short name in a fixed order (Desc, AdminData, Introduction,
		/// Annotations, VariationPoint) and returns the first non-null hit, or null. For example,
		/// if Desc and an annotation both yield a match for "X", Desc's object is returned. The
		/// references are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				if (Desc != null)
				{
					autosarReferrableObject = ((IAutosarObject) Desc)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				
				if (this.AdminData != null)
				{
					autosarReferrableObject = ((IAutosarObject) this.AdminData)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				
				if (Introduction != null)
				{
					autosarReferrableObject = ((IAutosarObject) Introduction)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				
				// Annotations is read without a null check, unlike the members above.
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				
				if (this.VariationPoint != null)
				{
					autosarReferrableObject = ((IAutosarObject) this.VariationPoint)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Any current variation point is replaced by a new one from the factory; the property
			// setter sets its parent before it is returned.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (this.IsDeleted)
			{
				return;
			}
			
			visitor.Visit<CpSoftwareClusterToResourceMapping>(this, role);
			// The level is raised after this object is visited, so its children count one level
			// deeper. With CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1, every
			// guard fails, and only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Because the getter creates the reference on first read, this test always passes, and
			// the reference is created here if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderRef != null)
			{
				ProviderRef.AcceptVisitor(visitor, "ProviderRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterRefs.Count > 0)
			{
				this.RequesterRefs.AcceptVisitor(visitor, "RequesterRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceResourceRef != null)
			{
				ServiceResourceRef.AcceptVisitor(visitor, "ServiceResourceRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			
			// Restores the level so the caller's next sibling is visited at the same depth as this
			// object.
			visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Cached descriptor shared by all instances and filled on the first TypeDescriptor read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterToResourceMapping));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterToResourceMapping";
                    _typeDescriptor.Description = "This meta class maps a service resource to CP Software Clusters. By this mapping its specified whether the Software Cluster has to provide or to require the resource.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the helper interface descriptors
                    // instead of being built here.
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so inherited names resolve there. Only when it
			// reports not found are the four local names checked.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			
            if (propertyName == "ProviderRef")
            {
                found = true;
                return this.ProviderRef;
            }
			
            if (propertyName == "RequesterRefs")
            {
                found = true;
                // Returns the live collection, not a copy, so changes through the result affect
                // this object.
                return this.RequesterRefs;
            }
			
            if (propertyName == "ServiceResourceRef")
            {
                found = true;
                return this.ServiceResourceRef;
            }
			
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
			
			// An unknown name yields null with found set to false, so a caller can tell it apart
			// from a known property whose value is null.
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles inherited names first. A false result means no property with
			// that name was set.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
            if (propertyName == "ProviderRef")
            {
                // The single references cannot be replaced through this path; their contents must
                // be changed on the object the getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterToResourceMapping.ProviderRef' is readonly.");
            }
			
            if (propertyName == "RequesterRefs")
            {
                // The list is cleared first, so the items in value replace the current requesters
                // rather than being appended to them.
                this.RequesterRefs.Clear();
                foreach (ICpSoftwareClusterObjectRef item in (value as IEnumerable<ICpSoftwareClusterObjectRef>))
			    {
			        this.RequesterRefs.Add(item);
			    }
                return true;
            }
			
            if (propertyName == "ServiceResourceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterToResourceMapping.ServiceResourceRef' is readonly.");
            }
			
            if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null after the cast, which clears
				// the variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			
			return false;
		}


        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object is first emptied recursively and flagged as deleted, and only then is
				// the member that holds it looked up.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
            // With a null argument every branch runs in turn and none returns early, so all
            // removable children are cleared. With a non-null argument, the first member that
            // holds the object removes it and the method returns.
            if (objectToBeDeleted == null ||  this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
			
            // The provider and service-resource references have no branch in this chain, so they
            // are neither cleared by a null argument nor removable one by one.
            if (objectToBeDeleted == null || this.RequesterRefs.Contains(objectToBeDeleted as ICpSoftwareClusterObjectRef))
            {
                this.RequesterRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // In the null case this is the last branch, and it returns, so the exception below
                // is reached only for an object that none of the members hold.
                this.VariationPoint = null;
                return;
            }
			
			// Reached only when the object belongs to none of the removable children; the provider
			// and service-resource references cannot be removed here. The object has already been
			// flagged IsDeleted by then.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements come first, which keeps the sequence that ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml(xmlWriter);
            // The getter always creates a reference, so an unset reference is recognised by its
            // empty TargetPath and no element is written for it.
            if (ProviderRef != null && !string.IsNullOrEmpty(ProviderRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProviderRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
          
            // The REQUESTER-REFS wrapper is written only when at least one requester exists, and
            // each item gets its own REQUESTER-REF element.
            if (this.RequesterRefs.Count > 0)
            {
				xmlWriter.WriteStartElement("REQUESTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICpSoftwareClusterObjectRef item in this.RequesterRefs)
                {
					xmlWriter.WriteStartElement("REQUESTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
                }
				xmlWriter.WriteEndElement();
            }
          
            if (ServiceResourceRef != null && !string.IsNullOrEmpty(ServiceResourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				ServiceResourceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
          
            if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
          
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base read, the reader is expected to sit on the next child element. Each
            // optional element below is read only if it is the current node, so an element that
            // comes out of the written order is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-REF")
            {
                ProviderRef.ReadFromXml(xmlReader);
                // Advances past the element whose content was just read, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-REFS")
            {
                // An empty <REQUESTER-REFS/> has no separate end tag, so the inner loop is
                // skipped. In both cases the Read after the block moves past the element or its
                // end tag.
                if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    while (true)
					{				
			            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-REF")
			            {
			                // AddNew appends an empty reference to the collection, which then
			                // reads its target from the current REQUESTER-REF element.
			                RequesterRefs.AddNew().ReadFromXml(xmlReader);
			                xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUESTER-REFS")
			            {
			                break;
			            }
			            else
			            {
			                // Any other node inside the wrapper is passed to the shared handler
			                // together with the wrapper name.
			                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTER-REFS");
			            }
					}
				}
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-RESOURCE-REF")
            {
                ServiceResourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new object, so this
                // assignment sets the same value again before its content is read.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
          
        }
	}
}
