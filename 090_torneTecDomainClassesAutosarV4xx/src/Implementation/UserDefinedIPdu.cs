using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///UserDefinedIPdu allows to describe PDU-based communication over Complex Drivers. If a new BSW module is added above the PduR (e.g. a Diagnostic Service ) then this IPdu element shall be used to describe the communication.
    /// </summary>
    public class UserDefinedIPdu : AutosarIdentifiableObject, IUserDefinedIPdu
    {
        private IVariationPoint _variationPoint;

        private string _hasDynamicLength;


        private string _length;


        private string _metaDataLength;

        private IContainedIPduProps _containedIPduProps;

        private string _cddType;



        /// <summary>
        /// Setzt Standardwerte.
        /// </summary>
        public UserDefinedIPdu()
        {
            
        }

        /// <summary>
        /// Creates an object with a parent object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public UserDefinedIPdu(IAutosarObjectBase parent) : base(parent)
        {
        } 

        /// <summary>
        /// Creates an object with a short name.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        public UserDefinedIPdu(string shortName) : base(shortName)
        {
        }


        #region IHasVariationPoint Members


        /// <summary>
        ///The VariationPoint  controls the presence of an AUTOSAR model element based on variation point proxies, dependencies and references between variability elements. OPTIONAL if
        ///(a) the model element is a DEFAULT-VALUE, otherwise it is NOT ALLOWED.
        ///(b) the model element is describing an R4.0+ CompuMethod with CompuScales where the LOWER-LIMIT or UPPER-LIMIT come with definedin an R4.0+ conditions likethis
        ///<condition-by-formula>
        ///<formula> EcucIsDefined(dummyPath)  </formula>
        ///<else-limit>
        ///<lower-limit interval-type="OPEN">4711</lower-limit>
        ///<upper-limit interval-type="OPEN">4711</upper-limit>
        ///</else-limit>
        ///</condition-by-formula>
        /// </summary>
        public IVariationPoint VariationPoint
        {
			get
			{
				return _variationPoint;
			}
            set
            {
                _variationPoint = value;

                // Setting the value re-parents the new child to this object; the previous child
                // keeps its old ParentElement link.
                if (value != null)
                {
                    (value as IAutosarObjectBase).ParentElement = this;
                }

            }
        }   

        #endregion

        #region IPdu Members


        /// <summary>
        ///Indicates whether the length of the PDU is dynamic.
        /// </summary>
        public string HasDynamicLength
        {
			get
			{
				return _hasDynamicLength;
			}
            set
            {
                // Invalid values are not rejected; a pattern-constraint message is submitted and
                // the value is stored anyway, so readers of this property must tolerate
                // non-boolean text.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // pattern constraint failed event
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "HasDynamicLength", value));
                }
				
				_hasDynamicLength = value;
			}
        }


        /// <summary>
        ///The length of the PDU in byte.
        /// </summary>
        public string Length
        {
			get
			{
				return _length;
			}
            set
            {
                // Same report-and-keep rule as HasDynamicLength, using the unlimited-integer
                // facet.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    // pattern constraint failed event
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Length", value));
                }
				
				_length = value;
			}
        }


        /// <summary>
        ///Provides the reserved space for MetaData.
        ///Note: This is required for end-to-end calculation across the layer between PduR and Com.
        /// </summary>
        public string MetaDataLength
        {
			get
			{
				return _metaDataLength;
			}
            set
            {
                // Same report-and-keep rule, using the positive-integer facet.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // pattern constraint failed event
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MetaDataLength", value));
                }
				
				_metaDataLength = value;
			}
        }



        #endregion

        #region IIPdu Members


        /// <summary>
        ///Optional attribute to define additional I-PDU properties e.g. for the use in certain Communication Bus systems (e.g. FlexRay).
        /// </summary>
        public IContainedIPduProps ContainedIPduProps
        {
			get
			{
				return _containedIPduProps;
			}
            set
            {
                _containedIPduProps = value;

                // Same parenting rule as VariationPoint: only the new non-null value is
                // re-parented.
                if (value != null)
                {
                    (value as IAutosarObjectBase).ParentElement = this;
                }

            }
        }   

        #endregion

        #region IUserDefinedIPdu Members


        /// <summary>
        ///Specifies the cdd type of the cdd i pdu
        /// </summary>
        public string CddType
        {
			get
			{
				return _cddType;
			}
            set
            {
				
				_cddType = value;
			}
        }



        #endregion

        #region IAutosarObject Members

        

        /// <summary>
        ///Returns the referrable child object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Child lookup searches Desc, AdminData, Introduction, Annotations, then
                // VariationPoint, and returns the first hit; a duplicate short name deeper in this
                // order is hidden.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName] as IAutosarReferrableObject;

                    if (result != null)
                        return result;
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName] as IAutosarReferrableObject;

                    if (result != null)
                        return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName] as IAutosarReferrableObject;

                    if (result != null)
                        return result;
                }

                // Annotations has no null check, unlike the other members searched here.
                result = Annotations[shortName] as IAutosarReferrableObject;

                if (result != null)
                    return result;

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName] as IAutosarReferrableObject;

                    if (result != null)
                        return result;
                }

                return null;
            }
        }

        #endregion

        #region IUserDefinedIPdu Members


        /// <summary>
        ///Creates a new object of type VariationPoint 
        /// </summary>
        /// <returns>The created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        } 


        /// <summary>
        ///Creates a new object of type ContainedIPduProps 
        /// </summary>
        /// <returns>The created object.</returns>
        public IContainedIPduProps CreateContainedIPduProps()
        {
            // Creating replaces any existing ContainedIPduProps; the setter parents the new object
            // to this one.
            ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();

            return ContainedIPduProps;
        } 

        #endregion

		#region IAutosarObject members

		/// <summary>
        /// Invokes the Visit method of the visitor interface with this instance.</summary>
		/// <param name="visitor">Instance implementing the IVisitor interface.</param>
        /// <param name="role">Optional parameter passing the role information for accepted sub objects.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // A deleted object and its whole subtree are skipped by visitors.
		    if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

		    // The depth is raised before children are visited and lowered afterwards, so MaxLevel
		    // bounds how deep the traversal goes; each child re-checks the limit.
		    visitor.CurrentLevel++;

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
		        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContainedIPduProps != null)
                this.ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");

		    visitor.CurrentLevel--;

		}


		#endregion

		#region reflection

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
        /// Returns describing information for this domain class.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
                // Built lazily on first access and cached for the type; the initialization has no
                // locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (UserDefinedIPdu));
                    _typeDescriptor.XsdName = "USER-DEFINED-I-PDU";
					_typeDescriptor.QualifiedName = "UserDefinedIPdu";
					_typeDescriptor.Description = "UserDefinedIPdu allows to describe PDU-based communication over Complex Drivers. If a new BSW module is added above the PduR (e.g. a Diagnostic Service ) then this IPdu element shall be used to describe the communication.";
                    _typeDescriptor.RecommendedPackage = "Pdus";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedIPduHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers, so the names
                    // used here must match the strings in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUserDefinedIPduHelper.TypeDescriptor.PropertyDescriptors["CddType"]);
                }

                return _typeDescriptor;
            }
		}

		/// <summary>
        /// Returns describing information for this domain class.
        /// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
        /// API function used by the property adapter.
        /// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found"><b>True</b> if the property is found; otherwise, <b>false</b>.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; a name handled by the base class never reaches the
			// checks below.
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
				
			if (propertyName == "HasDynamicLength")
			{
				found = true;
				return HasDynamicLength;
			}
				
			if (propertyName == "Length")
			{
				found = true;
				return Length;
			}
				
			if (propertyName == "MetaDataLength")
			{
				found = true;
				return MetaDataLength;
			}
				
			if (propertyName == "ContainedIPduProps")
			{
				found = true;
				return ContainedIPduProps;
			}
				
			if (propertyName == "CddType")
			{
				found = true;
				return CddType;
			}

			found = false;

			return null;
		}

		/// <summary>
        /// API function used by the property adapter.
        /// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns><b>True</b> if the property has been set; otherwise, <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to set the property, so base names shadow any
			// same-named property here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The "as" casts turn a value of the wrong type into null, which clears the
				// property and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
				
			if (propertyName == "HasDynamicLength")
			{
				HasDynamicLength = value as string;
				return true;
			}
				
			if (propertyName == "Length")
			{
				Length = value as string;
				return true;
			}
				
			if (propertyName == "MetaDataLength")
			{
				MetaDataLength = value as string;
				return true;
			}
				
			if (propertyName == "ContainedIPduProps")
			{
				ContainedIPduProps = value as IContainedIPduProps;
				return true;
			}
				
			if (propertyName == "CddType")
			{
				CddType = value as string;
				return true;
			}

			return false;
		}

		#endregion
		#region internal base methods

		/// <summary>
        /// Removes child objects.
        /// </summary>
		/// <param name="objectToBeDeleted">The child object that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // Any non-null child is deleted recursively first: DeleteChild(null) on it clears its
            // own subtree, then it is marked deleted, before it is detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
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

            if (objectToBeDeleted == null || this.ContainedIPduProps == objectToBeDeleted)
            {
                this.ContainedIPduProps = null;
                return;
            }

			// Reached only for a non-null object that is none of the listed children; by then it
			// has already been marked deleted and its own children cleared.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Internal method to dump attribute and element members
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The inherited members are written first, matching the read order in
			// ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
				
			// Fields, not properties, decide presence: a null value omits the element entirely,
			// while an empty string writes an empty element.
			if (_hasDynamicLength != null)
			{
				xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HasDynamicLength); 
				xmlWriter.WriteEndElement();
			}
				
			if (_length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Length); 
				xmlWriter.WriteEndElement();
			}
				
			if (_metaDataLength != null)
			{
				xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MetaDataLength); 
				xmlWriter.WriteEndElement();
			}
				
            if (this.ContainedIPduProps != null)
            {
                xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                
                (ContainedIPduProps as IXmlFormat).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
				
			if (_cddType != null)
			{
				xmlWriter.WriteStartElement("CDD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CddType); 
				xmlWriter.WriteEndElement();
			}
				
		}

		/// <summary>
		/// Internal method to read attribute and element members
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

            // Child elements are read in a fixed order that must match the order
            // WriteElementsAsXml writes them; an element out of this order is not picked up here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning the result again is redundant, since CreateVariationPoint already sets
                // the property and its parent; the nested reader consumes the element content.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                // Moves past the end tag of the nested element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
			{
				// An empty element such as <LENGTH/> leaves the property unchanged; the single
				// Read below still steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Step from the start tag onto the text node, which CheckTextNode then
					// verifies before the content is taken.
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
					// Going through the property setter runs the boolean facet check, so a
					// malformed value is reported to the validator but still stored.
					HasDynamicLength = xmlReader.ReadContentAsString();
				}
				// Skips the end tag, or the empty element itself, so the reader rests on the next
				// sibling.
				xmlReader.Read();
			}
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					// The setter checks the unlimited-integer facet; failures are reported, not
					// rejected.
					Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
					// The setter checks the positive-integer facet, so a value of 0 is reported as
					// a pattern failure but kept.
					MetaDataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
			{
                ContainedIPduProps = CreateContainedIPduProps();
                (ContainedIPduProps as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
			}
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CDD-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CDD-TYPE");
					// CddType has no facet check, so any text is accepted.
					CddType = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
				
		}

		#endregion
    }
}
