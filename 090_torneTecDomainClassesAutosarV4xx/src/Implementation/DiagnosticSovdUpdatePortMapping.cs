/*
 * Models one mapping element in an AUTOSAR-style object tree. It owns an optional variation point,
 * an optional port-prototype instance reference and four reference objects that are created on
 * first read. The same private fields back several paths: name-based property access for generic
 * tools, a depth-limited visitor walk, child deletion, and XML reading and writing. Inherited data
 * is always handled first by the base class and then this class's own children follow in one fixed
 * order. ReadElementsFromXml expects child elements in the same order in which WriteElementsAsXml
 * emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System.Xml;

	public class DiagnosticSovdUpdatePortMapping : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdatePortMapping, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSwMapping, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		#region Member Variables

		/// <summary>
		/// Optional child; stays null until assigned through the property, CreateVariationPoint or
		/// XML reading.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
        /// <summary>
        /// The four reference fields below start null and are filled lazily by their getters, so
        /// code outside the getters must not assume they are set.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Optional child with a public setter, unlike the four lazily created references.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        private torneTec.DomainClasses.Autosar.V4xx.IProcessDesignObjectRef _processRef;
        private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdateObjectRef _serviceInstanceRef;

		/// <summary>
		/// Shared by all instances; built once by the static TypeDescriptor getter and reused after
		/// that.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;



		#endregion

		#region Constructors

		public DiagnosticSovdUpdatePortMapping() : base()
		{
		}

		/// <summary>
		/// Hands the owning object to the base constructor; no state of this class is set here.
		/// </summary>
		public DiagnosticSovdUpdatePortMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			 : base(parent)
		{
		}

		/// <summary>
		/// Hands the short name to the base constructor, which keeps it.
		/// </summary>
		public DiagnosticSovdUpdatePortMapping(string shortName)
			: base(shortName)
		{
		}
        #endregion

        #region Properties

        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Assigning also makes this object the parent of the new variation point. Assigning
            // null only clears the field; the previous child's ParentElement is left as it was.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;

                }
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Never returns null: the first read creates a reference whose parent is this object.
            // Because of this, merely reading the property, as the visitor, XML and
            // property-lookup code all do, allocates the object.
            get
            {
                if (this._providerSoftwareClusterRef == null)
                {
                    this._providerSoftwareClusterRef= new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }

                return this._providerSoftwareClusterRef;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            // Lazily created in the same way as ProviderSoftwareClusterRef; reading it always
            // yields a reference owned by this object.
            get
            {
                if (this._requesterSoftwareClusterRef == null)
                {
                    this._requesterSoftwareClusterRef= new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }

                return this._requesterSoftwareClusterRef;
            }
        }

		public torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return this._pPortPrototypeInExecutableIref;
            }
            // Like VariationPoint, a non-null value is re-parented to this object and null only
            // clears the field.
            set
            {
                this._pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;

                }
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IProcessDesignObjectRef ProcessRef
        {
            // Lazily created on first read with this object as parent, so the getter never returns
            // null.
            get
            {
                if (this._processRef == null)
                {
                    this._processRef= new torneTec.DomainClasses.Autosar.V4xx.Implementation.ProcessDesignObjectRef(this);
                }

                return this._processRef;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdateObjectRef ServiceInstanceRef
        {
            // Lazily created on first read with this object as parent; a new instance has no
            // target until one is read from XML or set on it.
            get
            {
                if (this._serviceInstanceRef == null)
                {
                    this._serviceInstanceRef= new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdUpdateObjectRef(this);
                }

                return this._serviceInstanceRef;
            }
        }


		#endregion
        #region Indexers

        /// <summary>
        /// Resolves a short name by asking each owned container in turn: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit wins, so a name
        /// present in both Desc and Annotations resolves to the Desc entry. If nothing matches, the
        /// result is null. The lazily created references and the instance reference are not
        /// searched.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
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

                // Annotations is queried without a null check, unlike the optional children around
                // it.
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

        #endregion


        #region create methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. The setter then
        /// gives it this object as parent, and that attached instance is what the method returns.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

		/// <summary>
		/// Replaces any existing instance reference with a new factory-made one. The setter
		/// re-parents it to this object before it is returned.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
			this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return this.PPortPrototypeInExecutableIref;
        }



		#endregion

        #region other methods

		/// <summary>
		/// A deleted object is skipped entirely, along with its subtree. Otherwise the visitor sees
		/// this object first, and then each child is visited only while CurrentLevel does not
		/// exceed MaxLevel. With MaxLevel 0 and CurrentLevel 0, for example, the increment makes
		/// the level 1, so only this object is visited. The role string passed with each child
		/// names the property it came from.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// Children are visited one level deeper; the matching decrement at the end restores
			// the level for the caller's next sibling.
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

			// Reading the four lazily created references here creates them if they were absent, so
			// the visitor always reaches them and they stay allocated afterwards.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
			{
				this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
			{
				this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.PPortPrototypeInExecutableIref != null)
			{
				this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
			{
				this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRef != null)
			{
				this.ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
			}

			// Must stay paired with the increment above, otherwise later siblings would be judged
			// at the wrong depth.
			visitor.CurrentLevel--;
		}
		#endregion

        #region Implement IAutosarObject

		/// <summary>
		/// Built on first access and cached in the static field. It records the XML element name,
		/// names, the base type's descriptor and the descriptors of the realized interfaces. Its
		/// property descriptors are looked up by name in the helper descriptors, so these names
		/// must match the keys the helpers register.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdUpdatePortMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-UPDATE-PORT-MAPPING";
					_typeDescriptor.QualifiedName = @"DiagnosticSovdUpdatePortMapping";
					_typeDescriptor.Description = @"This mapping associates a PPortPrototype typed by an DiagnosticSovdUpdateInterface with the corresponding SOVD service instance that is modeled as a DiagnosticSovdUpdate. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = @"DiagnosticMappings";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"candidate";

						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

						// Property descriptors are added in the order VariationPoint, the two
						// software-cluster references, then the instance reference, process and
						// service references; this matches the XML write order.
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);



						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);

						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
						_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
				}

				return _typeDescriptor;
			}
		}

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same object.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
			return TypeDescriptor;
        }

        /// <summary>
        /// Lets the base class resolve inherited names first and returns its answer when it reports
        /// found. Only then does it match this class's six property names. For example,
        /// "ProcessRef" is not known to the base, so it sets found to true and returns the
        /// reference, creating it if needed. An unknown name sets found to false and yields null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object result = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return result;
			}

            switch(propertyName)
			{    
				case "VariationPoint":
                {
					found = true;
					return this.VariationPoint;
				}

				case "ProviderSoftwareClusterRef":
                {
					found = true;
					return this.ProviderSoftwareClusterRef;
				}

				case "RequesterSoftwareClusterRef":
                {
					found = true;
					return this.RequesterSoftwareClusterRef;
				}

				case "PPortPrototypeInExecutableIref":
                {
					found = true;
					return this.PPortPrototypeInExecutableIref;
				}

				case "ProcessRef":
                {
					found = true;
					return this.ProcessRef;
				}

				case "ServiceInstanceRef":
                {
					found = true;
					return this.ServiceInstanceRef;
				}
			}

			found = false;
			return null;
        }



        /// <summary>
        /// The base class gets the first chance; a true result means it handled the name.
        /// VariationPoint and PPortPrototypeInExecutableIref are assigned through a cast with "as".
        /// A value of the wrong type therefore stores null, and the method still returns true.
        /// Names this class does not know return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch(propertyName)
			{    
				case "VariationPoint":
                {
					this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
					return true;
				}

				// The lazily created reference properties have no setter, so setting one by name
				// raises an AutosarArgumentOutOfRangeException instead of returning false.
				case "ProviderSoftwareClusterRef":
                {
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticSovdUpdatePortMapping.ProviderSoftwareClusterRef' is readonly.");
				}

				case "RequesterSoftwareClusterRef":
                {
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticSovdUpdatePortMapping.RequesterSoftwareClusterRef' is readonly.");
				}

				case "PPortPrototypeInExecutableIref":
                {
					this.PPortPrototypeInExecutableIref = value as torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef;
					return true;
				}

				case "ProcessRef":
                {
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticSovdUpdatePortMapping.ProcessRef' is readonly.");
				}

				case "ServiceInstanceRef":
                {
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticSovdUpdatePortMapping.ServiceInstanceRef' is readonly.");
				}
			}

			return false;
        }

        /// <summary>
        /// A non-null target is first told to delete all of its own children and is then flagged as
        /// deleted. After that the owning slot or collection is cleared. The four lazily created
        /// references have no branch here, so passing one of them ends in the
        /// ArgumentOutOfRangeException at the bottom.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear its whole subtree, using the same convention
				// this method follows for a null argument.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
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

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ( objectToBeDeleted == null ||  this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			// Last branch: it returns for both a matching child and the null case, so a null
			// argument never reaches the exception.
			if (objectToBeDeleted == null || this.PPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				this.PPortPrototypeInExecutableIref = null;
				return;
			}

			// Reached only for a non-null object that matched none of the branches above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

		/// <summary>
		/// Base elements are written first, then this class's children in a fixed order that
		/// ReadElementsFromXml relies on.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Optional children are written only when present, each wrapped in its own element in
			// the AUTOSAR namespace.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A reference is written only if it has a non-empty TargetPath. A reference that was
			// only created by a getter therefore produces no element.
			if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
			    {
				    xmlWriter.WriteStartElement(@"PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				    this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
			    }

			if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
			    {
				    xmlWriter.WriteStartElement(@"REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				    this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
			    }

			// The instance reference is written through its IXmlFormat interface whenever it
			// exists, with no check on its content.
			if (this.PPortPrototypeInExecutableIref != null)
			    {
					xmlWriter.WriteStartElement(@"P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.PPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			    }

			if (this.ProcessRef != null && !string.IsNullOrEmpty(this.ProcessRef.TargetPath))
			    {
				    xmlWriter.WriteStartElement(@"PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				    this.ProcessRef.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
			    }

			if (this.ServiceInstanceRef != null && !string.IsNullOrEmpty(this.ServiceInstanceRef.TargetPath))
			    {
				    xmlWriter.WriteStartElement(@"SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				    this.ServiceInstanceRef.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
			    }
		}

		/// <summary>
		/// Reads optional child elements after the base class has consumed its own. Each element is
		/// checked exactly once, in the same order the writer uses. An element that appears out of
		/// that order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object, so the assignment keeps the
				// same instance. The object is attached before its content is read.
				this.VariationPoint = this.CreateVariationPoint();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// This moves the reader on from where the child's ReadFromXml stopped, so the next
				// check looks at the following node.
				xmlReader.Read();
			}



			// The getter creates the reference if needed, so the XML content always lands in an
			// object owned by this mapping.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROVIDER-SOFTWARE-CLUSTER-REF")
				{
					this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REQUESTER-SOFTWARE-CLUSTER-REF")
				{
					this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Replaces any existing instance reference with a fresh one before filling it from
                // XML.
                this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.PPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
            }

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROCESS-REF")
				{
					this.ProcessRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}

			// Last optional element; whatever node the reader is on afterwards is left for the
			// caller to handle.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SERVICE-INSTANCE-REF")
				{
					this.ServiceInstanceRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
		}

	#endregion
	}
}
