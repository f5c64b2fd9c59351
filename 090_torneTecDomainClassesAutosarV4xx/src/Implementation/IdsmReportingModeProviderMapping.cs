using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/////////////////////////////////////////////////////////////////////////////////////////
	///This meta-class represents the ability to define a mapping between an<br/>
	///IdsMInstance and a Process on target-configuration level to a<br/>
	///given PortPrototype that is typed by a<br/>
	///IdsmReportingModeProviderInterface.<br/>
	///Tags:<br/>
	/// atp.recommendedPackage=IdsmProviderMappings|<br/>
	///InterfaceRole=PersistenceOnly<br/>
	/////////////////////////////////////////////////////////////////////////////////////////
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar classes")]
	public class IdsmReportingModeProviderMapping : AutosarIdentifiableObject, IIdsmReportingModeProviderMapping
	{
		#region Fields
		/// <summary>
		/// Optional child element, written as VARIATION-POINT ahead of the references; null means
		/// the element is omitted.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created lazily by the IdsPlatformInstantiationRef getter, so through the public property
		/// this reference is never null.
		/// </summary>
		private IIdsPlatformInstantiationObjectRef _idsPlatformInstantiationRef;
		/// <summary>
		/// Created lazily by the ProcessRef getter; like the platform reference it cannot be
		/// replaced, only its target changed.
		/// </summary>
		private IProcessObjectRef _processRef;
		/// <summary>
		/// Owned instance reference; assigning it through the property re-parents the object to
		/// this mapping.
		/// </summary>
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
		/// <summary>
		/// Shared by all instances and built on first access to TypeDescriptor; the build is not
		/// guarded against concurrent first calls.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new instance with default values.
		/// </summary>
		public IdsmReportingModeProviderMapping()
		{ }

		/// <summary>
		/// Constructs a new instance of this type with the given parent object.
		/// </summary>
		/// <param name="parent">The parent of this instance.</param>
		public IdsmReportingModeProviderMapping(IAutosarObjectBase parent) : base(parent)
		{ }

		/// <summary>
		/// Constructs a new instance of this type with the given short name.
		/// </summary>
		/// <param name="shortName">The short name of the element.</param>
		public IdsmReportingModeProviderMapping(string shortName) : base(shortName)
		{ }
		#endregion

		#region Properties
		/// <summary>
		/// Returns or sets the variation point object of this instance.
		/// </summary>
		///<remarks>
		///Tags:xml.sequenceOffset=-10<br/>
		///Is deep copy:true<br/>
		///Is recursive:false<br/>
		///Is provided:true<br/>
		/// Base type:VariationPoint<br/>
		/// Containing package:DOCUMENTATION-UTILITY<br/>
		///</remarks>
		[Api]
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The new value becomes this instance's child: it is stored first, then its
				// ParentElement points back here. Assigning null detaches nothing from the
				// previous child.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Returns the object reference ref of this instance.
		/// </summary>
		///<remarks>
		///Tags:xml.enforceMinMultiplicity=TRUE<br/>
		///Tags:xml.sequenceOffset=20<br/>
		///Is deep copy:true<br/>
		///Is recursive:false<br/>
		///Reference base type:IdsPlatformInstantiation<br/>
		///Reference target type:IdsPlatformInstantiation<br/>
		/// Containing package:IdsmProviderMappings<br/>
		///</remarks>
		[Api]
		public IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef
		{
			get
			{
				// Lazy creation means reads, visitors and XML import always get a usable reference
				// object, even when no target has been set.
				if (_idsPlatformInstantiationRef == null)
				{
					_idsPlatformInstantiationRef = new IdsPlatformInstantiationObjectRef(this);
				}

				return _idsPlatformInstantiationRef;
			}
		}

		/// <summary>
		/// Returns the object reference ref of this instance.
		/// </summary>
		///<remarks>
		///Tags:xml.enforceMinMultiplicity=TRUE<br/>
		///Tags:xml.sequenceOffset=30<br/>
		///Is deep copy:true<br/>
		///Is recursive:false<br/>
		///Reference base type:Process<br/>
		///Reference target type:Process<br/>
		/// Containing package:IdsmProviderMappings<br/>
		///</remarks>
		[Api]
		public IProcessObjectRef ProcessRef
		{
			get
			{
				// Same lazy pattern as IdsPlatformInstantiationRef, so ReadElementsFromXml can
				// fill the reference without creating it.
				if (_processRef == null)
				{
					_processRef = new ProcessObjectRef(this);
				}

				return _processRef;
			}
		}

		/// <summary>
		/// Returns or sets the an explicit defined R-Port in the context of an Executable instance(e.g. SwcPrototype).
		/// </summary>
		///<remarks>
		///Tags:xml.enforceMinMultiplicity=TRUE<br/>
		///Tags:xml.sequenceOffset=40<br/>
		///Is deep copy:true<br/>
		///Is recursive:false<br/>
		/// Base type:RPortPrototypeInExecutableInstanceRef<br/>
		/// Containing package:IdsmProviderMappings<br/>
		///</remarks>
		[Api]
		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
		{
			get
			{
				return _rPortPrototypeInExecutableIref;
			}
			set
			{
				// Same ownership rule as VariationPoint: the assigned object takes this mapping as
				// its parent.
				_rPortPrototypeInExecutableIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Returns an object with the given short name that is visible from this instance or <c>null</c> if there is no such object (indexer).
		/// </summary>
		/// <param name="shortName">The short name to look for.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint;
				// the first match wins, so a name present in two children resolves to the earlier
				// one. The references are not searched.
				IAutosarReferrableObject temp;
				if (Desc != null)
				{
					temp = Desc[shortName];
					if (temp != null)
					{
						return temp;
					}
				}
				if (AdminData != null)
				{
					temp = AdminData[shortName];
					if (temp != null)
					{
						return temp;
					}
				}
				if (Introduction != null)
				{
					temp = Introduction[shortName];
					if (temp != null)
					{
						return temp;
					}
				}
				// No null check here, unlike the other children, because the code treats
				// Annotations as an always-present collection.
				temp = Annotations[shortName];
				if (temp != null)
				{
					return temp;
				}
				if (VariationPoint != null)
				{
					temp = VariationPoint[shortName];
					if (temp != null)
					{
						return temp;
					}
				}
				return null;
			}
		}
		#endregion

		#region Additional methods
		/// <summary>
		/// Creates a new child element of type VariationPoint withing the current instance.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property rather than the field sets the parent link on the
			// factory-made object; any previous variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creates a new child element of type RPortPrototypeInExecutableInstanceRef withing the current instance.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
		{
			// Replaces any existing port reference and parents the new one to this mapping through
			// the property setter.
			RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return RPortPrototypeInExecutableIref;
		}
		#endregion

		#region Autosar reflection methods
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The reference to the instance of the visitor that is visiting.</param>
		/// <param name="role">The role (or property name) of the visitable object in its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its whole subtree are skipped; the visitor never sees it.
			if (IsDeleted)
			{
				// skip deleted items
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper than this element. Each is checked against
			// MaxLevel, so with MaxLevel equal to the starting level only this element is visited.
			// The decrement at the end restores the level for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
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
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading these getters creates the reference objects, so both references are always
			// visited, even with no target set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && IdsPlatformInstantiationRef != null)
			{
				((IAutosarObjectBase)IdsPlatformInstantiationRef).AcceptVisitor(visitor, "IdsPlatformInstantiationRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
			{
				((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && RPortPrototypeInExecutableIref != null)
			{
				((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
			}
			// Must mirror the increment above; an early return between them would leave the
			// visitor's level off by one.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Returns a type descriptor describing this type.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar types")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Property descriptors are added in the same order as the XML sequence
					// offsets, variation point first and then the three references.
					_typeDescriptor = new TypeDescriptor(typeof(IdsmReportingModeProviderMapping));
					_typeDescriptor.XsdName = "IDSM-REPORTING-MODE-PROVIDER-MAPPING";
					_typeDescriptor.QualifiedName = "IdsmReportingModeProviderMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmReportingModeProviderInterface.";
					_typeDescriptor.RecommendedPackage = "IdsmProviderMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor.PropertyDescriptors["IdsPlatformInstantiationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor describing this instance (provided for non-static usage).
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the given property of this instance.
		/// </summary>
		/// <param name="propertyName">The Autosar role name of the property.</param>
		/// <param name="found">Set to true by callee iff a property with this name exists in this instance.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated autosar code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar code")]
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties take precedence, so a name the base class knows is never
			// answered by the checks below.
			object temp = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return temp;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "IdsPlatformInstantiationRef")
			{
				found = true;
				return IdsPlatformInstantiationRef;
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
			// The base call may have left found set to false already; it is set again so an
			// unknown name always reports not found.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the given value for the given property of this instance.
		/// </summary>
		/// <param name="propertyName">The Autosar role name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated autosar code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar code")]
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through the 'as' cast instead of
				// throwing, which clears the variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "IdsPlatformInstantiationRef")
			{
				// The two object references have no setter, so only their target can be changed.
				// Setting them by name always throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmReportingModeProviderMapping.IdsPlatformInstantiationRef' is readonly.");
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmReportingModeProviderMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				// As with VariationPoint, a mistyped value silently clears the port reference.
				RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			return false;
		}
		#endregion

		#region Delete children implementation
		/// <summary>
		/// Deletes the given object from this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated autosar code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar code")]
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A null argument is forwarded to the child, which makes the child clear its own
				// children before it is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// Only the optional children can be removed. The lazily created references are not
			// listed, so passing one of them ends in the exception below.
			if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				RPortPrototypeInExecutableIref = null;
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Xml import/export methods
		/// <summary>
		/// Writes the elements of this instance in XML format using the provided xml writer,
		/// Note: this method is called by the [WriteAsXml()] method.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used for writing the XML document.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in sequence-offset order: variation point, platform reference,
			// process reference, port reference. ReadElementsFromXml expects the same order.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out of the output even though its object
			// always exists.
			if (IdsPlatformInstantiationRef != null && !string.IsNullOrEmpty(IdsPlatformInstantiationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("IDS-PLATFORM-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IdsPlatformInstantiationRef).WriteAsXml(xmlWriter);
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

		/// <summary>
		/// Reads the elements of this instance in XML format from the given xml reader,
		/// Note: this method is called by the [ReadFromXml()] and [ReadFragmentFromXml()] methods.
		/// </summary>
		/// <param name="xmlReader">The XmlReader used for reading the XmlDocument.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader is consumed strictly in order; an element that appears out of sequence is
			// not read by these checks.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this second assignment
				// stores the same object again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves past the end of the child element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-PLATFORM-INSTANTIATION-REF")
			{
				((IXmlFormat)IdsPlatformInstantiationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				// A new port reference is created for each import, replacing any earlier one.
				RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
				((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

	}
}
