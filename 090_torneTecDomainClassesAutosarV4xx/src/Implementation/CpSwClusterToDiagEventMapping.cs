using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticEvent.
	/// This allows for indicating that the CpSoftwareClusterResource is used to convey the reporting or status
	/// query of the mapped DiagnosticEvent.
	/// [LifeCycleStatus = DRAFT!!!]
	/// </summary>
	public class CpSwClusterToDiagEventMapping : AutosarIdentifiableObject, ICpSwClusterToDiagEventMapping
	{
		#region Member Variables
		
		/// <remarks>
		/// Attribute Name in Meta Class: variationPoint	
		/// </remarks>
		private IVariationPoint _variationPoint;

		/// <remarks>
		/// Attribute Name in Meta Class: providerSoftwareClusterRef	
		/// </remarks>		 
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;


		/// <remarks>
		/// Attribute Name in Meta Class: requesterSoftwareClusterRef	
		/// </remarks>		 
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;


		/// <remarks>
		/// Attribute Name in Meta Class: cpSoftwareClusterResourceRef	
		/// </remarks>		 
		private ICpSoftwareClusterResourceObjectRef _cpSoftwareClusterResourceRef;


		/// <remarks>
		/// Attribute Name in Meta Class: diagnosticEventRef	
		/// </remarks>		 
		private IDiagnosticEventObjectRef _diagnosticEventRef;


		/// <summary>
		/// MetaClass descriptor of CpSwClusterToDiagEventMapping
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors	
		/// <summary>
		/// Standard constructor for CpSwClusterToDiagEventMapping
		/// </summary>
		public CpSwClusterToDiagEventMapping()
		{
		}
		/// <summary>
		/// Constructor with Parent object for CpSwClusterToDiagEventMapping
		/// </summary>
		public CpSwClusterToDiagEventMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Constructor with ShortName object for CpSwClusterToDiagEventMapping
		/// </summary>
		public CpSwClusterToDiagEventMapping(string shortName)
			: base(shortName)
		{		  
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets attribute variationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// A null value clears the variation point. Any other value is reparented to this
				// mapping.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets attribute providerSoftwareClusterRef.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			// The getter creates an empty reference owned by this mapping on first access, so it
			// never returns null. The same applies to the other three reference getters.
			get
			{
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}
		/// <summary>
		/// Gets attribute requesterSoftwareClusterRef.
		/// </summary>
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
		/// <summary>
		/// Gets attribute cpSoftwareClusterResourceRef.
		/// </summary>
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
		/// <summary>
		/// Gets attribute diagnosticEventRef.
		/// </summary>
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

        /// <summary>
        /// Children are searched in a fixed order: description, admin data, introduction,
        /// annotations, then variation point. The first hit is returned, and null means no child
        /// holds the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;

                if (Desc != null)
                {
                    referrable = Desc[shortName];

                    if (referrable != null)
                        return referrable;
                }

                if (AdminData != null)
                {
                    referrable = AdminData[shortName];

                    if (referrable != null)
                        return referrable;
                }

                if (Introduction != null)
                {
                    referrable = Introduction[shortName];

                    if (referrable != null)
                        return referrable;
                }

                // Annotations is used without a null check, unlike the optional children above.
                referrable = Annotations[shortName];

                if (referrable != null)
                    return referrable;

                if (VariationPoint != null)
                {
                    referrable = VariationPoint[shortName];

                    if (referrable != null)
                        return referrable;
                }

                return null;
            }
        }

		#endregion

		#region Methods

		#region CreateChild
		/// <summary>
		/// Assigning through the property also sets the new variation point's parent to this
		/// mapping.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}



		#endregion

		#region AcceptVisitor


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its whole subtree are skipped without calling the visitor.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered after them. Each
			// child is skipped once the level exceeds MaxLevel, so these two lines must stay
			// balanced.
			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, nameof(LongName));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, nameof(Desc));
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, nameof(AdminData));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, nameof(Introduction));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, nameof(Annotations));
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// The reference getters never return null, so all four references are always visited,
			// even when they carry no target path.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
				ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
				RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && CpSoftwareClusterResourceRef != null)
				CpSoftwareClusterResourceRef.AcceptVisitor(visitor, "CpSoftwareClusterResourceRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
				DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");
			visitor.CurrentLevel--;
		}
		#endregion

		#region GetTypeDescriptor



		/// <summary>
		/// Gets the associated TypeDescriptor of the CpSwClusterToDiagEventMapping object .
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and then cached for every instance. Its
				// property list holds the inherited variation point first, then the two cluster
				// references, then the resource and event references.
				if (_typeDescriptor == null)
				{
					// This descriptor links to the base type's descriptor, so inherited properties
					// come from there rather than being copied into this list.
					_typeDescriptor = new TypeDescriptor(typeof(CpSwClusterToDiagEventMapping));
					_typeDescriptor.XsdName = "CP-SW-CLUSTER-TO-DIAG-EVENT-MAPPING";
					_typeDescriptor.QualifiedName = "CpSwClusterToDiagEventMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticEvent. This allows for indicating that the CpSoftwareClusterResource is used to convey the reporting or status query of the mapped DiagnosticEvent. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "CpSoftwareClusterToDiagMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";
					// These entries list the interfaces this type is described as realizing, from
					// the most specific to the most general.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Add implemented Property from interface IHasVariationPoint to Property List:
						_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Add implemented Property from interface IDiagnosticMapping to Property List:
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					// Add implemented Property from interface IDiagnosticMapping to Property List:
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					// Add implemented Property from interface ICpSwClusterToDiagEventMapping to Property List:
						_typeDescriptor.PropertyDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor.PropertyDescriptors["CpSoftwareClusterResourceRef"]);
					// Add implemented Property from interface ICpSwClusterToDiagEventMapping to Property List:
						_typeDescriptor.PropertyDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Overridden method. Gets the TypeDescriptor of the realized Xsd or csharp class.
		/// </summary>
		/// <returns>The associated TypeDescriptor for this class</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue

		/// <summary>
		/// Gets the value of the property given by its name. If the Property is defines in a realized interface it will be 
		/// returned (recursively).
		/// </summary>
		/// <param name="propertyName">The string name of the property to return.</param>
		/// <param name="found">Returns true if the property exisits on this type, otherwise false.</param> 
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Properties defined on the base type are resolved first, so a name known to both
			// levels always returns the base value.
			object value = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return value;

			// Implemented Property from interface IHasVariationPoint
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// Implemented Property from interface IDiagnosticMapping
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				return ProviderSoftwareClusterRef;
			}

			// Implemented Property from interface IDiagnosticMapping
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}

			// Implemented Property from interface ICpSwClusterToDiagEventMapping
			if (propertyName == "CpSoftwareClusterResourceRef")
			{
				found = true;
				return CpSoftwareClusterResourceRef;
			}

			// Implemented Property from interface ICpSwClusterToDiagEventMapping
			if (propertyName == "DiagnosticEventRef")
			{
				found = true;
				return DiagnosticEventRef;
			}

			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		/// <summary>
		/// Sets the value (given as object) to the property given by its name.  If the Property is defined in a realized 
		/// interface it will be set (recursively).
		/// </summary>
		/// <param name="propertyName">The string name of the property to set.</param>
		/// <param name="value">The value to set.</param> 
		/// <returns>True, if the value could be set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{	
			// The base type handles the inherited properties. Only names it rejects fall through
			// to the checks below.
			if(base.SetPropertyValue(propertyName, value))
				return true;

			// Implemented Property from interface IHasVariationPoint
			if (propertyName == "VariationPoint")
			{
				// A value of any other type is cast to null here and clears the variation point,
				// yet the method still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			// Implemented Property from interface IDiagnosticMapping
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				// Reference properties have no setter, so reflective writes fail loudly with an
				// exception rather than returning false. Callers must change the reference's own
				// target instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagEventMapping.ProviderSoftwareClusterRef' is readonly.");
			}

			// Implemented Property from interface IDiagnosticMapping
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagEventMapping.RequesterSoftwareClusterRef' is readonly.");
			}

			// Implemented Property from interface ICpSwClusterToDiagEventMapping
			if (propertyName == "CpSoftwareClusterResourceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagEventMapping.CpSoftwareClusterResourceRef' is readonly.");
			}

			// Implemented Property from interface ICpSwClusterToDiagEventMapping
			if (propertyName == "DiagnosticEventRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterToDiagEventMapping.DiagnosticEventRef' is readonly.");
			}

			// Returning false means the name is unknown on this type, not that the value was
			// rejected.
			return false;
		}
		#endregion

		#region DeleteChild


		/// <summary>
		/// Overridden method. Deletes the child given as parameter. If the child is not a child of this parent, an 
		/// ArgumentException will be thrown.
		/// </summary>
		/// <param name="objectToBeDeleted">The reference to the object to delete as IAutosarObject.</param>
		/// <exception cref="ArgumentException">The object to be deleted is not a child object of this parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted first, and the child is flagged as deleted
			// before its link is cleared. After that, a visitor that still holds the child skips
			// it.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The branches are tried in declaration order and the first match wins. The four
			// reference properties are not listed, so passing one of them ends in the exception
			// below.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached only when the object matches none of the owned children above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XmlWrite/Read



		/// <summary>
		/// Writes class as xml.
		/// </summary>
		/// <param name="xmlWriter">The System.Xml.XmlWriter to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Children are written in this fixed order after the inherited elements: variation
			// point, provider, requester, resource, then diagnostic event. The reader expects the
			// same sequence.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			// References that exist only because a getter created them have no target path.
			// Skipping a null or empty path keeps empty reference elements out of the output.
			if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			if (CpSoftwareClusterResourceRef != null && !string.IsNullOrEmpty(CpSoftwareClusterResourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				CpSoftwareClusterResourceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


			if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DiagnosticEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}


		/// <summary>
		/// Reads class attributes, elements and sub-classes from xml.
		/// </summary>
		/// <param name="xmlReader">The System.Xml.XmlReader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element below is accepted only if it appears at the current position in the
			// fixed order. An element that arrives out of sequence is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property. Assigning it again sets the
				// same instance and parent.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader so the next check looks at the following node.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				// The getter creates the reference on demand, so reading fills a fresh reference
				// owned by this mapping.
				ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-REF")
			{
				CpSoftwareClusterResourceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
			{
				DiagnosticEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}
		#endregion


		#endregion
	}
}
