/*
 * Holds an optional variation point and four references, and lets generic code reach them by
 * property name, visit them, delete children and write or read them as XML. The four reference
 * objects are created on first access to their getters and parented to this object, so after that
 * they are never null. The XML reader and writer both defer to the base class first, then handle
 * VARIATION-POINT, PROVIDER-SOFTWARE-CLUSTER-REF, REQUESTER-SOFTWARE-CLUSTER-REF,
 * DIAGNOSTIC-EVENT-REF and TROUBLE-CODE-UDS-REF in that fixed order. A document that lists these
 * elements in another order is not fully read here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class DiagnosticEventToTroubleCodeUdsMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticEventToTroubleCodeUdsMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// Null means no variation point is present. Assign through the VariationPoint property so
		/// the parent link is kept.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		/// <summary>
		/// The four reference fields stay null until their getter first runs. The getter then
		/// creates an empty reference whose parent is this object.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef = null;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef = null;
		private IDiagnosticEventObjectRef _diagnosticEventRef = null;
		private IDiagnosticTroubleCodeUdsObjectRef _troubleCodeUdsRef = null;

        /// <summary>
        /// Shared by all instances. It is built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticEventToTroubleCodeUdsMapping() {
		}

		public DiagnosticEventToTroubleCodeUdsMapping(IAutosarObjectBase parent) : base(parent) {
		}

		public DiagnosticEventToTroubleCodeUdsMapping(string shortName) : base(shortName) {
		}

		public IVariationPoint VariationPoint {
			get { return _variationPoint; }
			// A non-null value is reparented to this object. Setting null only clears the field
			// and leaves the old value's ParentElement unchanged.
			set {
				_variationPoint = value;
					if (value != null) {
						value.ParentElement = this;
					}
			}
		}

		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef {
			// Lazy creation: the getter never returns null. Every caller, including AcceptVisitor
			// and WriteElementsAsXml, therefore sees a reference object even when nothing was ever
			// assigned.
			get {
				if (_providerSoftwareClusterRef == null) {
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}

		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef {
			get {
				if (_requesterSoftwareClusterRef == null) {
					_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		}

		public IDiagnosticEventObjectRef DiagnosticEventRef {
			get {
				if (_diagnosticEventRef == null) {
					_diagnosticEventRef = new DiagnosticEventObjectRef(this);
				}
				return _diagnosticEventRef;
			}
		}

		public IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef {
			get {
				if (_troubleCodeUdsRef == null) {
					_troubleCodeUdsRef = new DiagnosticTroubleCodeUdsObjectRef(this);
				}
				return _troubleCodeUdsRef;
			}
		}

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
		/// returns the first non-null match. The four references are never searched. Annotations is
		/// dereferenced without a null check, so it must not be null here.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject rt = null;

				// Introspection section
				if (Desc != null)
				{
					rt = Desc[shortName];
					if (rt != null)
					{
					    return rt;
					}
				}

				if (AdminData != null)
				{
					rt = AdminData[shortName];
					if (rt != null)
					{
					    return rt;
					}
				}

				if (Introduction != null)
				{
					rt = Introduction[shortName];
					if (rt != null)
					{
					    return rt;
					}
				}

				rt = Annotations[shortName];
				if (rt != null)
				{
				    return rt;
				}

				if (VariationPoint != null)
				{
					rt = VariationPoint[shortName];
					if (rt != null)
					{
					    return rt;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point. It assigns through the property so the new
		/// object's parent is set before it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint() {
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#region Child and property handling

		/// <summary>
		/// Performs the visitor pattern for all child objects.
		/// </summary>
		/// <param name="visitor">An arbitrary visitor object.</param>
		/// <param name="role">Current role of this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// A deleted object is not passed to the visitor, and neither are its children.
			if (IsDeleted == true)
			{
				// do nothing if this object is deleted
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end, so siblings see the
			// same depth. For example, with CurrentLevel 0 and MaxLevel 0, the increment gives 1 >
			// 0, so only this object is visited and no child is.
			visitor.CurrentLevel++;
			// not exceeding max level specified in visitor
			if(visitor.CurrentLevel <= visitor.MaxLevel) {

				// traverse to ShortNameFragments
				if (ShortNameFragments.Count > 0) {
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
				// traverse to LongName
				if (LongName != null) {
					LongName.AcceptVisitor(visitor, "LongName");
				}
				// traverse to Desc
				if (Desc != null) {
					Desc.AcceptVisitor(visitor, "Desc");
				}
				// traverse to AdminData
				if (AdminData != null) {
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
				// traverse to Introduction
				if (Introduction != null) {
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
				// traverse to Annotations
				if (Annotations.Count > 0) {
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
				// traverse to VariationPoint
				if (VariationPoint != null) {
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
				// traverse to ProviderSoftwareClusterRef
				if (ProviderSoftwareClusterRef != null) {
					ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
				}
				// traverse to RequesterSoftwareClusterRef
				if (RequesterSoftwareClusterRef != null) {
					RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
				}
				// traverse to DiagnosticEventRef
				if (DiagnosticEventRef != null) {
					DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");
				}
				// traverse to TroubleCodeUdsRef
				if (TroubleCodeUdsRef != null) {
					TroubleCodeUdsRef.AcceptVisitor(visitor, "TroubleCodeUdsRef");
				}
			}
			visitor.CurrentLevel--;
		}

        /// <summary>
        /// Links the descriptor to each realized interface descriptor. It copies the five property
        /// descriptors by name from the interface helpers, so those names must exist in the
        /// helpers' tables.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventToTroubleCodeUdsMapping)) {
                        XsdName = "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING",
                        QualifiedName = "DiagnosticEventToTroubleCodeUdsMapping",
                        Description = "Defines which UDS Diagnostic Trouble Code is applicable for a DiagnosticEvent.",
						RecommendedPackage = "DiagnosticMappings",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };

                    // add links to realized interface type descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor);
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

                    // add links to property type descriptors defined by realized interfaces
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor.PropertyDescriptors["TroubleCodeUdsRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class gets the first chance at the name. Only when it reports not found
            // does the local switch run.
            object rt = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return rt;
            }
            else {
                switch(propertyName) {
                    case "VariationPoint": {
                        found = true;
                        return VariationPoint;
                    }
                    case "ProviderSoftwareClusterRef": {
                        found = true;
                        // Reading a reference property this way creates the reference if it did
                        // not yet exist.
                        return ProviderSoftwareClusterRef;
                    }
                    case "RequesterSoftwareClusterRef": {
                        found = true;
                        return RequesterSoftwareClusterRef;
                    }
                    case "DiagnosticEventRef": {
                        found = true;
                        return DiagnosticEventRef;
                    }
                    case "TroubleCodeUdsRef": {
                        found = true;
                        return TroubleCodeUdsRef;
                    }
                    default: break;
                }//switch(propertyName)
                // An unknown name returns null with found set to false, so callers can tell a
                // missing property from a null value.
                found = false;
                return null;
            }//if (found)
        }//getProperty

        public override bool SetPropertyValue(string propertyName, object value) {
            // Returns true as soon as the base class accepts the name. An unknown name returns
            // false instead of throwing.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            else {
					switch(propertyName) {
						case "VariationPoint": {
							// The `as` cast turns a value of the wrong type into null, which
							// clears the variation point.
							VariationPoint = value as IVariationPoint;
							return true; }
						case "ProviderSoftwareClusterRef": {
							// The reference properties can only be changed through the objects
							// their getters return, so setting them by name throws.
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeUdsMapping." + "ProviderSoftwareClusterRef" + "' is readonly.");
						}
						case "RequesterSoftwareClusterRef": {
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeUdsMapping." + "RequesterSoftwareClusterRef" + "' is readonly.");
						}
						case "DiagnosticEventRef": {
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeUdsMapping." + "DiagnosticEventRef" + "' is readonly.");
						}
						case "TroubleCodeUdsRef": {
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeUdsMapping." + "TroubleCodeUdsRef" + "' is readonly.");
						}
						default: break;
					}
					return false;
            }
        }


        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			// delete the descendants regardless of whether they are real children or not
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear its own whole subtree before it is flagged as
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// try to detach the object from children of the given parent
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
			}
			else {
				// This is reached only for a non-null object held by no member. By then it has
				// already been emptied and flagged deleted.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
 		}

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            // The base elements come first so the output keeps the schema order. The local
            // elements then follow in the same order the reader expects.
            base.WriteElementsAsXml(xmlWriter);
            if(VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if(ProviderSoftwareClusterRef != null) {
				// A reference whose TargetPath is null or empty writes nothing. This covers
				// references the getters created but nobody filled in.
				if (!string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)) {
					xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if(RequesterSoftwareClusterRef != null) {
				if (!string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)) {
					xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if(DiagnosticEventRef != null) {
				if (!string.IsNullOrEmpty(DiagnosticEventRef.TargetPath)) {
					xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if(TroubleCodeUdsRef != null) {
				if (!string.IsNullOrEmpty(TroubleCodeUdsRef.TargetPath)) {
					xmlWriter.WriteStartElement("TROUBLE-CODE-UDS-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)TroubleCodeUdsRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            // After the base call, the reader is expected to sit on the next child element. Each
            // optional block consumes its element and calls Read to step past it, so the next
            // block can test the following node.
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // CreateVariationPoint has already assigned the property. The assignment here
                // stores the same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF") {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF") {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF") {
                ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-UDS-REF") {
                ((IXmlFormat)TroubleCodeUdsRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
		#endregion
    }
}
