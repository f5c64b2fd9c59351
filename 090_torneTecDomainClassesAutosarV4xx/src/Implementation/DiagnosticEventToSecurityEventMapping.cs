/*
 * Models a mapping element that links a diagnostic event to a set of security event context
 * properties, with optional provider and requester software cluster references and an optional
 * variation point. The four references are created on first read and cannot be replaced through
 * SetPropertyValue, while the variation point is assigned directly and takes this object as its
 * parent. Name lookup, visiting, deletion and XML reading and writing each handle the inherited
 * members first, through base calls or explicit checks, and then this class's own members in one
 * fixed order: variation point, provider, requester, diagnostic event, security event props. A
 * static type descriptor, built on first use, supplies the XSD name and property list that the
 * generic property accessors and serializers rely on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics;
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// The debugger shows each instance by its ShortName rather than its type name.
	/// </summary>
	[DebuggerDisplay("{ShortName}")]
	public class DiagnosticEventToSecurityEventMapping : AutosarIdentifiableObject, IDiagnosticEventToSecurityEventMapping
	{
		#region Members

      /// <summary>
      /// Optional; stays null until assigned through the property setter, CreateVariationPoint or
      /// XML reading.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// The four reference fields start null and are filled by their getters on first read;
      /// nothing in this class sets them back to null.
      /// </summary>
      private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
      private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
      private IDiagnosticEventObjectRef _diagnosticEventRef;
      private ISecurityEventContextPropsObjectRef _securityEventPropsRef;

      /// <summary>
      /// Shared by every instance and filled once, on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
		#endregion // Members

		#region Constructors

		/// <summary>
		/// Each constructor only forwards to the base; none creates the references, which appear
		/// when their properties are first read.
		/// </summary>
		public DiagnosticEventToSecurityEventMapping()
		{
		}

		public DiagnosticEventToSecurityEventMapping( IAutosarObjectBase parent )
			: base(parent)
		{
		}

		public DiagnosticEventToSecurityEventMapping( string shortName )
			: base(shortName)
		{
		}

		#endregion // Constructors

		#region Public Properties

      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Assigning null clears the slot without touching the previous value, whose ParentElement
         // is left as it was.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // Setting the parent lets the variation point find its owner, for example when it
               // is later deleted or serialized.
               value.ParentElement = this;
            }
         }
      }

      public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
      {
         // Reading this property never yields null: a missing reference is created with this
         // object as its owner and then kept.
         get
         {
            if (_providerSoftwareClusterRef == null)
            {
               _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            }
            return _providerSoftwareClusterRef;
         }
      }

      public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
      {
         get
         {
            if (_requesterSoftwareClusterRef == null)
            {
               _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            }
            return _requesterSoftwareClusterRef;
         }
      }

      public IDiagnosticEventObjectRef DiagnosticEventRef
      {
         get
         {
            if (_diagnosticEventRef == null)
            {
               _diagnosticEventRef = new DiagnosticEventObjectRef(this);
            }
            return _diagnosticEventRef;
         }
      }

      public ISecurityEventContextPropsObjectRef SecurityEventPropsRef
      {
         get
         {
            if (_securityEventPropsRef == null)
            {
               _securityEventPropsRef = new SecurityEventContextPropsObjectRef(this);
            }
            return _securityEventPropsRef;
         }
      }

		/// <summary>
		/// Searches inherited children in the order Desc, AdminData, Introduction, Annotations,
		/// then VariationPoint, and returns the first non-null hit; if Desc and Annotations both
		/// hold an object named "X", the one from Desc wins. The four references are not searched,
		/// and null comes back when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (this.Desc != null)
				{
					obj = this.Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (this.AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (this.Introduction != null)
				{
					obj = this.Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				// Annotations is indexed without a null check, so the base must always supply a
				// collection here.
				obj = this.Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				if (this.VariationPoint != null)
				{
					obj = this.VariationPoint[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				return null;
			}
		}

		#endregion // Public Properties

		#region IDiagnosticEventToSecurityEventMapping Members

      /// <summary>
      /// Replaces any existing variation point with a new one from the factory; going through the
      /// property setter makes this object its parent before it is returned.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

         return this.VariationPoint;
      }

		#endregion // IDiagnosticEventToSecurityEventMapping Members

		#region Visitor

		/// <summary>
		/// A deleted object is skipped together with all its children. Otherwise it is visited at
		/// the current level, and the level is raised by one so its children count as one deeper.
		/// With MaxLevel 0, the object is visited at level 0, the level becomes 1, and no child is
		/// visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// The level is checked again before every child because a child's own visit may leave
			// CurrentLevel changed.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null)
            {
               this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         // Reading a reference property creates the reference if it is missing, so this check
         // passes and even an empty reference is visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ProviderSoftwareClusterRef != null)
            {
               this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.RequesterSoftwareClusterRef != null)
            {
               this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.DiagnosticEventRef != null)
            {
               this.DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SecurityEventPropsRef != null)
            {
               this.SecurityEventPropsRef.AcceptVisitor(visitor, "SecurityEventPropsRef");
            }
         }
			// Restores the level for the caller; an exception thrown by a child skips this step.
			visitor.CurrentLevel--;
		}

		#endregion // Visitor


		#region TypeDescriptor

		/// <summary>
		/// Hides the base class's static descriptor, so code that names this type gets a descriptor
		/// that lists this class's own properties.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventToSecurityEventMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticEventToSecurityEventMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to map a security event that is defined in the context of the Security Extract to a diagnostic event defined on the context of the DiagnosticExtract. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					// Linking the base descriptor lets lookups find the inherited properties as
					// well as the ones added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Records every interface the class realizes, so code that inspects
					// descriptors can match this type against any of them.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helpers that
					// declare them; a name missing from a helper's table would break the
					// descriptor's construction.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityEventPropsRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Lets callers holding only a base-typed reference obtain this class's descriptor rather
		/// than the base's.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // TypeDescriptor


		#region IHasProperties Members

		/// <summary>
		/// Inherited names are resolved by the base first and win over local ones. Only the five
		/// local names set found to true; any other name ends with found false and a null result.
		/// Reading a reference by name creates it, just as the property getter does.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else
			{
				switch (propertyName)
				{
					#region Cases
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
					case "DiagnosticEventRef":
					{
						found = true;
						return this.DiagnosticEventRef;
					}
					case "SecurityEventPropsRef":
					{
						found = true;
						return this.SecurityEventPropsRef;
					}
					#endregion // Cases
				}
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The base gets the first chance to handle the name; a true result from it stops the local
		/// cases from running.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else
			{
				switch (propertyName)
				{
					#region Cases
					case "VariationPoint":
					{
						// The as cast turns a value of any other type into null, which clears the
						// variation point instead of raising an error.
						this.VariationPoint = value as IVariationPoint;
						return true;
					}
					case "ProviderSoftwareClusterRef":
					{
						// References are exposed only through getters, so any attempt to assign
						// one by name throws.
						throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToSecurityEventMapping.ProviderSoftwareClusterRef' is readonly.");
					}
					case "RequesterSoftwareClusterRef":
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToSecurityEventMapping.RequesterSoftwareClusterRef' is readonly.");
					}
					case "DiagnosticEventRef":
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToSecurityEventMapping.DiagnosticEventRef' is readonly.");
					}
					case "SecurityEventPropsRef":
					{
						throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToSecurityEventMapping.SecurityEventPropsRef' is readonly.");
					}
					#endregion // Cases
				}
			}
			// Reached only for names that neither the base nor a local case recognises.
			return false;
		}

		#endregion // IHasProperties Members

		#region IAutosarObject Members

		/// <summary>
		/// A non-null object first has all of its own children deleted through DeleteChild(null)
		/// and is marked deleted. Only then is the slot holding it cleared. The four references are
		/// matched by no branch, so passing one ends in the exception below.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				(objectToBeDeleted as IAutosarObjectBase).DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}


			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
				return;
			}
			else
			{
				// Reached only for a non-null object found in no slot, after it and its children
				// have already been marked deleted.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
			
		}

		#endregion
	

		#region IXmlFormat Members

		/// <summary>
		/// Inherited elements are written first, and local elements follow in the same fixed order
		/// that ReadElementsFromXml checks for. A reference is written only when its TargetPath is
		/// non-empty, so a reference created just by reading the property produces no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

         if (this.VariationPoint != null)
         {
            // Elements are written in the namespace from XmlFormatHelpers, and the variation point
            // writes its contents between the start and end tags.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.ProviderSoftwareClusterRef != null
            && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.RequesterSoftwareClusterRef != null
            && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.DiagnosticEventRef != null
            && !string.IsNullOrEmpty(this.DiagnosticEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.DiagnosticEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.SecurityEventPropsRef != null
            && !string.IsNullOrEmpty(this.SecurityEventPropsRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SECURITY-EVENT-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.SecurityEventPropsRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
		}

		/// <summary>
		/// The base consumes the inherited elements first and leaves the reader on the next node.
		/// Each local element is tested once in the fixed order, so an element that arrives out of
		/// that order is not consumed here and stays current for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Any existing variation point is replaced by a fresh one before the XML contents are
            // read into it.
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            // After the child has read its part, this call moves the reader past the node the
            // child left current, so the next element check sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)this.ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)this.RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
         {
            ((IXmlFormat)this.DiagnosticEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // The last of the local elements in the fixed order; whatever node follows is left
         // current for the caller to handle.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-PROPS-REF")
         {
            ((IXmlFormat)this.SecurityEventPropsRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
		}

		#endregion // IXmlFormat Members

	}
}
