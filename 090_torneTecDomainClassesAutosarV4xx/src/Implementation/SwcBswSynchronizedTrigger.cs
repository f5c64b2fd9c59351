namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Synchronizes a Trigger provided by a component via a port with a Trigger provided by a BSW module or cluster.
	/// </summary>
	public class SwcBswSynchronizedTrigger : AutosarObject, ISwcBswSynchronizedTrigger
	{
		private ITriggerObjectRef _bswTriggerRef;
		private IPTriggerInAtomicSwcTypeInstanceRef _swcTriggerIref;
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		public SwcBswSynchronizedTrigger()
		{
		}

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		/// <param name="parent">Parent</param>
		public SwcBswSynchronizedTrigger(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets the BswTriggerRef element
		/// </summary>
		public ITriggerObjectRef BswTriggerRef
		{
			get 
			{ 
				// There is no setter; callers change the existing reference object in place, and
				// SetPropertyValue rejects this name.
				if (_bswTriggerRef == null)
				{
					// The reference is created on first read and never replaced, so this getter
					// never returns null and the null checks on it elsewhere always pass.
					_bswTriggerRef = new TriggerObjectRef(this);
				}
				return _bswTriggerRef;
			}
		}

		/// <summary>
		/// Gets or sets the SwcTriggerIref element
		/// </summary>
		public IPTriggerInAtomicSwcTypeInstanceRef SwcTriggerIref
		{
			get { return _swcTriggerIref; }
			set 
			{ 
				_swcTriggerIref = value; 
				// Update parent of contained object
				if (value != null)
				{
					// Assigning the parent here keeps the child's ParentElement in step with this
					// object, so the Create methods and the XML reader need no separate step for
					// it.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the VariationPoint element
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value; 
				// Update parent of contained object
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the object with specified shortName. Returns null if no object was found.
		/// </summary>
		/// <param name="shortName">ShortName of searched object</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            { 
				// Only the variation point is searched by short name; the two trigger references
				// are not consulted.
				if (VariationPoint != null)	{ return VariationPoint[shortName]; }
				return null;
            }
        }

		/// <summary>
		/// Creates a new object of type PTriggerInAtomicSwcTypeInstanceRef and sets it to SwcTriggerIref
		/// </summary>
		public IPTriggerInAtomicSwcTypeInstanceRef CreateSwcTriggerIref()
		{
			this.SwcTriggerIref = V4xxMain.Factory.CreatePTriggerInAtomicSwcTypeInstanceRef();
			return this.SwcTriggerIref;
		}

		/// <summary>
		/// Creates a new object of type VariationPoint and sets it to VariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accept visitor to expand properties and process target objects. 
		/// </summary>
		/// <param name="visitor">Visitor</param>
		/// <param name="role">Role of element. This is used as task tag string</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
		    // The object is visited before CurrentLevel is raised, so children are visited one
		    // level deeper and only while that level does not exceed MaxLevel.
		    visitor.Visit<SwcBswSynchronizedTrigger>(this, role); // Visit this object 
			visitor.CurrentLevel++;
			// Reading BswTriggerRef here creates the reference if it did not yet exist, so
			// visiting can add an empty reference to the object.
			if (visitor.CurrentLevel <= visitor.MaxLevel && BswTriggerRef != null)
			{
				((IAutosarObjectBase)BswTriggerRef).AcceptVisitor(visitor, "BswTriggerRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcTriggerIref != null)
			{
				((IAutosarObjectBase)SwcTriggerIref).AcceptVisitor(visitor, "SwcTriggerIref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// CurrentLevel must be restored on the way out, or sibling objects visited afterwards
			// would be treated as deeper than they are.
			visitor.CurrentLevel--;
		}


		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor holding type information 
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first use and cached in a static field shared by all
				// instances; the check and assignment carry no lock.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwcBswSynchronizedTrigger));
					_typeDescriptor.XsdName = "SWC-BSW-SYNCHRONIZED-TRIGGER";
					_typeDescriptor.QualifiedName = "SwcBswSynchronizedTrigger"; 
					_typeDescriptor.Description = "Synchronizes a Trigger provided by a component via a port with a Trigger provided by a BSW module or cluster.";
					// Linking the base descriptor lets lookups fall back to the properties
					// inherited from AutosarObject.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid"; 
            
					// Apply realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcBswSynchronizedTriggerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Apply property descriptors
					_typeDescriptor.PropertyDescriptors.Add(ISwcBswSynchronizedTriggerHelper.TypeDescriptor.PropertyDescriptors["BswTriggerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcBswSynchronizedTriggerHelper.TypeDescriptor.PropertyDescriptors["SwcTriggerIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor holding type information for this instance
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value with specified name.
		/// </summary>		
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">Flag indicating the specified value was found</param>
		/// <returns>Property value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a name defined in both places is always
			// answered by the base class.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "BswTriggerRef")
			{
				found = true;
				return BswTriggerRef;
			}
			if (propertyName == "SwcTriggerIref")
			{
				found = true;
				return SwcTriggerIref;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// found is reset because the base call may have left it in any state for an unknown
			// name.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property value with specified name.
		/// </summary>		
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">Property value</param>
		/// <returns>True if the property with specified name was found, false otherwise</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "BswTriggerRef")
			{
				// The reference is read-only by name; its target must be changed through the
				// object returned by BswTriggerRef.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcBswSynchronizedTrigger.BswTriggerRef' is readonly.");
			}
			if (propertyName == "SwcTriggerIref")
			{
				// A value of the wrong type becomes null through the as-cast, which clears the
				// property rather than throwing.
				SwcTriggerIref = value as IPTriggerInAtomicSwcTypeInstanceRef;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint; 
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified object aggregated by this object.
		/// </summary>		
		/// <param name="objectToBeDeleted">Object to be deleted. If null (Nothing in VB.NET) all aggregated elements will be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted and the target is flagged before it is
			// detached, so visitors skip it afterwards.
			if (objectToBeDeleted != null)
			{
				// Call DeleteChild recursively for all child elements, avoiding to call again for the object just deleted 
				objectToBeDeleted.DeleteChild(null);
				// Set IsDeleted flag
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument falls through every branch so that all owned children are cleared; a
			// matching child returns right after its own branch.
			if (objectToBeDeleted == null || SwcTriggerIref == objectToBeDeleted)
			{
				SwcTriggerIref = null;
				if (objectToBeDeleted != null)
				{
					return;
				}
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
		 	// Reached only when a non-null object matches none of the owned children.
		 	throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes properties of this object as xml to the specified xmlWriter. Used by WriteAsXml method.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with an empty target path is left out of the output, so a reference
			// never assigned is not written.
			if (BswTriggerRef != null && !string.IsNullOrEmpty(BswTriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("BSW-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)BswTriggerRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwcTriggerIref != null)
			{
				xmlWriter.WriteStartElement("SWC-TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcTriggerIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads properties of this object as xml from the specified xmlReader. Used by ReadFromXml method.
		/// </summary>
		/// <param name="xmlReader">XmlReader</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are expected in schema order; each check looks only at the current node, so
			// an element out of order is not read by these branches.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-TRIGGER-REF")
			{
				((IXmlFormat)BswTriggerRef).ReadFromXml(xmlReader);
				// Moves past the end of the element just read so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SWC-TRIGGER-IREF")
			{
				// The Create call already assigns the property; the assignment again here has no
				// further effect.
				SwcTriggerIref = CreateSwcTriggerIref();
				((IXmlFormat)SwcTriggerIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	} // Class
} //Namespace
