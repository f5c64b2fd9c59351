/*
 * Represents a mapping element that links a network handle to a state request through two
 * reference objects, plus an optional variation point and the identifiable base content. As in
 * NmInstantiation, the same children are walked by short-name lookup, visitor traversal,
 * reflective property access, deletion and XML round-tripping, and each override calls the base
 * first. The two references are created lazily and can't be replaced through SetPropertyValue;
 * only their content is filled from XML. The variation point is a replaceable child that takes
 * this object as parent when assigned. The static type descriptor is built once and records a
 * draft status.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	// IacImplementationInterfaces - Start
		// IacOwner: NmInteractsWithSmMapping
		// IacImplementsOwnInterface: All
		// IacInterfaceOnlyImplReady: 

  /// <summary>
  /// This mapping represents an interaction from network management to state management. [LifeCycleStatus = DRAFT!!!]
  /// </summary>
  /// <remarks>
  /// <para><b>Denoted as AUTOSAR meta-class</b> (see [1], chap. 4.2)</para>
  /// <para>XSD element name: <b>NM-INTERACTS-WITH-SM-MAPPING</b>></para>
  /// <para>Class .NET full name: <b>torneTec.DomainClasses.Autosar.V4xx.Implementation.NmInteractsWithSmMapping</b></para>
  /// <para>Recommended class .NET name: <i>Implementation.NmInteractsWithSmMapping</i> - see [2], chap. 14.9.4.25.11</para>
  /// <para>Recommended package: FCInteractions</para>
  /// Implemented/realized interfaces: 
  /// <list type="bullet">
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.INmInteractsWithSmMapping"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IFunctionalClusterInteractsWithFunctionalClusterMapping"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IUploadableDeploymentElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.GalroDorElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IPackageableElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.ICollectableElement"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IIdentifiable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IReferrable"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAutosarReferrableObject"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IAutosarObject"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint"/></description></item>
  ///  <item><description><see cref="torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element"/></description></item>
  /// </list>
  /// <h4>Trace</h4>
  /// <list type="bullet">
  /// <item><description>[1] AUTOSAR_BSW_MethodologyAndTemplate.pdf")</description></item>
  /// <item><description>[2] AUTOSAR_TPS_ClassicPlatformSystemTemplate.pdf</description></item>
  /// </list> 
  /// </remarks>
  public class NmInteractsWithSmMapping : AutosarIdentifiableObject, INmInteractsWithSmMapping
  { 
		/// <summary>
		/// Optional child; it stays null until it is assigned, created through
		/// CreateVariationPoint, or read from XML.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on first read of NmNetworkHandleRef and kept for the object's lifetime, since no
		/// setter replaces it; the same holds for the state request reference below.
		/// </summary>
		private INmNetworkHandleObjectRef _nmNetworkHandleRef;
		private IStateManagementStateRequestObjectRef _stateRequestRef;
		#region IMetaClass Members

    static private ITypeDescriptor _typeDescriptor;

    public NmInteractsWithSmMapping()
      : base()
		{
		}

    public NmInteractsWithSmMapping(IAutosarObjectBase parent)
      : base(parent)
		{
		}

    public NmInteractsWithSmMapping(string shortName)
      : base(shortName)
		{
		}
		#endregion
    
	// IacImplementsOwnInterface: Reference
		public IVariationPoint VariationPoint 
		{
			get
			{
				return _variationPoint;
			}
			// The field takes the value as given. Assigning null only clears the field and leaves
			// the previous variation point's ParentElement unchanged.
			set // ThrowStandardRule
			{
				_variationPoint = value;
				// A non-null value gets this mapping as its ParentElement, so the child points
				// back to its owner.
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	// IacImplementsOwnInterface: Reference
		public INmNetworkHandleObjectRef NmNetworkHandleRef 
		{
			get
			{
				// Lazy creation with this object as owner means the property never returns null.
				if (_nmNetworkHandleRef == null)
				{
					_nmNetworkHandleRef = new NmNetworkHandleObjectRef(this);
				}
				return _nmNetworkHandleRef;
			}
		}
	// IacImplementsOwnInterface: Reference
		public IStateManagementStateRequestObjectRef StateRequestRef 
		{
			get
			{
				if (_stateRequestRef == null)
				{
					_stateRequestRef = new StateManagementStateRequestObjectRef(this);
				}
				return _stateRequestRef;
			}
		}
		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and the variation point, in that
		/// order, and returns the first non-null match, otherwise null. The two reference objects
		/// are not searched, so nothing is found through them here.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// IacImplementsBaseInterface: Reference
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

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. The assignment
		/// goes through the setter, so the new object is parented to this mapping before it is
		/// returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// ISI CreationManyNew
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Visits the same base children as NmInstantiation, then the variation point and the two
		/// references, applying the same level limit and skipping deleted objects.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if(this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading NmNetworkHandleRef creates it when absent, so this null check passes and the
			// reference is visited even if no target was ever set; StateRequestRef behaves the
			// same way below.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.NmNetworkHandleRef != null)
			{
				this.NmNetworkHandleRef.AcceptVisitor(visitor, "NmNetworkHandleRef");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.StateRequestRef != null)
			{
				this.StateRequestRef.AcceptVisitor(visitor, "StateRequestRef");
			}
			visitor.CurrentLevel--;
		}

    #region IMetaClass Members

    /// <summary>
    /// Besides names, description and base descriptor, it stores a recommended package and the
    /// draft status and registers thirteen interface descriptors. It then adds three property
    /// descriptors: VariationPoint from the variation-point helper, and the two references from the
    /// mapping's interface helper.
    /// </summary>
    static new public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(NmInteractsWithSmMapping));
					_typeDescriptor.XsdName = "NM-INTERACTS-WITH-SM-MAPPING";
					_typeDescriptor.QualifiedName = "NmInteractsWithSmMapping";
					_typeDescriptor.Description = "This mapping represents an interaction from network management to state management. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "FCInteractions";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmInteractsWithSmMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// own properties and those which were not initialized till now
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(INmInteractsWithSmMappingHelper.TypeDescriptor.PropertyDescriptors["NmNetworkHandleRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmInteractsWithSmMappingHelper.TypeDescriptor.PropertyDescriptors["StateRequestRef"]);

				}
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

		/// <summary>
		/// Names not known to the base are matched exactly. Either reference name returns the
		/// lazily created reference object, which is never null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object resultValue = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return resultValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "NmNetworkHandleRef")
			{
				found = true;
				return NmNetworkHandleRef;
			}
			if (propertyName == "StateRequestRef")
			{
				found = true;
				return StateRequestRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Base properties are tried first. Only VariationPoint can actually be assigned here;
		/// unknown names return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value that does not implement IVariationPoint becomes null through the as-cast
				// and so clears the property.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// Both reference properties throw on assignment, which differs from the false returned
			// for names this class doesn't know.
			if (propertyName == "NmNetworkHandleRef")
			{
				// ISI ReferenceReadOnlyDefault
				throw new AutosarArgumentOutOfRangeException("Object reference property 'NmInteractsWithSmMapping.NmNetworkHandleRef' is readonly.");
			}
			if (propertyName == "StateRequestRef")
			{
				// ISI ReferenceReadOnlyDefault
				throw new AutosarArgumentOutOfRangeException("Object reference property 'NmInteractsWithSmMapping.StateRequestRef' is readonly.");
			}
			return false;
		}

		/* delete a child of "this" object - IsDeleted is only set if the object and all its composite children could be deleted successfully*/
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The nested child's own children are deleted first and the child is flagged before
			// its slot here is cleared. The two references are not matched by any branch below.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// For a null argument the cascade ends here after clearing the variation point. For an
			// object, this is the last child that is compared.
			if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reached only when a non-null object matched none of the children above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// After the base elements, writes VARIATION-POINT, NM-NETWORK-HANDLE-REF and
		/// STATE-REQUEST-REF, in that fixed order, which ReadElementsFromXml expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The null test always passes because the getter creates the reference, so the non-empty
      // TargetPath decides. Example: a freshly created mapping with no targets set writes neither
      // reference element.
      if(this.NmNetworkHandleRef != null && !String.IsNullOrEmpty(this.NmNetworkHandleRef.TargetPath))
      {
        xmlWriter.WriteStartElement("NM-NETWORK-HANDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.NmNetworkHandleRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(this.StateRequestRef != null && !String.IsNullOrEmpty(this.StateRequestRef.TargetPath))
      {
        xmlWriter.WriteStartElement("STATE-REQUEST-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.StateRequestRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block reads only if the current node is its element, so a missing element is skipped.
    /// The three checks run in written order, so an element that appears out of order is left
    /// unread here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so the new object is parented to this
        // mapping before it parses its own content.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-HANDLE-REF")
      {
        // Fills the existing lazily created reference in place instead of replacing it, so the
        // same reference object stays attached to this mapping.
        this.NmNetworkHandleRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-REQUEST-REF")
      {
        this.StateRequestRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
		#endregion
					}
} // IacFile - End
