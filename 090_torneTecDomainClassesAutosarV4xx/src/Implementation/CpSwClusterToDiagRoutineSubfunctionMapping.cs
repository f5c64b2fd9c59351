/*
 * A diagnostic mapping element that links a software cluster resource to a diagnostic routine
 * subfunction. It holds an optional variation point and four reference objects: provider cluster,
 * requester cluster, cluster resource and routine subfunction. Short-name lookup, visitor
 * traversal, reflective property access, child deletion and XML reading and writing each go
 * through the inherited identifiable members first and then through the members declared here, in
 * a fixed order. The reference objects are created the first time their property is read, and the
 * class gives no way to replace them, so XML reading fills them in place. A static type
 * descriptor, built on first access, publishes the XML name, realized interfaces and the five
 * declared properties.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A mapping element carrying an optional variation point plus four references, all parented to
	/// this instance.
	/// </summary>
	public class CpSwClusterToDiagRoutineSubfunctionMapping :
      		AutosarIdentifiableObject,
		ICpSwClusterToDiagRoutineSubfunctionMapping,
		GalroDorPackage_Element
	{
        /// <summary>
        /// Null until assigned through VariationPoint or CreateVariationPoint; the setter keeps the
        /// value's ParentElement pointing here.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing fields for the reference properties; each stays null until its getter first
        /// runs, then holds one reference object parented to this element.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

		private ICpSoftwareClusterResourceObjectRef _cpSoftwareClusterResourceRef;

		private IDiagnosticRoutineSubfunctionObjectRef _routineSubfunctionRef;

		public CpSwClusterToDiagRoutineSubfunctionMapping()
		{
		}

		/// <summary>
		/// Passes the owning object to the base, which keeps it as this element's parent.
		/// </summary>
		public CpSwClusterToDiagRoutineSubfunctionMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public CpSwClusterToDiagRoutineSubfunctionMapping(string shortName)
			: base(shortName)
		{
		}

        #region IHasVariationPoint Members

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning null only clears the field; a non-null value is re-parented to this
			// element so upward navigation from the variation point works.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

        #endregion

        #region IDiagnosticMapping Members

		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			// Creates the reference on first read, so this getter returns a non-null object even
			// when nothing has been assigned; writers fill it through its own members rather than
			// by replacing it.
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

        #endregion

        #region ICpSwClusterToDiagRoutineSubfunctionMapping Members

		public ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
		{
			get
			{
				if (_cpSoftwareClusterResourceRef == null)
				{
					_cpSoftwareClusterResourceRef = new CpSoftwareClusterResourceObjectRef(this);
				}
				return _cpSoftwareClusterResourceRef;
			}
		}

		public IDiagnosticRoutineSubfunctionObjectRef RoutineSubfunctionRef
		{
			get
			{
				if (_routineSubfunctionRef == null)
				{
					_routineSubfunctionRef = new DiagnosticRoutineSubfunctionObjectRef(this);
				}
				return _routineSubfunctionRef;
			}
		}

        #endregion

		/// <summary>
		/// Looks up a nested referrable by short name in Desc, AdminData, Introduction, Annotations
		/// and VariationPoint, in that order, returning the first non-null hit; for example, a name
		/// found in both Desc and Annotations resolves to the Desc match. The reference properties
		/// are not searched, and null means no member matched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (this.Desc != null)
				{
					result = ((IAutosarObject)this.Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (this.Introduction != null)
				{
					result = ((IAutosarObject)this.Introduction)[shortName];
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
					result = ((IAutosarObject)this.VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				return null;
			}
		}

        /// <summary>
        /// Builds a new variation point through the V4xx factory and routes it through the
        /// VariationPoint setter, so any existing one is replaced and the new one is parented here.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
          this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
        }

        /// <summary>
        /// Deleted elements are skipped entirely. The element itself is visited at the caller's
        /// depth, then the depth is raised and each child is visited only while CurrentLevel &lt;=
        /// MaxLevel; with CurrentLevel 0 and MaxLevel 0, the increment makes it 1, so only this
        /// element is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
          if (IsDeleted)
            return;

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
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


			// Accept the visitor of the object VariationPoint

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// Accept the visitor of the object ProviderSoftwareClusterRef

			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
			{
				// Reading the property creates the reference if it is absent, so this null test
				// passes and the visitor sees the reference even when it has no target path; the
				// same holds for the three references below.
				ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			}


			// Accept the visitor of the object RequesterSoftwareClusterRef

			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
			{
				RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			}


			// Accept the visitor of the object CpSoftwareClusterResourceRef

			if (visitor.CurrentLevel <= visitor.MaxLevel && CpSoftwareClusterResourceRef != null)
			{
				CpSoftwareClusterResourceRef.AcceptVisitor(visitor, "CpSoftwareClusterResourceRef");
			}


			// Accept the visitor of the object RoutineSubfunctionRef

			if (visitor.CurrentLevel <= visitor.MaxLevel && RoutineSubfunctionRef != null)
			{
				RoutineSubfunctionRef.AcceptVisitor(visitor, "RoutineSubfunctionRef");
			}

			// Restores the depth raised above so that the caller's next sibling is visited at the
			// correct level.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Cached after the first TypeDescriptor read and shared by all instances.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;

		static public ITypeDescriptor TypeDescriptor
        {
			get
            {
				if (_typeDescriptor == null)
                {
					_typeDescriptor = new TypeDescriptor(typeof(CpSwClusterToDiagRoutineSubfunctionMapping));

					// The XSD name matches the element tag that identifies this type in serialized
					// models.
					_typeDescriptor.XsdName = "CP-SW-CLUSTER-TO-DIAG-ROUTINE-SUBFUNCTION-MAPPING";
					_typeDescriptor.QualifiedName = "CpSwClusterToDiagRoutineSubfunctionMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticRoutine. This allows for indicating that the CpSoftwareClusterResource is used to convey the calling or result return of the mapped DiagnosticRoutine. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "CpSoftwareClusterToDiagMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					// Interface descriptors are added in addition to the base type descriptor, so
					// metadata queries see every interface this class realizes, including the
					// variation-point one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor);


					// Add the interface descriptors.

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


					// Inherit the properties of the interface to the meta-type description.
					
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Property descriptors are taken by name from the interface helpers; each key
					// must exist in that helper's PropertyDescriptors, and the five added here
					// match the names handled by GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor.PropertyDescriptors["CpSoftwareClusterResourceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor.PropertyDescriptors["RoutineSubfunctionRef"]);
				}

				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

        /// <summary>
        /// The base gets the first chance; only names it does not know reach the checks here. For
        /// example, "RoutineSubfunctionRef" sets found to true and returns the reference, creating
        /// it if needed, while an unknown name yields found false and null.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
          Object result = base.GetPropertyValue(propertyName, ref found);
          if (found)
            return result;

			// Get the value of the property VariationPoint

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			// Get the value of the property ProviderSoftwareClusterRef

			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				return ProviderSoftwareClusterRef;
			}

			// Get the value of the property RequesterSoftwareClusterRef

			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}

			// Get the value of the property CpSoftwareClusterResourceRef

			if (propertyName == "CpSoftwareClusterResourceRef")
			{
				found = true;
				return CpSoftwareClusterResourceRef;
			}

			// Get the value of the property RoutineSubfunctionRef

			if (propertyName == "RoutineSubfunctionRef")
			{
				found = true;
				return RoutineSubfunctionRef;
			}


            found = false;
			return null;
        }

        /// <summary>
        /// The base gets the first chance to handle the name. VariationPoint takes the value
        /// through an as-cast, so an object of another type stores null; the four reference names
        /// throw because those properties have no setter, and any other name returns false.
        /// </summary>
        public override bool SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// Set the value of the property VariationPoint

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			// Set the value of the property ProviderSoftwareClusterRef

			if (propertyName == "ProviderSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagRoutineSubfunctionMapping.ProviderSoftwareClusterRef' is readonly.");
			}

			// Set the value of the property RequesterSoftwareClusterRef

			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagRoutineSubfunctionMapping.RequesterSoftwareClusterRef' is readonly.");
			}

			// Set the value of the property CpSoftwareClusterResourceRef

			if (propertyName == "CpSoftwareClusterResourceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagRoutineSubfunctionMapping.CpSoftwareClusterResourceRef' is readonly.");
			}

			// Set the value of the property RoutineSubfunctionRef

			if (propertyName == "RoutineSubfunctionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagRoutineSubfunctionMapping.RoutineSubfunctionRef' is readonly.");
			}

			return false;
		}

        /// <summary>
        /// A non-null child first has its own children removed (DeleteChild with null) and is
        /// marked deleted, then it is matched against this element's members in order, and the
        /// first match is cleared before returning. A null argument falls through every branch,
        /// clearing all members, and stops at the variation point; the references are not treated
        /// as children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear all of its own members before it is flagged
				// as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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

			// Delete the object VariationPoint

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				// Reached either for the null case or a matching variation point, so the exception
				// below fires only for a non-null object that matched none of the members.
				this.VariationPoint = null;
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// The base writes the inherited elements first; the members below follow in the same order
		/// that ReadElementsFromXml expects. A reference is written only when its TargetPath is
		/// non-empty, so references created merely by reading the property produce no XML.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)        {
			base.WriteElementsAsXml(xmlWriter);


			// Write the object VariationPoint

			if (this.VariationPoint != null)
			{
				// The variation point is wrapped in a VARIATION-POINT element in the AUTOSAR
				// namespace, and its own contents are written inside it.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write the object ProviderSoftwareClusterRef

			if (ProviderSoftwareClusterRef != null && !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write the object RequesterSoftwareClusterRef

			if (RequesterSoftwareClusterRef != null && !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write the object CpSoftwareClusterResourceRef

			if (CpSoftwareClusterResourceRef != null && !String.IsNullOrEmpty(CpSoftwareClusterResourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				CpSoftwareClusterResourceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write the object RoutineSubfunctionRef

			if (RoutineSubfunctionRef != null && !String.IsNullOrEmpty(RoutineSubfunctionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ROUTINE-SUBFUNCTION-REF", XmlFormatHelpers.ArNamespaceUrl);
				RoutineSubfunctionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
        }

		/// <summary>
		/// The base consumes the inherited elements and leaves the reader on the next node. Each
		/// optional element is tested once, in the fixed order used when writing, so an element
		/// placed out of that order is not matched by its check.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);


			// Reads the object VariationPoint

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same new object a second time before its contents are read.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader once after the member has read its content, so the next
				// check looks at the following node.
				xmlReader.Read();
			}

			// Reads the object ProviderSoftwareClusterRef

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				// Fills the reference created on first read in place, since the property has no
				// setter.
				ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			// Reads the object RequesterSoftwareClusterRef

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			// Reads the object CpSoftwareClusterResourceRef

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-REF")
			{
				CpSoftwareClusterResourceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}


			// Reads the object RoutineSubfunctionRef

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTINE-SUBFUNCTION-REF")
			{
				RoutineSubfunctionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
