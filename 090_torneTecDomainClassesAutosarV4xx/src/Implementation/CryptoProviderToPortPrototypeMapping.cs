using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  This meta-class represents the ability to define a mapping between a CryptoProvider
	///  on deployment level to a given PortPrototype that is typed by a CryptoProviderInterface.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Autosar.Foundation", "1.0.0 (torneTec)")]
	public partial class CryptoProviderToPortPrototypeMapping : AutosarIdentifiableObject, ICryptoProviderToPortPrototypeMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
	{
		#region Constructors and destructors ***************************************************
		/// <summary>
		/// Constructor for the CryptoProviderToPortPrototypeMapping class.
		/// </summary>
		public CryptoProviderToPortPrototypeMapping() 
			: base()
		{
		}
		
		/// <summary>
		/// Constructor for the CryptoProviderToPortPrototypeMapping class.
		/// </summary>
		public CryptoProviderToPortPrototypeMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Constructor for the CryptoProviderToPortPrototypeMapping class.
		/// </summary>
		public CryptoProviderToPortPrototypeMapping(string shortName) 
			: base(shortName)
		{
		}
		
		#endregion Constructors and destructors

		#region Fields

		private IVariationPoint _variationPoint = null;
		private ICryptoProviderObjectRef _cryptoProviderRef;
		private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref = null;
		private IProcessObjectRef _processRef;

		#endregion Fields

		#region Properties ***************************************************************
        /// <summary>
        /// Gets or sets the value of the VariationPoint property
        /// </summary>
        public IVariationPoint VariationPoint
        {
			get { return _variationPoint; }
			set { _variationPoint = value;
			      if (value != null)
			      {
			          ((IAutosarObjectBase)value).ParentElement = this;
			      }
			}
		}
		
        /// <summary>
        /// Gets the cryptoProviderRef that is being contained within the current object.
        /// </summary>
        public ICryptoProviderObjectRef CryptoProviderRef
        {
			get
            {
				if (_cryptoProviderRef == null)
				{
					_cryptoProviderRef = new CryptoProviderObjectRef(this);
				}
				return _cryptoProviderRef;
			}
		}
		
        /// <summary>
        /// Gets or sets the value of the PortPrototypeIref property
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
			get { return _portPrototypeIref; }
			set { _portPrototypeIref = value;
			      if (value != null)
			      {
			          ((IAutosarObjectBase)value).ParentElement = this;
			      }
			}
		}
		
        /// <summary>
        /// Gets the processRef that is being contained within the current object.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
			get
            {
				if (_processRef == null)
				{
					_processRef = new ProcessObjectRef(this);
				}
				return _processRef;
			}
		}
		

		/// <summary>
		/// Gets the child with the given name, or null if the child can't be found.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject res;
				if (this.Desc != null)
				{
					res = this.Desc[shortName];
					if (res != null)
					{
						return res;
					}
				}
				if (this.AdminData != null)
				{
					res = this.AdminData[shortName];
					if (res != null)
					{
						return res;
					}
				}
				if (this.Introduction != null)
				{
					res = this.Introduction[shortName];
					if (res != null)
					{
						return res;
					}
				}
				res = this.Annotations[shortName];
				if (res != null)
				{
					return res;
				}
				if (this.VariationPoint != null)
				{
					res = this.VariationPoint[shortName];
					if (res != null)
					{
						return res;
					}
				}
				return null;
			}
		}

		#region Auxiliary methods **************************************************************

		/// <summary>
		/// Creates an object of type IVariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creates an object of type IRPortPrototypeInExecutableInstanceRef.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
		{
			PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return PortPrototypeIref;
		}
		
		#endregion Auxiliary methods
		#endregion Properties

		#region Operations
		
		/// <summary>
		/// Allows for the implementation of the visitor pattern. Not useful for direct external use.
		/// </summary>
		/// <param name="visitor">Visitor for navigating the AUTOSAR object structure.</param>
        /// <param name="role">The objects 'role'.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.CryptoProviderRef != null)
				{
					((IAutosarObjectBase)this.CryptoProviderRef).AcceptVisitor(visitor, "CryptoProviderRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.PortPrototypeIref != null)
				{
					((IAutosarObjectBase)this.PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ProcessRef != null)
				{
					((IAutosarObjectBase)this.ProcessRef).AcceptVisitor(visitor, "ProcessRef");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion Operations
		
		#region Static type descriptor *********************************************************

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Static type descriptor for this type of object. This is useful to gain access to 
		/// rich metadata about this object like its feature descriptors.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Create the type descriptor for CryptoProviderToPortPrototypeMapping
					_typeDescriptor = new TypeDescriptor(typeof(CryptoProviderToPortPrototypeMapping));
					_typeDescriptor.XsdName = "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "CryptoProviderToPortPrototypeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a"
					    + " CryptoProvider on deployment level to a given PortPrototype that is typed by a"
					    + " CryptoProviderInterface.";
					_typeDescriptor.RecommendedPackage = "CryptoProviderToPortPrototypeMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add metadata for the interfaces realized by CryptoProviderToPortPrototypeMapping
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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

					// Add the metadata for the roles implemented by CryptoProviderToPortPrototypeMapping
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoProviderRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the features of this object.
		/// </summary>
        /// <returns>The type descriptor of this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion Static type descriptor

		#region GetPropertyValue / SetPropertyValue **************************************************************
        /// <summary>
        /// Gets a properties value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Search in the base classes
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }

            // Properties of this class.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "CryptoProviderRef")
            {
                found = true;
                return this.CryptoProviderRef;
            }
            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return this.PortPrototypeIref;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return this.ProcessRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a properties value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			// Search in the base classes
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Properties of this class.
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CryptoProviderRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoProviderToPortPrototypeMapping.CryptoProviderRef' is readonly.");
            }
            if (propertyName == "PortPrototypeIref")
            {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoProviderToPortPrototypeMapping.ProcessRef' is readonly.");
            }
            return false;
        }
        #endregion

        #region Fix/SetDefaultValues ***********************************************************

        #endregion Fix/SetDefaultValues

        #region DeleteChild ******************************************************************
        /// <summary>
        /// Internal method to remove the child objectToBeDeleted from the current object; if the
        /// child could not be found, the object hierarchy has become inconsistent and an 
        /// ArgumentOutOfRangeException is thrown.
        /// Also, if no child is passed the given parent will be deleted from the object structure.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be removed.</param>
        /// <devdoc>
        /// This method is an internal base method, that can be called externally. Usually, you should call 
        /// objectToBeDeleted.Delete().
        /// </devdoc>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
            {
                PortPrototypeIref = null;
            }
            else
            {
                // We should never get here, because the child entity could not be identified!
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region XML serialization **************************************************************
        /// <summary>
        /// Writes all elements of the current object as xml elements to the given XmlWriter.
        /// The XmlWriter is positioned inside the current element.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter into which the object should be written.</param>
        /// <devdoc>
        /// This implementation overrides the method in the base class in order to add an element
        /// for each property of the current class that represents either an xml element or an
        /// object reference.
        /// </devdoc>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter); // The elements of the base class have to come first!
			// VariationPoint
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.CryptoProviderRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.CryptoProviderRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CRYPTO-PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CryptoProviderRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.PortPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.ProcessRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.ProcessRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all xml elements from the given XmlReader into the current object.
        /// The XmlReader is positioned on the element that contains the element to be
        /// read.
        /// </summary>
        /// <param name="xmlReader">XmlReader that allows access to the xml data to be 
        /// read.</param>
        /// <devdoc>
        /// This implementation overrides the method in the base class in order to read
        /// the xml element for each property of the current class that represents either an 
        /// xml element or an object reference.
        /// </devdoc>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader); // The elements of the base class are coming first!
            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-PROVIDER-REF")
            {
                ((IXmlFormat)CryptoProviderRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
            {
                this.PortPrototypeIref = CreatePortPrototypeIref();
                ((IXmlFormat)this.PortPrototypeIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion XML serialization		
    }
}
