/*
 * Models one PNC mapping of an AUTOSAR model as an object that can be navigated, edited, visited,
 * and written to or read from XML. Single child objects are set through properties that make this
 * object their ParentElement. Each reference list is a collection created on first access, with
 * this object as its owner. String values are checked against format facets on every assignment
 * and are stored even when a check fails. The static type descriptor, name-based property access,
 * the visitor hook, deletion and XML input and output each walk these properties in a fixed
 * sequence. The XML writer and reader share one element order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class PncMapping.
	/// </summary>
	public class PncMapping : AutosarObject, IDescribable, IPncMapping, IHasVariationPoint
	{
		#region Member Variables and Constructors

		/// <summary>
		/// Single child objects such as this one are set through their property, which also points
		/// the child's ParentElement back to this object.
		/// </summary>
		private IMultiLanguageOverviewParagraph _desc;
		private string _category;
		private IDocumentationBlock _introduction;
		private IAdminData _adminData;
		/// <summary>
		/// Reference collections like this start null and are built by their getter on first read.
		/// Nothing here assigns them otherwise, so after first access the same instance stays in
		/// place.
		/// </summary>
		private IISignalIPduGroupObjectRefCollection _dynamicPncMappingPduGroupRefs;
		private IPncMappingIdent _ident;
		private IPhysicalChannelObjectRefCollection _physicalChannelRefs;
		private IConsumedProvidedServiceInstanceGroupRefConditionalCollection _pncConsumedProvidedServiceInstanceGroups;
		private IISignalIPduGroupObjectRefCollection _pncGroupRefs;
		/// <summary>
		/// Kept as the raw text that was read or assigned. The setter only checks it against a
		/// positive-integer facet and never converts it to a number.
		/// </summary>
		private string _pncIdentifier;
		private IPdurIPduGroupObjectRefCollection _pncPdurGroupRefs;
		/// <summary>
		/// Also raw text, checked against a boolean facet by the setter. No parsed bool is kept.
		/// </summary>
		private string _pncWakeupEnable;
		private IEcuInstanceObjectRefCollection _relevantForDynamicPncMappingRefs;
		private IAdaptivePlatformServiceInstanceObjectRefCollection _serviceInstanceRefs;
		private IIdentifier _shortLabel;
		private IPortGroupInSystemInstanceRefCollection _vfcIrefs;
		private IFrameTriggeringObjectRefCollection _wakeupFrameRefs;
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Shared by all instances and built once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of the PncMapping class.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		public PncMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PncMapping class with a parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		/// <remarks>For internal use only.</remarks>
		public PncMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IPncMapping members

  /// <summary>
  /// Gets or sets the value of the <see cref="IDescribable.Desc"/> property.
  /// </summary>
			public IMultiLanguageOverviewParagraph Desc
			{
				get 
				{
					return _desc; 
				}
				// Stores the new paragraph and makes this object its parent. Assigning null just
				// clears the field.
				set 
				{ 
					_desc = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IDescribable.Category"/> property.
  /// </summary>
			public string Category
			{
				get 
				{
					return _category; 
				}
				set 
				{
					// The facet check only reports. A failing value raises a pattern-constraint
					// message and is still stored below. The message path is the nearest
					// referrable ancestor's ElementPath plus "/.../". With no such ancestor the
					// null-conditional yields null, and the path is just "/.../".
					if (!DomainClassHelpers.CheckCategoryStringFacets(value))
    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", 
		"Category", value, null));
					// The assignment happens whatever the check returned, so a value that fails
					// the facet is kept and later written to XML unchanged.
					_category = value;
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IDescribable.Introduction"/> property.
  /// </summary>
			public IDocumentationBlock Introduction
			{
				get 
				{
					return _introduction; 
				}
				set 
				{ 
					_introduction = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IDescribable.AdminData"/> property.
  /// </summary>
			public IAdminData AdminData
			{
				get 
				{
					return _adminData; 
				}
				set 
				{ 
					_adminData = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.DynamicPncMappingPduGroupRefs"/> property.
  /// </summary>
			public IISignalIPduGroupObjectRefCollection DynamicPncMappingPduGroupRefs
			{
				get 
				{  
					// Lazy creation means this getter never returns null. Callers that only read
					// Count, such as AcceptVisitor and WriteElementsAsXml, still cause the empty
					// collection to be built.
					if(_dynamicPncMappingPduGroupRefs == null)
					{
					  // The collection is constructed with this object as owner, so items added to
					  // it belong to this mapping.
					  _dynamicPncMappingPduGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
					}
					return _dynamicPncMappingPduGroupRefs; 
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IPncMapping.Ident"/> property.
  /// </summary>
			public IPncMappingIdent Ident
			{
				get 
				{
					return _ident; 
				}
				set 
				{ 
					// Ident is the only child the indexer matches directly by ShortName, so
					// replacing it changes what this[name] returns for both the old and the new
					// name.
					_ident = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.PhysicalChannelRefs"/> property.
  /// </summary>
			public IPhysicalChannelObjectRefCollection PhysicalChannelRefs
			{
				get 
				{  
					// Same lazy pattern as the other reference lists. This is the only place
					// PhysicalChannelRefs is ever created.
					if(_physicalChannelRefs == null)
					{
					  _physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
					}
					return _physicalChannelRefs; 
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.PncConsumedProvidedServiceInstanceGroups"/> property.
  /// </summary>
			public IConsumedProvidedServiceInstanceGroupRefConditionalCollection PncConsumedProvidedServiceInstanceGroups
			{
				get 
				{  
					if(_pncConsumedProvidedServiceInstanceGroups == null)
					{
					  // This is the one collection the indexer searches, and reading it there
					  // creates it too.
					  _pncConsumedProvidedServiceInstanceGroups = new ConsumedProvidedServiceInstanceGroupRefConditionalCollection(this);
					}
					return _pncConsumedProvidedServiceInstanceGroups; 
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.PncGroupRefs"/> property.
  /// </summary>
			public IISignalIPduGroupObjectRefCollection PncGroupRefs
			{
				get 
				{  
					if(_pncGroupRefs == null)
					{
					  // Holds the same item type as DynamicPncMappingPduGroupRefs but is a
					  // separate instance. DeleteChild tests DynamicPncMappingPduGroupRefs first
					  // when an object sits in both.
					  _pncGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
					}
					return _pncGroupRefs; 
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IPncMapping.PncIdentifier"/> property.
  /// </summary>
			public string PncIdentifier
			{
				get 
				{
					return _pncIdentifier; 
				}
				set 
				{
					// Same report-then-store behaviour as Category, with PncIdentifier as the
					// property name in the message.
					if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", 
		"PncIdentifier", value, null));
					_pncIdentifier = value;
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.PncPdurGroupRefs"/> property.
  /// </summary>
			public IPdurIPduGroupObjectRefCollection PncPdurGroupRefs
			{
				get 
				{  
					if(_pncPdurGroupRefs == null)
					{
					  _pncPdurGroupRefs = new PdurIPduGroupObjectRefCollection(this);
					}
					return _pncPdurGroupRefs; 
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IPncMapping.PncWakeupEnable"/> property.
  /// </summary>
			public string PncWakeupEnable
			{
				get 
				{
					return _pncWakeupEnable; 
				}
				set 
				{
					// Boolean facet check on the text. A failure is reported under the name
					// PncWakeupEnable and the value is stored anyway.
					if (!DomainClassHelpers.CheckBooleanFacets(value))
    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", 
		"PncWakeupEnable", value, null));
					_pncWakeupEnable = value;
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.RelevantForDynamicPncMappingRefs"/> property.
  /// </summary>
			public IEcuInstanceObjectRefCollection RelevantForDynamicPncMappingRefs
			{
				get 
				{  
					if(_relevantForDynamicPncMappingRefs == null)
					{
					  _relevantForDynamicPncMappingRefs = new EcuInstanceObjectRefCollection(this);
					}
					return _relevantForDynamicPncMappingRefs; 
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.ServiceInstanceRefs"/> property.
  /// </summary>
			public IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs
			{
				get 
				{  
					if(_serviceInstanceRefs == null)
					{
					  _serviceInstanceRefs = new AdaptivePlatformServiceInstanceObjectRefCollection(this);
					}
					return _serviceInstanceRefs; 
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IPncMapping.ShortLabel"/> property.
  /// </summary>
			public IIdentifier ShortLabel
			{
				get 
				{
					return _shortLabel; 
				}
				set 
				{ 
					_shortLabel = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.VfcIrefs"/> property.
  /// </summary>
			public IPortGroupInSystemInstanceRefCollection VfcIrefs
			{
				get 
				{  
					if(_vfcIrefs == null)
					{
					  // Items of this instance-reference collection are written as VFC-IREF
					  // elements. The writer enumerates them as the concrete
					  // PortGroupInSystemInstanceRef class.
					  _vfcIrefs = new PortGroupInSystemInstanceRefCollection(this);
					}
					return _vfcIrefs; 
				}
			}

  /// <summary>
  /// Gets the value of the <see cref="IPncMapping.WakeupFrameRefs"/> property.
  /// </summary>
			public IFrameTriggeringObjectRefCollection WakeupFrameRefs
			{
				get 
				{  
					if(_wakeupFrameRefs == null)
					{
					  _wakeupFrameRefs = new FrameTriggeringObjectRefCollection(this);
					}
					return _wakeupFrameRefs; 
				}
			}

  /// <summary>
  /// Gets or sets the value of the <see cref="IHasVariationPoint.VariationPoint"/> property.
  /// </summary>
			public IVariationPoint VariationPoint
			{
				get 
				{
					return _variationPoint; 
				}
				set 
				{ 
					// In DeleteChild this is the last property checked, and its block returns even
					// for a null argument, which ends the clear-all pass.
					_variationPoint = value;
					if (value != null)
					{ 
						value.ParentElement = this;
					}
				}
			}

  /// <summary>
  /// Gets the child object with the given short name.
  /// </summary>
			public override IAutosarReferrableObject this[string shortName]
			{
				get
				{
					// The search order is Ident by its own ShortName, then Desc, Introduction,
					// AdminData, the service-instance-group collection and VariationPoint, each
					// asked through its own indexer. The first non-null hit is returned. For
					// example, if Ident and an AdminData child both use the name X, Ident wins.
					if (Ident != null && Ident.ShortName == shortName)
					{
						return Ident;
					}
					IAutosarReferrableObject childObject;
					if (Desc != null)
					{
						// Desc itself is not matched by name. Only what its own indexer finds
						// beneath it can be returned.
						childObject = Desc[shortName];
						if (childObject != null)
						{
							return childObject;
						}
					}
					if (Introduction != null)
					{
						childObject = Introduction[shortName];
						if (childObject != null)
						{
							return childObject;
						}
					}
					if (AdminData != null)
					{
						childObject = AdminData[shortName];
						if (childObject != null)
						{
							return childObject;
						}
					}
					// No null check is needed because the getter creates the collection. The plain
					// reference lists are never searched, so referenced elements cannot be found
					// through this indexer.
					childObject = PncConsumedProvidedServiceInstanceGroups[shortName];
					if (childObject != null)
					{
						return childObject;
					}
					if (VariationPoint != null)
					{
						childObject = VariationPoint[shortName];
						if (childObject != null)
						{
							return childObject;
						}
					}
					// Null means no searched child matched the name.
					return null;
				}
			}

		#endregion

		#region Creators

		/// <summary>
		/// Creates a new IMultiLanguageOverviewParagraph object, sets it as the Desc property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IMultiLanguageOverviewParagraph object.</returns>
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			// Goes through the Desc setter, so any previous paragraph is replaced and the new one
			// gets this object as parent. The returned value is read back from the property.
			Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return Desc;
		}
		/// <summary>
		/// Creates a new IDocumentationBlock object, sets it as the Introduction property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IDocumentationBlock object.</returns>
		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}
		/// <summary>
		/// Creates a new IAdminData object, sets it as the AdminData property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IAdminData object.</returns>
		public IAdminData CreateAdminData()
		{
			AdminData = V4xxMain.Factory.CreateAdminData();
			return AdminData;
		}
		/// <summary>
		/// Creates a new IPncMappingIdent object, sets it as the Ident property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IPncMappingIdent object.</returns>
		public IPncMappingIdent CreateIdent()
		{
			// The factory is called with a null argument. Attachment to this object happens
			// through the Ident setter on this line.
			Ident = V4xxMain.Factory.CreatePncMappingIdent(null);
			return Ident;
		}
		/// <summary>
		/// Creates a new IIdentifier object, sets it as the ShortLabel property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IIdentifier object.</returns>
		public IIdentifier CreateShortLabel()
		{
			// Replaces any existing ShortLabel and parents the new one to this object through the
			// setter.
			ShortLabel = V4xxMain.Factory.CreateIdentifier();
			return ShortLabel;
		}
		/// <summary>
		/// Creates a new IVariationPoint object, sets it as the VariationPoint property 
		/// and returns it. All properties are set to their default values.
		/// </summary>
		/// <returns>The new IVariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region AcceptVisitor

		/// <summary>
		/// Implements the dynamic type dispatch to the methods of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A mapping already flagged as deleted is skipped entirely, together with all of its
			// children.
			if (IsDeleted)
			{
				return;
			}
			// This node is reported before any depth test, so the visitor learns about this
			// mapping even when none of its children will be visited.
			visitor.Visit(this, role);
			// Depth is raised once for all children and lowered again at the end. For example,
			// arriving with CurrentLevel 2 and MaxLevel 2 makes it 3, every child test fails, and
			// only this mapping is visited. With MaxLevel 3, each set child or non-empty list is
			// visited at level 3.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				// Each child gets a role string equal to its property name, which lets a visitor
				// tell apart children of the same type, such as the two group-reference lists.
				Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}

			// Count reads the lazily created collection, so visiting builds any reference list
			// that did not exist yet. Empty lists are skipped rather than visited with no items.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DynamicPncMappingPduGroupRefs.Count > 0)
			{
				DynamicPncMappingPduGroupRefs.AcceptVisitor(visitor, "DynamicPncMappingPduGroupRefs");
			}

			// Children are visited in the XML writer's element order, minus the three string
			// properties, which the visitor never receives.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null)
			{
				Ident.AcceptVisitor(visitor, "Ident");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannelRefs.Count > 0)
			{
				PhysicalChannelRefs.AcceptVisitor(visitor, "PhysicalChannelRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && PncConsumedProvidedServiceInstanceGroups.Count > 0)
			{
				PncConsumedProvidedServiceInstanceGroups.AcceptVisitor(visitor, "PncConsumedProvidedServiceInstanceGroups");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && PncGroupRefs.Count > 0)
			{
				PncGroupRefs.AcceptVisitor(visitor, "PncGroupRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && PncPdurGroupRefs.Count > 0)
			{
				PncPdurGroupRefs.AcceptVisitor(visitor, "PncPdurGroupRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && RelevantForDynamicPncMappingRefs.Count > 0)
			{
				RelevantForDynamicPncMappingRefs.AcceptVisitor(visitor, "RelevantForDynamicPncMappingRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRefs.Count > 0)
			{
				ServiceInstanceRefs.AcceptVisitor(visitor, "ServiceInstanceRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null)
			{
				ShortLabel.AcceptVisitor(visitor, "ShortLabel");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && VfcIrefs.Count > 0)
			{
				VfcIrefs.AcceptVisitor(visitor, "VfcIrefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && WakeupFrameRefs.Count > 0)
			{
				WakeupFrameRefs.AcceptVisitor(visitor, "WakeupFrameRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// Restores the level so that nodes visited after this mapping see the depth they
			// arrived with, provided each child call restores it in the same way.
			visitor.CurrentLevel--;
		}
		#endregion

		#region MetaObject-Stuff

		/// <summary>
		/// Gets the type descriptor for the element type represented by the class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Built on the first access and reused afterwards, so every later call returns the
				// same descriptor object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PncMapping));
					// XsdName is the element name of this type. The child element names used by
					// the writer and reader are written out literally in those methods.
					_typeDescriptor.XsdName = "PNC-MAPPING";
					_typeDescriptor.QualifiedName = "PncMapping";
					_typeDescriptor.Description = "begin restrict to CP Describes a mapping between one or several Virtual Function Clusters onto Partial Network Clusters. A Virtual Function Cluster is realized by a PortGroup. A Partial Network Cluster is realized by one or more IPduGroups. end restrict to CP begin restrict to AP Describes a mapping between one or several Virtual Function Clusters onto Partial Network Clusters. A Virtual Function Cluster is realized by a PortGroup. A Partial Network Cluster is realized by one or more ServiceInstances. end restrict to AP";
					// Links to AutosarObject's descriptor as the base type, matching the class's
					// base class.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Register implemented interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPncMappingHelper.TypeDescriptor);
					// IAutosarObject is registered here alongside the three interfaces named in
					// the class declaration.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties from IDescribable
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					// Property descriptors are not created here. Each is looked up by name from
					// the descriptor of the interface that declares the property.
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);

					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					// Additions follow the same order as GetPropertyValue and the XML writer:
					// IDescribable members first, then the IPncMapping members alphabetically,
					// then VariationPoint.
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["DynamicPncMappingPduGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PncConsumedProvidedServiceInstanceGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PncGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PncIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PncPdurGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["PncWakeupEnable"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["RelevantForDynamicPncMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["VfcIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingHelper.TypeDescriptor.PropertyDescriptors["WakeupFrameRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <returns>The type of the current instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Instance access to the same static descriptor, so every PncMapping reports the one
			// shared object.
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">If false, no property with the given name is defined in the current object.</param>
		/// <returns>The value of the property, or null if the name is unknown.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first. If it knows the name, its value is returned and the
			// members below are never consulted for that name.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			// Names are compared with C# string equality, which is ordinal and case-sensitive, so
			// "desc" is not found.
			if (propertyName == "Desc")
			{
				found = true;
				return this.Desc;
			}
			else if (propertyName == "Category")
			{
				found = true;
				return this.Category;
			}
			else if (propertyName == "Introduction")
			{
				found = true;
				return this.Introduction;
			}
			else if (propertyName == "AdminData")
			{
				found = true;
				return this.AdminData;
			}
			else if (propertyName == "DynamicPncMappingPduGroupRefs")
			{
				found = true;
				// Collection properties return the collection held in the field, creating it if
				// needed, so callers that edit the result change this mapping.
				return this.DynamicPncMappingPduGroupRefs;
			}
			else if (propertyName == "Ident")
			{
				found = true;
				return this.Ident;
			}
			else if (propertyName == "PhysicalChannelRefs")
			{
				found = true;
				return this.PhysicalChannelRefs;
			}
			else if (propertyName == "PncConsumedProvidedServiceInstanceGroups")
			{
				found = true;
				return this.PncConsumedProvidedServiceInstanceGroups;
			}
			else if (propertyName == "PncGroupRefs")
			{
				found = true;
				return this.PncGroupRefs;
			}
			else if (propertyName == "PncIdentifier")
			{
				found = true;
				return this.PncIdentifier;
			}
			else if (propertyName == "PncPdurGroupRefs")
			{
				found = true;
				return this.PncPdurGroupRefs;
			}
			else if (propertyName == "PncWakeupEnable")
			{
				found = true;
				return this.PncWakeupEnable;
			}
			else if (propertyName == "RelevantForDynamicPncMappingRefs")
			{
				found = true;
				return this.RelevantForDynamicPncMappingRefs;
			}
			else if (propertyName == "ServiceInstanceRefs")
			{
				found = true;
				return this.ServiceInstanceRefs;
			}
			else if (propertyName == "ShortLabel")
			{
				found = true;
				return this.ShortLabel;
			}
			else if (propertyName == "VfcIrefs")
			{
				found = true;
				return this.VfcIrefs;
			}
			else if (propertyName == "WakeupFrameRefs")
			{
				found = true;
				return this.WakeupFrameRefs;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// An unknown name sets found to false and returns null. Callers tell this apart from a
			// known property whose value is null by checking found.
			found = false;
			return null;
		}


		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>False, if the the property could not be found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence here too. A name the base handles returns true
			// before any member below is touched.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Desc")
			{
				// The as-cast turns a value of another type into null, so such a value clears the
				// property and true is still returned.
				this.Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			else if (propertyName == "Category")
			{
				// Goes through the Category setter, so the facet check and its message also run
				// for values set by name.
				this.Category = value as string;
				return true;
			}
			else if (propertyName == "Introduction")
			{
				this.Introduction = value as IDocumentationBlock;
				return true;
			}
			else if (propertyName == "AdminData")
			{
				this.AdminData = value as IAdminData;
				return true;
			}
			else if (propertyName == "DynamicPncMappingPduGroupRefs")
			{
				// Collection properties are replaced, not merged: existing items are cleared
				// first, then each item of the given sequence is added in order. For example, a
				// list holding A and B set to a sequence of just C ends up holding only C.
				this.DynamicPncMappingPduGroupRefs.Clear();

				// The value is treated as an enumerable of this item type, and its items are
				// handed to Add one by one.
				var enumerator = (value as IEnumerable<IISignalIPduGroupObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IISignalIPduGroupObjectRef element = enumerator.Current;
					this.DynamicPncMappingPduGroupRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "Ident")
			{
				this.Ident = value as IPncMappingIdent;
				return true;
			}
			else if (propertyName == "PhysicalChannelRefs")
			{
				this.PhysicalChannelRefs.Clear();

				var enumerator = (value as IEnumerable<IPhysicalChannelObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPhysicalChannelObjectRef element = enumerator.Current;
					this.PhysicalChannelRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "PncConsumedProvidedServiceInstanceGroups")
			{
				this.PncConsumedProvidedServiceInstanceGroups.Clear();

				var enumerator = (value as IEnumerable<IConsumedProvidedServiceInstanceGroupRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IConsumedProvidedServiceInstanceGroupRefConditional element = enumerator.Current;
					this.PncConsumedProvidedServiceInstanceGroups.Add(element);
				}
				return true;
			}
			else if (propertyName == "PncGroupRefs")
			{
				this.PncGroupRefs.Clear();

				var enumerator = (value as IEnumerable<IISignalIPduGroupObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IISignalIPduGroupObjectRef element = enumerator.Current;
					this.PncGroupRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "PncIdentifier")
			{
				// A string set by name is validated through the setter exactly like one read from
				// XML.
				this.PncIdentifier = value as string;
				return true;
			}
			else if (propertyName == "PncPdurGroupRefs")
			{
				this.PncPdurGroupRefs.Clear();

				var enumerator = (value as IEnumerable<IPdurIPduGroupObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPdurIPduGroupObjectRef element = enumerator.Current;
					this.PncPdurGroupRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "PncWakeupEnable")
			{
				this.PncWakeupEnable = value as string;
				return true;
			}
			else if (propertyName == "RelevantForDynamicPncMappingRefs")
			{
				this.RelevantForDynamicPncMappingRefs.Clear();

				var enumerator = (value as IEnumerable<IEcuInstanceObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcuInstanceObjectRef element = enumerator.Current;
					this.RelevantForDynamicPncMappingRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "ServiceInstanceRefs")
			{
				this.ServiceInstanceRefs.Clear();

				var enumerator = (value as IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IAdaptivePlatformServiceInstanceObjectRef element = enumerator.Current;
					this.ServiceInstanceRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "ShortLabel")
			{
				this.ShortLabel = value as IIdentifier;
				return true;
			}
			else if (propertyName == "VfcIrefs")
			{
				this.VfcIrefs.Clear();

				var enumerator = (value as IEnumerable<IPortGroupInSystemInstanceRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPortGroupInSystemInstanceRef element = enumerator.Current;
					this.VfcIrefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "WakeupFrameRefs")
			{
				this.WakeupFrameRefs.Clear();

				var enumerator = (value as IEnumerable<IFrameTriggeringObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IFrameTriggeringObjectRef element = enumerator.Current;
					this.WakeupFrameRefs.Add(element);
				}
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			// False tells the caller that neither the base class nor this class has a property of
			// that name.
			return false;
		}

		#endregion


		/// <summary>
		/// Deletes an aggregated child.
		/// </summary>
		/// <param name="objectToBeDeleted">The aggregated object that will be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before the ownership search, a non-null object is emptied of its own children and
			// flagged as deleted.
			if (objectToBeDeleted != null)
			{
				// Null is how this class's own DeleteChild asks for every child to go, and the
				// same call is made on the object being removed.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
    // Each block tests for a null argument or a match. With a real object, the first owning
    // property is cleared and the method returns. With null, every block runs and each property is
    // reset in turn.
    if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

    if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

    if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

    if (objectToBeDeleted == null || Ident == objectToBeDeleted)
			{
				Ident = null;
				if (objectToBeDeleted != null) return;
			}

    // Collections are checked with Contains, using the object cast to their item type, and are
    // asked to remove it through their own DeleteChild. With null, the collection's DeleteChild
    // receives null as well.
    if (objectToBeDeleted == null || PncConsumedProvidedServiceInstanceGroups.Contains(objectToBeDeleted as IConsumedProvidedServiceInstanceGroupRefConditional))
			{
				PncConsumedProvidedServiceInstanceGroups.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

    if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
			{
				ShortLabel = null;
				if (objectToBeDeleted != null) return;
			}

    if (objectToBeDeleted == null || VfcIrefs.Contains(objectToBeDeleted as IPortGroupInSystemInstanceRef))
			{
				VfcIrefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

    // DynamicPncMappingPduGroupRefs and PncGroupRefs hold the same item type, and an object found
    // in the first is removed only from there.
    if (objectToBeDeleted == null || DynamicPncMappingPduGroupRefs.Contains(objectToBeDeleted as IISignalIPduGroupObjectRef))
			{
				DynamicPncMappingPduGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || PhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
			{
				PhysicalChannelRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || PncGroupRefs.Contains(objectToBeDeleted as IISignalIPduGroupObjectRef))
			{
				PncGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || PncPdurGroupRefs.Contains(objectToBeDeleted as IPdurIPduGroupObjectRef))
			{
				PncPdurGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || RelevantForDynamicPncMappingRefs.Contains(objectToBeDeleted as IEcuInstanceObjectRef))
			{
				RelevantForDynamicPncMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAdaptivePlatformServiceInstanceObjectRef))
			{
				ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    if (objectToBeDeleted == null || WakeupFrameRefs.Contains(objectToBeDeleted as IFrameTriggeringObjectRef))
			{
				WakeupFrameRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
    // This block returns whether or not an object was given, so the null clear-all pass ends here.
    // Category, PncIdentifier and PncWakeupEnable are not reset by that pass.
    if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			// Reached only for a non-null object that no property or collection holds. The steps
			// at the top have already run on it by then.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region Xml serialization

		/// <summary>
		/// Implements writing the object as XML child elements. The subclasses must 
		/// override this function to add their own members.
		/// </summary>
		/// <param name='xmlWriter'>The XmlWriter used for writing.</param>
		/// <remarks>For internal use only.</remarks>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first, so this mapping's elements follow them
			// inside the same parent element.
			base.WriteElementsAsXml(xmlWriter);

			// Single children and strings are written only when set. A null value produces no
			// element at all rather than an empty one.
			if (this.Desc != null)
			{
				// Every element goes into the namespace held in XmlFormatHelpers.ArNamespaceUrl.
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				this.Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested directly, and the getter returns that same field. An empty
			// string therefore still produces an empty CATEGORY element, while null produces none.
			if (_category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}
			if (this.Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				this.Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				AdminData.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Lists are written only when they hold items: a wrapper element, then one item
			// element per entry, each writing its own content. For example, two entries give
			// DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS containing two DYNAMIC-PNC-MAPPING-PDU-GROUP-REF
			// elements.
			if (DynamicPncMappingPduGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IISignalIPduGroupObjectRef element in DynamicPncMappingPduGroupRefs)
				{
					xmlWriter.WriteStartElement("DYNAMIC-PNC-MAPPING-PDU-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The element order in this method must stay in step with ReadElementsFromXml, which
			// accepts each element only at its position in the same sequence.
			if (Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				Ident.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PhysicalChannelRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPhysicalChannelObjectRef element in PhysicalChannelRefs)
				{
					xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (PncConsumedProvidedServiceInstanceGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ConsumedProvidedServiceInstanceGroupRefConditional element in PncConsumedProvidedServiceInstanceGroups)
				{
					// Items of this list use the item type's element name rather than a singular
					// form of the wrapper name.
					xmlWriter.WriteStartElement("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (PncGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PNC-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IISignalIPduGroupObjectRef element in PncGroupRefs)
				{
					xmlWriter.WriteStartElement("PNC-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// PncIdentifier is written as the stored text, unchanged, whether or not it passed the
			// facet check.
			if (_pncIdentifier != null)
			{
				xmlWriter.WriteStartElement("PNC-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PncIdentifier);
				xmlWriter.WriteEndElement();
			}
			if (PncPdurGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PNC-PDUR-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPdurIPduGroupObjectRef element in PncPdurGroupRefs)
				{
					xmlWriter.WriteStartElement("PNC-PDUR-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_pncWakeupEnable != null)
			{
				xmlWriter.WriteStartElement("PNC-WAKEUP-ENABLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PncWakeupEnable);
				xmlWriter.WriteEndElement();
			}
			if (RelevantForDynamicPncMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcuInstanceObjectRef element in RelevantForDynamicPncMappingRefs)
				{
					xmlWriter.WriteStartElement("RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ServiceInstanceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAdaptivePlatformServiceInstanceObjectRef element in ServiceInstanceRefs)
				{
					xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				ShortLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VfcIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("VFC-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (PortGroupInSystemInstanceRef element in VfcIrefs)
				{
					xmlWriter.WriteStartElement("VFC-IREF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (WakeupFrameRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("WAKEUP-FRAME-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IFrameTriggeringObjectRef element in WakeupFrameRefs)
				{
					xmlWriter.WriteStartElement("WAKEUP-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// VARIATION-POINT is the last element written, and the reader also tests for it last.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Implements reading the object from XML child elements. The subclasses must 
		/// override this function to add their own members.
		/// </summary>
		/// <param name='xmlReader'>The XmlReader used for reading.</param>
		/// <remarks>For internal use only.</remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class reads its elements, the reader is expected to sit on the next
			// child element. Each block below consumes its element only if it is the current node,
			// then moves on.
			base.ReadElementsFromXml(xmlReader);

			// <DESC> (a IMultiLanguageOverviewParagraph)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				// CreateDesc already stores a new paragraph in Desc and returns it. The child then
				// reads its own content starting from the current start tag.
				this.Desc = CreateDesc();
				this.Desc.ReadFromXml(xmlReader);
				// This extra Read steps off the position where the child's ReadFromXml leaves the
				// reader, so the next test sees the following node.
				xmlReader.Read();
			}
			// <CATEGORY>
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// An empty CATEGORY element leaves Category unchanged. Otherwise the reader steps
				// onto the content, which is checked as a text node, and ReadContentAsString reads
				// it and stops on the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					// Assigned through the setter, so the facet check also reports values read
					// from a file.
					Category = xmlReader.ReadContentAsString();
				}
				// Moves past either the empty element or the closing tag.
				xmlReader.Read();
			}
			// <INTRODUCTION> (a IDocumentationBlock)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = CreateIntroduction();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// <ADMIN-DATA> (a IAdminData)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = CreateAdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// <DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS> (a IISignalIPduGroupObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS")
			{
				// An empty list element adds nothing and is passed over by the Read after this if.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops over the wrapper's children. Each matching item element becomes a new
					// entry, the closing wrapper tag ends the loop, and any other node goes to
					// HandleUnexpectedXmlNode.
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-MAPPING-PDU-GROUP-REF")
						{
							// AddNew creates the entry inside the collection before it reads
							// itself. Entries are appended after any already present, so reading
							// into an object whose list is not empty adds to it.
							DynamicPncMappingPduGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS")
						{
							break;
						}
						else
						{
							// Nodes other than items or the closing tag are passed to
							// HandleUnexpectedXmlNode. The loop depends on that call moving the
							// reader forward, so the same node is not met again.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS");
						}
					}
					while (true);
				}
				// Leaves the wrapper's end tag, or the empty element, so the next block starts on
				// the following sibling.
				xmlReader.Read();
			}
			// <IDENT> (a IPncMappingIdent)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
			{
				// CreateIdent attaches a fresh Ident, replacing any previous one, before the
				// element's content is read into it.
				Ident = CreateIdent();
				Ident.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// <PHYSICAL-CHANNEL-REFS> (a IPhysicalChannelObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
						{
							PhysicalChannelRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNEL-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS> (a IConsumedProvidedServiceInstanceGroupRefConditionalCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						// List items here are matched by the item type's own element name, the
						// same name the writer uses.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL")
						{
							PncConsumedProvidedServiceInstanceGroups.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <PNC-GROUP-REFS> (a IISignalIPduGroupObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GROUP-REF")
						{
							PncGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-GROUP-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-GROUP-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <PNC-IDENTIFIER>
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-IDENTIFIER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-IDENTIFIER");
					// The PNC-IDENTIFIER text is taken as a string and checked by the setter. No
					// number parsing happens here.
					PncIdentifier = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// <PNC-PDUR-GROUP-REFS> (a IPdurIPduGroupObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-PDUR-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-PDUR-GROUP-REF")
						{
							PncPdurGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-PDUR-GROUP-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-PDUR-GROUP-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <PNC-WAKEUP-ENABLE>
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-ENABLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-ENABLE");
					// The PNC-WAKEUP-ENABLE text is stored as a string. Only the setter's boolean
					// facet check looks at its form.
					PncWakeupEnable = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// <RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS> (a IEcuInstanceObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF")
						{
							RelevantForDynamicPncMappingRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <SERVICE-INSTANCE-REFS> (a IAdaptivePlatformServiceInstanceObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
						{
							ServiceInstanceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <SHORT-LABEL> (a IIdentifier)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				// ShortLabel is read like the other single children: create and attach, read the
				// content, then step past.
				ShortLabel = CreateShortLabel();
				ShortLabel.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// <VFC-IREFS> (a IPortGroupInSystemInstanceRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VFC-IREFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VFC-IREF")
						{
							// Each VFC-IREF element becomes a new instance reference appended to
							// VfcIrefs.
							VfcIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VFC-IREFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VFC-IREFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <WAKEUP-FRAME-REFS> (a IFrameTriggeringObjectRefCollection)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-FRAME-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-FRAME-REF")
						{
							WakeupFrameRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "WAKEUP-FRAME-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "WAKEUP-FRAME-REFS");
						}
					}
					while (true);
				}
				xmlReader.Read();
			}
			// <VARIATION-POINT> (a IVariationPoint)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Each element gets one test, in sequence. An element that appears earlier than
				// this order allows, such as DESC after IDENT, is not consumed by this method and
				// stays on the reader.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion


	}
}
