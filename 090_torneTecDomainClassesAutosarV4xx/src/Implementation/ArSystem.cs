/*
 * Keeps the top-level system description of an AUTOSAR model in memory: optional scalar values, an
 * optional variation point and a set of child collections that are created lazily. Each collection
 * is made the first time its property is read, with this object as its owner, so code that only
 * reads Count still allocates an empty collection. One fixed member order governs XML writing, XML
 * reading, visiting and the type descriptor, and reading depends on elements arriving in that
 * order. Generic tooling reaches members by name through GetPropertyValue and SetPropertyValue.
 * Removal runs through DeleteChild, which flags objects through IsDeleted; a deleted ArSystem
 * returns from AcceptVisitor without being visited.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Extends AutosarIdentifiableObject. The inherited members (ShortNameFragments, LongName,
	/// Desc, AdminData, Introduction, Annotations) are handled by the base calls and by explicit
	/// branches in the indexer, the visitor and DeleteChild below.
	/// </summary>
	public class ArSystem : AutosarIdentifiableObject, GalroDorSystem
	{
		#region Fields
		/// <summary>
		/// Single optional child, where null means no variation point; the property setter below
		/// makes this object its parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Collection fields stay null until their property getter first runs. Each getter creates
		/// the collection with this object as owner, so code inside the class goes through the
		/// properties rather than these fields.
		/// </summary>
		private IChapterCollection _systemDocumentations;
		private IClientIdDefinitionSetObjectRefCollection _clientIdDefinitionSetRefs;
		/// <summary>
		/// Meaningful only while _hasContainerIPduHeaderByteOrder is true; otherwise the enum's
		/// default value here is not a set value.
		/// </summary>
		private ByteOrderEnum _containerIPduHeaderByteOrder;
		/// <summary>
		/// A separate presence flag is needed because an enum field cannot be null. The
		/// ContainerIPduHeaderByteOrder setter raises it, and SetPropertyValue with null lowers it.
		/// </summary>
		private bool _hasContainerIPduHeaderByteOrder;
		/// <summary>
		/// String values here and below are null when absent. WriteElementsAsXml tests these fields
		/// for null, so an empty string is still written as an empty element.
		/// </summary>
		private string _ecuExtractVersion;
		private IFibexElementRefConditionalCollection _fibexElements;
		private IInterpolationRoutineMappingSetObjectRefCollection _interpolationRoutineMappingSetRefs;
		private IJ1939SharedAddressClusterCollection _j1939SharedAddressClusters;
		private ISystemMappingCollection _mappings;
		private string _pncVectorLength;
		private string _pncVectorOffset;
		private IRootSwCompositionPrototypeCollection _rootSoftwareCompositions;
		private ICpSoftwareClusterRefConditionalCollection _swClusters;
		private string _systemVersion;
		#endregion // Fields

		#region TypeDescriptor
		/// <summary>
		/// Shared by all instances and built once, on first access, by the static TypeDescriptor
		/// property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion // TypeDescriptor

		#region Elements
		/// <summary>
		/// Creates a new instance of <see cref="ArSystem"/>.
		/// </summary>
		public ArSystem()
		{
		}

		/// <summary>
		/// Creates an aggregated instance of <see cref="ArSystem"/>.
		/// </summary>
		public ArSystem(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="ArSystem"/> and initializes it with the given shortName.
		/// </summary>
		public ArSystem(string shortName) : base(shortName)
		{
		}
		#endregion //Elements

		#region ChildProperties
		/// <summary>
		/// Assigning a non-null child links it back to this object through ParentElement, so later
		/// parent-based navigation from the variation point reaches this system.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint;  }
			set
			{
				_variationPoint = value;
				// set parent to this
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Lazily created on first get, so it never returns null. The indexer, visitor, DeleteChild
		/// and WriteElementsAsXml all rely on that.
		/// </summary>
		public IChapterCollection SystemDocumentations
		{
			get
			{
				if (_systemDocumentations == null)
				{
					_systemDocumentations = new ChapterCollection(this);
				}
				return _systemDocumentations;
			}
		}
		public IClientIdDefinitionSetObjectRefCollection ClientIdDefinitionSetRefs
		{
			get
			{
				if (_clientIdDefinitionSetRefs == null)
				{
					_clientIdDefinitionSetRefs = new ClientIdDefinitionSetObjectRefCollection(this);
				}
				return _clientIdDefinitionSetRefs;
			}
		}
		/// <summary>
		/// Optional value with an explicit presence flag. Reading it before any assignment throws
		/// AutosarPropertyValueNotSetException, so callers check HasContainerIPduHeaderByteOrder
		/// first, as GetPropertyValue and WriteElementsAsXml do.
		/// </summary>
		public ByteOrderEnum ContainerIPduHeaderByteOrder
		{
			get
			{
				if( !HasContainerIPduHeaderByteOrder)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ArSystem.ContainerIPduHeaderByteOrder' failed. A value must be assigned first.");
				return _containerIPduHeaderByteOrder;
			}
			set
			{
				_containerIPduHeaderByteOrder = value;
				HasContainerIPduHeaderByteOrder = true;
			}
		}
		/// <summary>
		/// Setting this to false makes the stored enum value unreadable again without clearing it.
		/// Setting it to true directly exposes whatever the field holds, which is the enum's
		/// default if nothing was assigned.
		/// </summary>
		public bool HasContainerIPduHeaderByteOrder
		{
			get 
			{ 
				return _hasContainerIPduHeaderByteOrder;
			}
			set
			{
				_hasContainerIPduHeaderByteOrder = value;
			}
		}
		/// <summary>
		/// The revision-label check only reports a problem. A value that fails it is sent to the
		/// validator as a pattern-constraint message and is stored anyway, so the object can hold
		/// text that later validation has to catch.
		/// </summary>
		public string EcuExtractVersion
		{
			get { return _ecuExtractVersion;  }
			set
			{
				if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "EcuExtractVersion", value, null));
				}
				_ecuExtractVersion = value;
			}
		}
		public IFibexElementRefConditionalCollection FibexElements
		{
			get
			{
				if (_fibexElements == null)
				{
					_fibexElements = new FibexElementRefConditionalCollection(this);
				}
				return _fibexElements;
			}
		}
		public IInterpolationRoutineMappingSetObjectRefCollection InterpolationRoutineMappingSetRefs
		{
			get
			{
				if (_interpolationRoutineMappingSetRefs == null)
				{
					_interpolationRoutineMappingSetRefs = new InterpolationRoutineMappingSetObjectRefCollection(this);
				}
				return _interpolationRoutineMappingSetRefs;
			}
		}
		public IJ1939SharedAddressClusterCollection J1939SharedAddressClusters
		{
			get
			{
				if (_j1939SharedAddressClusters == null)
				{
					_j1939SharedAddressClusters = new J1939SharedAddressClusterCollection(this);
				}
				return _j1939SharedAddressClusters;
			}
		}
		public ISystemMappingCollection Mappings
		{
			get
			{
				if (_mappings == null)
				{
					_mappings = new SystemMappingCollection(this);
				}
				return _mappings;
			}
		}
		/// <summary>
		/// Kept as a string rather than a number, so text read from XML is stored unchanged. A
		/// failed positive-integer check produces a validator message, but the value is still
		/// assigned.
		/// </summary>
		public string PncVectorLength
		{
			get { return _pncVectorLength;  }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncVectorLength", value, null));
				}
				_pncVectorLength = value;
			}
		}
		/// <summary>
		/// Follows the same report-then-store rule as PncVectorLength, with the same
		/// positive-integer check.
		/// </summary>
		public string PncVectorOffset
		{
			get { return _pncVectorOffset;  }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncVectorOffset", value, null));
				}
				_pncVectorOffset = value;
			}
		}
		public IRootSwCompositionPrototypeCollection RootSoftwareCompositions
		{
			get
			{
				if (_rootSoftwareCompositions == null)
				{
					_rootSoftwareCompositions = new RootSwCompositionPrototypeCollection(this);
				}
				return _rootSoftwareCompositions;
			}
		}
		public ICpSoftwareClusterRefConditionalCollection SwClusters
		{
			get
			{
				if (_swClusters == null)
				{
					_swClusters = new CpSoftwareClusterRefConditionalCollection(this);
				}
				return _swClusters;
			}
		}
		/// <summary>
		/// Uses the same revision-label check as EcuExtractVersion; a failure is reported, not
		/// rejected.
		/// </summary>
		public string SystemVersion
		{
			get { return _systemVersion;  }
			set
			{
				if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SystemVersion", value, null));
				}
				_systemVersion = value;
			}
		}
		#endregion // ChildProperties

		#region NonChildProperties
		#endregion // NonChildProperties

		#region IndexProperties
		/// <summary>
		/// Finds a referrable child by short name, tries each source in a fixed order and returns
		/// the first non-null hit, so when two members hold the same short name the earlier source
		/// wins; null means no match anywhere. Optional single members are skipped when absent,
		/// while the collection getters create empty collections as a side effect.
		/// ClientIdDefinitionSetRefs, InterpolationRoutineMappingSetRefs, LongName and
		/// ShortNameFragments are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				result = this.SystemDocumentations[shortName];
				if (result != null)
				{
					return result;
				}

				result = this.J1939SharedAddressClusters[shortName];
				if (result != null)
				{
					return result;
				}

				result = this.Mappings[shortName];
				if (result != null)
				{
					return result;
				}

				result = this.RootSoftwareCompositions[shortName];
				if (result != null)
				{
					return result;
				}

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

				// Annotations is read without a null check, as it is also read in the visitor and
				// in DeleteChild.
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

				result = this.FibexElements[shortName];
				if (result != null)
				{
					return result;
				}

				result = this.SwClusters[shortName];
				if (result != null)
				{
					return result;
				}

				return null;
			}
		}
		#endregion // IndexProperties

		#region CreateMethods
		/// <summary>
		/// Always builds a fresh variation point from the V4xx factory and replaces any existing
		/// one. The property setter makes this object its parent before it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion // CreateMethods

		#region AcceptVisitor
		/// <summary>
		/// Visits this object, then its children in the fixed member order, each with its role
		/// name, and skips absent optional members and empty collections. CurrentLevel is raised
		/// before the children and lowered after them, so children are visited only while the
		/// raised level is within MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0,
		/// Visit runs, the level becomes 1, every child test fails, and the level returns to 0.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// check if the visited object is deleted
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// This must stay paired with the decrement at the end; a return between them would
			// leave the visitor one level too deep for the objects visited afterwards.
			visitor.CurrentLevel++;
			// Visit ShortNameFragments
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			// Visit LongName
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			// Visit Desc
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			// Visit AdminData
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			// Visit Introduction
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			// Visit Annotations
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Visit VariationPoint
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Visit SystemDocumentations
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SystemDocumentations.Count > 0))
			{
				this.SystemDocumentations.AcceptVisitor(visitor, "SystemDocumentations");
			}
			// Visit ClientIdDefinitionSetRefs
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ClientIdDefinitionSetRefs.Count > 0))
			{
				this.ClientIdDefinitionSetRefs.AcceptVisitor(visitor, "ClientIdDefinitionSetRefs");
			}
			// Visit FibexElements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.FibexElements.Count > 0))
			{
				this.FibexElements.AcceptVisitor(visitor, "FibexElements");
			}
			// Visit InterpolationRoutineMappingSetRefs
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.InterpolationRoutineMappingSetRefs.Count > 0))
			{
				this.InterpolationRoutineMappingSetRefs.AcceptVisitor(visitor, "InterpolationRoutineMappingSetRefs");
			}
			// Visit J1939SharedAddressClusters
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.J1939SharedAddressClusters.Count > 0))
			{
				this.J1939SharedAddressClusters.AcceptVisitor(visitor, "J1939SharedAddressClusters");
			}
			// Visit Mappings
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Mappings.Count > 0))
			{
				this.Mappings.AcceptVisitor(visitor, "Mappings");
			}
			// Visit RootSoftwareCompositions
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RootSoftwareCompositions.Count > 0))
			{
				this.RootSoftwareCompositions.AcceptVisitor(visitor, "RootSoftwareCompositions");
			}
			// Visit SwClusters
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SwClusters.Count > 0))
			{
				this.SwClusters.AcceptVisitor(visitor, "SwClusters");
			}
			// Restores the depth for the caller, so sibling objects are checked against the same
			// level.
			visitor.CurrentLevel--;
		}
		#endregion // AcceptVisitor

		#region TypeDescriptor
		/// <summary>
		/// Builds the reflective description of this class on first access and caches it in
		/// _typeDescriptor. The descriptor names the XML tag, the base descriptor and the realized
		/// interfaces. It reuses property descriptors taken by name from the interface helpers
		/// instead of defining new ones, and adds them in the same order used for XML writing and
		/// reading.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					#region TypeDescriptor initialization
					_typeDescriptor = new TypeDescriptor(typeof(ArSystem));
					_typeDescriptor.XsdName = "SYSTEM";
					_typeDescriptor.QualifiedName = "System";
					_typeDescriptor.Description = "begin restrict to CP The top level element of the System Description. The System description defines five major elements: Topology, Software, Communication, Mapping and Mapping Constraints. The System element directly aggregates the elements describing the Software, Mapping and Mapping Constraints; it contains a reference to an CYREVIK FIBEX description specifying Communication and Topology. end restrict to CP begin restrict to AP The top level element of the System Description. end restrict to AP begin restrict to FO The top level element of the Abstract Platform System Description. end restrict to FO";
					_typeDescriptor.RecommendedPackage = "Systems";
					// Chains to the base class descriptor, so inherited properties are reachable
					// through this one.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorSystemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Each lookup by property name must match a name registered on the helper's
					// descriptor. The VariationPoint entry comes from IHasVariationPointHelper,
					// every other entry from GalroDorSystemHelper.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["SystemDocumentations"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["ClientIdDefinitionSetRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["ContainerIPduHeaderByteOrder"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["EcuExtractVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["FibexElements"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["InterpolationRoutineMappingSetRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["J1939SharedAddressClusters"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["Mappings"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["PncVectorLength"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["PncVectorOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["RootSoftwareCompositions"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["SwClusters"]);
					_typeDescriptor.PropertyDescriptors.Add(GalroDorSystemHelper.TypeDescriptor.PropertyDescriptors["SystemVersion"]);
					#endregion // TypeDescriptor initialization
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gives instance access to the shared static descriptor, so all ArSystem objects report
		/// the same one.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ArSystem.TypeDescriptor;
		}
		#endregion // TypeDescriptor

		#region PropertyAccessByName
		/// <summary>
		/// Resolves a property by name and asks the base class first, so its names take precedence.
		/// The found flag tells an unknown name apart from a known property whose value is null.
		/// Collection properties are returned as the live objects, so changes through the result
		/// affect this system.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// AutosarIdentifiableObject class
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			// ArSystem class
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			else if (propertyName == "SystemDocumentations")
			{
				found = true;
				return this.SystemDocumentations;
			}
			else if (propertyName == "ClientIdDefinitionSetRefs")
			{
				found = true;
				return this.ClientIdDefinitionSetRefs;
			}
			else if (propertyName == "ContainerIPduHeaderByteOrder")
			{
				found = true;
				// Avoids the throwing getter: an unset byte order is reported as found with the
				// value null, and a set one is returned boxed.
				if (this.HasContainerIPduHeaderByteOrder)
				{
					return this.ContainerIPduHeaderByteOrder;
				}
				return null;
			}
			else if (propertyName == "EcuExtractVersion")
			{
				found = true;
				return this.EcuExtractVersion;
			}
			else if (propertyName == "FibexElements")
			{
				found = true;
				return this.FibexElements;
			}
			else if (propertyName == "InterpolationRoutineMappingSetRefs")
			{
				found = true;
				return this.InterpolationRoutineMappingSetRefs;
			}
			else if (propertyName == "J1939SharedAddressClusters")
			{
				found = true;
				return this.J1939SharedAddressClusters;
			}
			else if (propertyName == "Mappings")
			{
				found = true;
				return this.Mappings;
			}
			else if (propertyName == "PncVectorLength")
			{
				found = true;
				return this.PncVectorLength;
			}
			else if (propertyName == "PncVectorOffset")
			{
				found = true;
				return this.PncVectorOffset;
			}
			else if (propertyName == "RootSoftwareCompositions")
			{
				found = true;
				return this.RootSoftwareCompositions;
			}
			else if (propertyName == "SwClusters")
			{
				found = true;
				return this.SwClusters;
			}
			else if (propertyName == "SystemVersion")
			{
				found = true;
				return this.SystemVersion;
			}

			// Reached only for names that neither the base class nor this class knows.
			found = false;
			return null;
		}

		/// <summary>
		/// Assigns a property by name, trying the base class first, and returns false only when
		/// neither class knows the name. Collection properties are replaced as a whole: the
		/// existing collection is cleared, then each item of the given sequence is added in order.
		/// String properties use an as-cast, so a value of another type stores null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// AutosarIdentifiableObject class
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// ArSystem class
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "SystemDocumentations")
			{
				// Because clearing happens before the loop, passing this collection's own live
				// object as the value empties it before the loop reads it, leaving it empty.
				this.SystemDocumentations.Clear();
				foreach (IChapter obj in (value as IEnumerable<IChapter>))
				{
					this.SystemDocumentations.Add(obj);
				}
				return true;
			}
			else if (propertyName == "ClientIdDefinitionSetRefs")
			{
				this.ClientIdDefinitionSetRefs.Clear();
				foreach (IClientIdDefinitionSetObjectRef obj in (value as IEnumerable<IClientIdDefinitionSetObjectRef>))
				{
					this.ClientIdDefinitionSetRefs.Add(obj);
				}
				return true;
			}
			else if (propertyName == "ContainerIPduHeaderByteOrder")
			{
				// Null lowers the presence flag instead of assigning, which leaves the stored enum
				// value unreadable; any other value is unboxed as ByteOrderEnum.
				if (value == null)
				{
					this.HasContainerIPduHeaderByteOrder = false;
					return true;
				}
				this.ContainerIPduHeaderByteOrder = (ByteOrderEnum)value;
				return true;
			}
			else if (propertyName == "EcuExtractVersion")
			{
				this.EcuExtractVersion = value as string;
				return true;
			}
			else if (propertyName == "FibexElements")
			{
				this.FibexElements.Clear();
				foreach (IFibexElementRefConditional obj in (value as IEnumerable<IFibexElementRefConditional>))
				{
					this.FibexElements.Add(obj);
				}
				return true;
			}
			else if (propertyName == "InterpolationRoutineMappingSetRefs")
			{
				this.InterpolationRoutineMappingSetRefs.Clear();
				foreach (IInterpolationRoutineMappingSetObjectRef obj in (value as IEnumerable<IInterpolationRoutineMappingSetObjectRef>))
				{
					this.InterpolationRoutineMappingSetRefs.Add(obj);
				}
				return true;
			}
			else if (propertyName == "J1939SharedAddressClusters")
			{
				this.J1939SharedAddressClusters.Clear();
				foreach (IJ1939SharedAddressCluster obj in (value as IEnumerable<IJ1939SharedAddressCluster>))
				{
					this.J1939SharedAddressClusters.Add(obj);
				}
				return true;
			}
			else if (propertyName == "Mappings")
			{
				this.Mappings.Clear();
				foreach (ISystemMapping obj in (value as IEnumerable<ISystemMapping>))
				{
					this.Mappings.Add(obj);
				}
				return true;
			}
			else if (propertyName == "PncVectorLength")
			{
				this.PncVectorLength = value as string;
				return true;
			}
			else if (propertyName == "PncVectorOffset")
			{
				this.PncVectorOffset = value as string;
				return true;
			}
			else if (propertyName == "RootSoftwareCompositions")
			{
				this.RootSoftwareCompositions.Clear();
				foreach (IRootSwCompositionPrototype obj in (value as IEnumerable<IRootSwCompositionPrototype>))
				{
					this.RootSoftwareCompositions.Add(obj);
				}
				return true;
			}
			else if (propertyName == "SwClusters")
			{
				this.SwClusters.Clear();
				foreach (ICpSoftwareClusterRefConditional obj in (value as IEnumerable<ICpSoftwareClusterRefConditional>))
				{
					this.SwClusters.Add(obj);
				}
				return true;
			}
			else if (propertyName == "SystemVersion")
			{
				this.SystemVersion = value as string;
				return true;
			}
			return false;
		}
		#endregion // PropertyAccessByName

		#region DeleteChild
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Propagates this method call to the containing collection or element object.
			if (objectToBeDeleted != null)
			{
				// Before it is detached, the object's own children are removed recursively by
				// passing null, and the object is flagged through IsDeleted, which AcceptVisitor
				// checks.
				objectToBeDeleted.DeleteChild(null); 
				objectToBeDeleted.IsDeleted = true;
			}
			// ShortNameFragments (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// With a null argument every block below runs and clears its member. With a
				// non-null argument, the first block whose member holds the object deletes it and
				// returns.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// LongName (element volatile)
			if ((objectToBeDeleted == null) || ((object)this.LongName == objectToBeDeleted))
			{
				// Single members are matched by reference: the cast to object makes this a
				// reference comparison rather than any overloaded operator.
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			// Desc (element volatile)
			if ((objectToBeDeleted == null) || ((object)this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			// AdminData (element volatile)
			if ((objectToBeDeleted == null) || ((object)this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			// Introduction (element volatile)
			if ((objectToBeDeleted == null) || ((object)this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// Annotations (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// VariationPoint (composite aggregation)
			if ((objectToBeDeleted == null) || ((object)this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// SystemDocumentations (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.SystemDocumentations.Contains(objectToBeDeleted as IChapter))
			{
				this.SystemDocumentations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// FibexElements (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.FibexElements.Contains(objectToBeDeleted as IFibexElementRefConditional))
			{
				this.FibexElements.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// J1939SharedAddressClusters (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.J1939SharedAddressClusters.Contains(objectToBeDeleted as IJ1939SharedAddressCluster))
			{
				this.J1939SharedAddressClusters.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Mappings (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.Mappings.Contains(objectToBeDeleted as ISystemMapping))
			{
				this.Mappings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// RootSoftwareCompositions (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.RootSoftwareCompositions.Contains(objectToBeDeleted as IRootSwCompositionPrototype))
			{
				this.RootSoftwareCompositions.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// These two reference collections are checked after RootSoftwareCompositions, unlike
			// the member order used elsewhere; the order only matters if the same object sits in
			// more than one slot.
			if ((objectToBeDeleted == null) || this.ClientIdDefinitionSetRefs.Contains(objectToBeDeleted as IClientIdDefinitionSetObjectRef))
			{
				this.ClientIdDefinitionSetRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || this.InterpolationRoutineMappingSetRefs.Contains(objectToBeDeleted as IInterpolationRoutineMappingSetObjectRef))
			{
				this.InterpolationRoutineMappingSetRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// SwClusters (ownedelement volatile)
			if ((objectToBeDeleted == null) || this.SwClusters.Contains(objectToBeDeleted as ICpSoftwareClusterRefConditional))
			{
				this.SwClusters.DeleteChild(objectToBeDeleted);
				// This return is unconditional, so a null argument ends here after clearing every
				// member and never reaches the exception.
				return;
			}
			// Reached only when the object is in none of the searched slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // DeleteChild

		#region WriteAsXml
		/// <summary>
		/// Writes this object's child elements after the base class's own, in the AUTOSAR namespace
		/// and in the fixed order that ReadElementsFromXml expects. Optional members are omitted
		/// when absent and collections when empty. Each collection becomes a wrapper element
		/// holding one element per entry, and each entry writes its own content.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// VariationPoint (Composite)
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// SystemDocumentations (Collection)
			if (this.SystemDocumentations.Count > 0)
			{
				xmlWriter.WriteStartElement("SYSTEM-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IChapter obj in this.SystemDocumentations)
				{
					// Entries are cast to the concrete Chapter class to reach WriteAsXml, so the
					// collection is expected to hold only Chapter instances. The other item loops
					// either cast the same way or go through IXmlFormat.
					Chapter chapter = (Chapter)obj;
					xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					chapter.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// ClientIdDefinitionSetRefs (Collection)
			if (this.ClientIdDefinitionSetRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CLIENT-ID-DEFINITION-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IClientIdDefinitionSetObjectRef obj in this.ClientIdDefinitionSetRefs)
				{
					xmlWriter.WriteStartElement("CLIENT-ID-DEFINITION-SET-REF", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					((IXmlFormat)obj).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// ContainerIPduHeaderByteOrder (Attribute)
			if (this.HasContainerIPduHeaderByteOrder)
			{
				xmlWriter.WriteStartElement("CONTAINER-I-PDU-HEADER-BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				// Enum names are turned into XML text by replacing each underscore with a hyphen,
				// the reverse of the replacement done when reading. The Has check ensures the
				// throwing getter is never reached here.
				xmlWriter.WriteString(this.ContainerIPduHeaderByteOrder.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// EcuExtractVersion (Attribute)
			if (this._ecuExtractVersion != null)
			{
				xmlWriter.WriteStartElement("ECU-EXTRACT-VERSION", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				xmlWriter.WriteString(this.EcuExtractVersion);
				xmlWriter.WriteEndElement();
			}
			// FibexElements (Collection)
			if (this.FibexElements.Count > 0)
			{
				xmlWriter.WriteStartElement("FIBEX-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IFibexElementRefConditional obj in this.FibexElements)
				{
					FibexElementRefConditional fibexElement = (FibexElementRefConditional)obj;
					xmlWriter.WriteStartElement("FIBEX-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					fibexElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// InterpolationRoutineMappingSetRefs (Collection)
			if (this.InterpolationRoutineMappingSetRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IInterpolationRoutineMappingSetObjectRef obj in this.InterpolationRoutineMappingSetRefs)
				{
					xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING-SET-REF", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					((IXmlFormat)obj).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// J1939SharedAddressClusters (Collection)
			if (this.J1939SharedAddressClusters.Count > 0)
			{
				xmlWriter.WriteStartElement("J-1939-SHARED-ADDRESS-CLUSTERS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IJ1939SharedAddressCluster obj in this.J1939SharedAddressClusters)
				{
					J1939SharedAddressCluster sharedAddressCluster = (J1939SharedAddressCluster)obj;
					xmlWriter.WriteStartElement("J-1939-SHARED-ADDRESS-CLUSTER", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					sharedAddressCluster.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Mappings (Collection)
			if (this.Mappings.Count > 0)
			{
				xmlWriter.WriteStartElement("MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				// Entries are written in collection order, which is the order in which reading
				// appends them again.
				foreach (ISystemMapping obj in this.Mappings)
				{
					SystemMapping mapping = (SystemMapping)obj;
					xmlWriter.WriteStartElement("SYSTEM-MAPPING", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					mapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// PncVectorLength (Attribute)
			if (this._pncVectorLength != null)
			{
				// The PNC values are written as the stored text, with no numeric formatting, so
				// whatever text was read or assigned comes back out.
				xmlWriter.WriteStartElement("PNC-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				xmlWriter.WriteString(this.PncVectorLength);
				xmlWriter.WriteEndElement();
			}
			// PncVectorOffset (Attribute)
			if (this._pncVectorOffset != null)
			{
				xmlWriter.WriteStartElement("PNC-VECTOR-OFFSET", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				xmlWriter.WriteString(this.PncVectorOffset);
				xmlWriter.WriteEndElement();
			}
			// RootSoftwareCompositions (Collection)
			if (this.RootSoftwareCompositions.Count > 0)
			{
				xmlWriter.WriteStartElement("ROOT-SOFTWARE-COMPOSITIONS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (IRootSwCompositionPrototype obj in this.RootSoftwareCompositions)
				{
					RootSwCompositionPrototype rootComposition = (RootSwCompositionPrototype)obj;
					xmlWriter.WriteStartElement("ROOT-SW-COMPOSITION-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					rootComposition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// SwClusters (Collection)
			if (this.SwClusters.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-CLUSTERS", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				foreach (ICpSoftwareClusterRefConditional obj in this.SwClusters)
				{
					CpSoftwareClusterRefConditional swCluster = (CpSoftwareClusterRefConditional)obj;
					xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
					swCluster.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// SystemVersion (Attribute)
			if (this._systemVersion != null)
			{
				xmlWriter.WriteStartElement("SYSTEM-VERSION", XmlFormatHelpers.ArNamespaceUrl);  //§ [autosar]
				xmlWriter.WriteString(this.SystemVersion);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion // WriteAsXml

		#region ReadFromXml
		/// <summary>
		/// Reads child elements in one forward pass after the base class has consumed its own; each
		/// block matches only if the reader is currently on that element. Because the blocks run
		/// once in a fixed order, an element is picked up only when it appears in that order, and
		/// an element that comes too late is left under the reader for the caller. Every element is
		/// optional, and each block ends by stepping past the element it consumed.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// VariationPoint (Composite)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// A fresh variation point replaces any existing one before its content is read.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Steps past the node where the child's ReadFromXml stopped, so the next block
				// tests the node after it.
				xmlReader.Read();
			}
			// SystemDocumentations (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-DOCUMENTATIONS"))
			{
				// An empty wrapper such as <SYSTEM-DOCUMENTATIONS/> has no children and no
				// separate end tag, so only the final Read is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the wrapper's own end tag. Each CHAPTER adds a new entry that
					// reads itself, and any other node goes to HandleUnexpectedXmlNode before the
					// loop tests again.
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHAPTER"))
						{
							((IXmlFormat)this.SystemDocumentations.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SYSTEM-DOCUMENTATIONS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYSTEM-DOCUMENTATIONS");
					}
				}
				// Moves from the end tag, or from the empty element, to the next node.
				xmlReader.Read();
			}
			// ClientIdDefinitionSetRefs (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-ID-DEFINITION-SET-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-ID-DEFINITION-SET-REF"))
						{
							((IXmlFormat)this.ClientIdDefinitionSetRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CLIENT-ID-DEFINITION-SET-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-ID-DEFINITION-SET-REFS");
					}
				}
				xmlReader.Read();
			}
			// ContainerIPduHeaderByteOrder (Attribute)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTAINER-I-PDU-HEADER-BYTE-ORDER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// CheckTextNode inspects the node after the start tag before its text is
					// consumed.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTAINER-I-PDU-HEADER-BYTE-ORDER");
					ByteOrderEnum byteOrder;
					// The XML text uses hyphens where the enum names use underscores, so the text
					// is converted before parsing; for example, the text A-B is parsed as a member
					// named A_B. Only a successful parse assigns, which also raises the presence
					// flag; otherwise the property keeps its previous state.
					if (XmlFormatUtilities.TryParseEnum<ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out byteOrder, this as IAutosarObjectBase, "ContainerIPduHeaderByteOrder"))
					{
						this.ContainerIPduHeaderByteOrder = byteOrder;
					}
				}
				xmlReader.Read();
			}
			// EcuExtractVersion (Attribute)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-EXTRACT-VERSION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ECU-EXTRACT-VERSION");
					// ReadContentAsString consumes the text and stops on the end tag, which the
					// Read below steps past. The setter's revision-label check runs on this text,
					// so invalid input is reported but kept.
					this.EcuExtractVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// FibexElements (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIBEX-ELEMENTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIBEX-ELEMENT-REF-CONDITIONAL"))
						{
							((IXmlFormat)this.FibexElements.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FIBEX-ELEMENTS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIBEX-ELEMENTS");
					}
				}
				xmlReader.Read();
			}
			// InterpolationRoutineMappingSetRefs (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING-SET-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING-SET-REF"))
						{
							((IXmlFormat)this.InterpolationRoutineMappingSetRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING-SET-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERPOLATION-ROUTINE-MAPPING-SET-REFS");
					}
				}
				xmlReader.Read();
			}
			// J1939SharedAddressClusters (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "J-1939-SHARED-ADDRESS-CLUSTERS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "J-1939-SHARED-ADDRESS-CLUSTER"))
						{
							((IXmlFormat)this.J1939SharedAddressClusters.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "J-1939-SHARED-ADDRESS-CLUSTERS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "J-1939-SHARED-ADDRESS-CLUSTERS");
					}
				}
				xmlReader.Read();
			}
			// Mappings (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-MAPPING"))
						{
							((IXmlFormat)this.Mappings.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAPPINGS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPINGS");
					}
				}
				xmlReader.Read();
			}
			// PncVectorLength (Attribute)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-VECTOR-LENGTH"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-VECTOR-LENGTH");
					// Stored as raw text; the positive-integer check in the setter reports
					// non-numeric input but does not reject it.
					this.PncVectorLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// PncVectorOffset (Attribute)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-VECTOR-OFFSET"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-VECTOR-OFFSET");
					this.PncVectorOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// RootSoftwareCompositions (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-SOFTWARE-COMPOSITIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-SW-COMPOSITION-PROTOTYPE"))
						{
							((IXmlFormat)this.RootSoftwareCompositions.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ROOT-SOFTWARE-COMPOSITIONS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROOT-SOFTWARE-COMPOSITIONS");
					}
				}
				xmlReader.Read();
			}
			// SwClusters (Collection)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-CLUSTERS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL"))
						{
							((IXmlFormat)this.SwClusters.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SW-CLUSTERS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-CLUSTERS");
					}
				}
				xmlReader.Read();
			}
			// SystemVersion (Attribute)
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-VERSION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYSTEM-VERSION");
					// This is the last member read here; any element that follows is left under
					// the reader for the caller.
					this.SystemVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion // ReadFromXml
	}
}
