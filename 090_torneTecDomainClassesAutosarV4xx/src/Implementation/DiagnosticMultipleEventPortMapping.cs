/*
 * Represents one diagnostic port-mapping element in an object model that can be read from and
 * written to AUTOSAR-style XML. It holds an optional variation point, four object references that
 * are created on first read, a free-text override id, and an optional instance reference. Generic
 * code reaches these members by name through GetPropertyValue and SetPropertyValue. AcceptVisitor
 * walks the same members in a fixed order, and DeleteChild detaches them. WriteElementsAsXml and
 * ReadElementsFromXml use a single element order, so an element written by the first is found by
 * the checks in the second.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "The name of the API element is written with uppercase letters and must have this name.")]
	public class DiagnosticMultipleEventPortMapping : AutosarIdentifiableObject, IDiagnosticMultipleEventPortMapping, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMultipleResourcePortMapping, IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// Optional owned child. The setter makes this object its parent, and the indexer, visitor,
		/// deleter and XML code all allow it to be null.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// This field and the other object-reference fields are filled by their getters on first
		/// read and are never reassigned. Callers change where a reference points through the
		/// reference object, not by replacing it.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

		/// <summary>
		/// Held as plain text. The setter reports values that fail its check but stores them
		/// anyway, so any string, including an empty one, can be kept and later written.
		/// </summary>
		private string _overrideId;

		private IDiagnosticEventObjectRef _diagnosticEventRef;

		private IProcessDesignObjectRef _processRef;

		/// <summary>
		/// Optional owned child, like the variation point. It can be replaced or cleared through
		/// the setter, SetPropertyValue or DeleteChild.
		/// </summary>
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

		/// <summary>
		/// Built once on first access and then shared by every instance through GetTypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Null clears the member without touching the old child. A non-null child is
				// re-parented so that lookups and paths from the child lead back to this mapping.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// Reading the property creates the reference bound to this owner. As a result, the
				// getter never returns null, even on a freshly constructed object.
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

		public string OverrideId
		{
			get
			{
				return _overrideId;
			}
			set
			{
				// A failed check only sends a pattern-constraint message naming ElementPath and
				// the property. The assignment below still runs, so invalid input is reported
				// rather than rejected.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "OverrideId", value, null));
				}
				_overrideId = value;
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

		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
				{
					_processRef = new ProcessDesignObjectRef(this);
				}
				return _processRef;
			}
		}

		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
		{
			get
			{
				return _rPortPrototypeInExecutableIref;
			}
			set
			{
				_rPortPrototypeInExecutableIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is created and filled inside this single null check, so later
				// reads return the already populated object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticMultipleEventPortMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-MULTIPLE-EVENT-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticMultipleEventPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of event status the specific event is mapped.";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Each realized interface is listed through its helper's descriptor so that
					// reflection-style code can recognise this type as any of those interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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
					// Property descriptors are taken from the interface helpers that declare them
					// and are added in the same order used by the visitor and the XML code.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor.PropertyDescriptors["OverrideId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
				}
				return _typeDescriptor;
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				// The first non-null hit wins, searched in this order: Desc, AdminData,
				// Introduction, Annotations, then VariationPoint. A short name present in two of
				// them therefore resolves to the earlier one.
				if (Desc != null)
				{
					autosarReferrableObject = Desc[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (AdminData != null)
				{
					autosarReferrableObject = AdminData[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (Introduction != null)
				{
					autosarReferrableObject = Introduction[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				// Annotations is queried directly, while the other members are checked for null
				// first.
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				if (VariationPoint != null)
				{
					autosarReferrableObject = VariationPoint[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				// Returned when no searched member knows the name. The object references are not
				// searched.
				return null;
			}
		}

		/// <summary>
		/// Parameterless form for factory and XML creation. The other two hand a parent or a short
		/// name to the base class.
		/// </summary>
		public DiagnosticMultipleEventPortMapping()
		{
		}

		public DiagnosticMultipleEventPortMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public DiagnosticMultipleEventPortMapping(string shortName)
			: base(shortName)
		{
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new one from the factory. The property
			// setter makes this object its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
		{
			// Same pattern as CreateVariationPoint. Any previous instance ref is dropped, and the
			// new one is parented to this object.
			RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return RPortPrototypeInExecutableIref;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree; not even the visitor's
			// own Visit call is made.
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are checked against the raised level. For example, with MaxLevel 1 and an
			// entry level of 0, the level becomes 1 and children are visited. With an entry level
			// of 1, it becomes 2, and only this object itself was visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)(object)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)(object)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Because these getters create their references on first read, the four object
			// references are always passed to the visitor, even when no target has been set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
			{
				((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
			{
				((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
			{
				((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
			{
				((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && RPortPrototypeInExecutableIref != null)
			{
				((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
			}
			// Restores the level the caller saw, so sibling objects visited afterwards are
			// compared against the same depth.
			visitor.CurrentLevel--;
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class handles are resolved there first. This method only answers the
			// names added by this type.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				// Reading a reference property by name also triggers the lazy creation of that
				// reference.
				return VariationPoint;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				return ProviderSoftwareClusterRef;
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}
			if (propertyName == "OverrideId")
			{
				found = true;
				return OverrideId;
			}
			if (propertyName == "DiagnosticEventRef")
			{
				found = true;
				return DiagnosticEventRef;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return ProcessRef;
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				found = true;
				return RPortPrototypeInExecutableIref;
			}
			// Tells the caller that the name is unknown here, as opposed to a known property whose
			// value is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance. A true result means the name was fully handled
			// there.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The as-cast turns a value of the wrong type into null, which clears the member
				// rather than failing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				// Reference properties have no setter, so setting them by name raises an exception
				// instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleEventPortMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleEventPortMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "OverrideId")
			{
				// A non-string value becomes null. Any value still passes through the setter, so
				// an invalid value is reported to the validator.
				OverrideId = value as string;
				return true;
			}
			if (propertyName == "DiagnosticEventRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleEventPortMapping.DiagnosticEventRef' is readonly.");
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleEventPortMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object first clears its own children and is flagged as deleted, before this
			// method looks for the member that holds it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null, every branch runs in turn and clears the short-name fragments, LongName,
			// Desc, AdminData, Introduction, Annotations, VariationPoint and the instance ref.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)(object)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// A non-null object stops at the first member that holds it. For example, passing
				// the current VariationPoint fails the fragment, LongName, Desc, AdminData,
				// Introduction and Annotations tests, then matches here at VariationPoint, which
				// is set to null before returning.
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
				((IAutosarObjectBase)(object)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// The last member is checked without an early return. A non-null object that matched
			// no member falls through to the exception.
			if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				RPortPrototypeInExecutableIref = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first. The order of the blocks below must match
			// the order of the checks in ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference that was never pointed anywhere has an empty TargetPath and is left out.
			// Without this test, every lazily created reference would produce an empty element.
			if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested, not emptiness, so an empty string is still written as an empty
			// OVERRIDE-ID element.
			if (_overrideId != null)
			{
				xmlWriter.WriteStartElement("OVERRIDE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(OverrideId);
				xmlWriter.WriteEndElement();
			}
			if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each check below looks only at the current node. An element that appears out of the
			// expected order is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child and sets its parent. The
				// child then reads its own content from the reader.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader so the next check sees the node that follows this element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OVERRIDE-ID")
			{
				// An empty OVERRIDE-ID element leaves the current value unchanged. Only a
				// non-empty element moves into its text.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OVERRIDE-ID");
					// ReadContentAsString stops at the closing tag. The Read call that follows
					// then moves past it. For an empty element, that same Read moves past the
					// element itself.
					OverrideId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
			{
				((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				// The instance ref is rebuilt from the factory, as with the variation point, and
				// then fills itself from the reader.
				RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
				((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
