/*
 * Holds one conditional set of transformation properties for an I-signal in the AUTOSAR model
 * tree. It keeps three kinds of state. Optional enum values carry a separate has-flag. String
 * values are checked against boolean or positive-integer facets and are still stored when the
 * check fails. Owned children and collections are created on demand. WriteElementsAsXml emits the
 * properties in one fixed element order, and ReadElementsFromXml consumes them in that same order
 * in a single forward pass. The indexer, visitor, name-based get/set, DeleteChild and the lazily
 * built static type descriptor let generic model code walk, query, edit and prune this object
 * without knowing its concrete type.
 */
#pragma warning disable 419,1573,1574,1587

using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Every child object, collection and reference created here is given this instance as its
	/// parent. The parent passed to the second constructor is handed unchanged to AutosarObject.
	/// </summary>
	public class SomeipTransformationISignalPropsConditional : AutosarObject, ISomeipTransformationISignalPropsConditional
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Not intended to be called by customer code.</remarks>
		public SomeipTransformationISignalPropsConditional() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Not intended to be called by customer code.</remarks>
		public SomeipTransformationISignalPropsConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// An enum field cannot be null, so the flag beside it records whether a value was
		/// assigned. Without the flag, an unset property and an explicit assignment of the enum's
		/// default member would look the same.
		/// </summary>
		private CsTransformerErrorReactionEnum _csErrorReaction;
		private bool _hasCsErrorReaction;

		/// <summary>
		/// This property contains an enumeration literal of the enumeration
		/// datatype CsTransformerErrorReactionEnum.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// AutosarPropertyValueNotSetException is thrown if the getter is called and the property is not set.
		/// </exception>
		/// <remarks>Optional (optional element).</remarks>
		public CsTransformerErrorReactionEnum CsErrorReaction
		{
			// Reading before any assignment throws instead of returning the default member.
			// GetPropertyValue and WriteElementsAsXml therefore test HasCsErrorReaction before
			// touching this getter.
			get
			{
				if(this.HasCsErrorReaction == false)
				{					
					throw new AutosarPropertyValueNotSetException(
                                "Getter for optional property 'SomeipTransformationISignalPropsConditional.CsErrorReaction"
                                + "' failed. A value must be assigned first.");
				}
				else
				{
					return _csErrorReaction;
				}
			}			
			// Any assignment, including the enum's default member, marks the property as set. The
			// only way back to unset is HasCsErrorReaction = false.
			set
			{
				_csErrorReaction = value;
				this.HasCsErrorReaction = true;
			}
		}

		/// <summary>
		/// This flag indicates whether the property 'CsErrorReaction' has been set.
		/// </summary>
		public bool HasCsErrorReaction
		{
			get { return _hasCsErrorReaction; }
			// Setting the flag to false hides the stored value but does not clear it. Setting it
			// to true without an assignment makes the getter return whatever the field holds,
			// which starts as the enum's default member.
			set { _hasCsErrorReaction = value; }
		}

		/// <summary>
		/// Stays null until the property is first read. Code inside this class always goes through
		/// the property, so it never sees the null.
		/// </summary>
		private IDataPrototypeTransformationPropsCollection _dataPrototypeTransformationPropss;

		/// <remarks>Ordered (optional ordered element).</remarks>
		public IDataPrototypeTransformationPropsCollection DataPrototypeTransformationPropss
		{
			// The first read creates an empty collection owned by this object, so the getter never
			// returns null. Reading Count, as AcceptVisitor and WriteElementsAsXml do, also
			// creates it.
			get
			{
				if(_dataPrototypeTransformationPropss == null)
				{
					_dataPrototypeTransformationPropss = new DataPrototypeTransformationPropsCollection(this);
				}
				return _dataPrototypeTransformationPropss;
			}
		}

		/// <summary>
		/// An owned child rather than a reference. DeleteChild clears it, and the indexer checks
		/// its ShortName before anything else.
		/// </summary>
		private ITransformationISignalPropsIdent _ident;

		/// <summary>
		/// This is the child element, creation of which is managed
		/// by the parent. If it is non-null, additional
		/// IDENTIFIABLE is aggregated.
		/// </summary>
		/// <remarks>Optional (optional element).</remarks>
		public ITransformationISignalPropsIdent Ident
		{
			get
			{
				return _ident;
			}
			// Only the new value gets its ParentElement set to this object. A child that is
			// replaced is not touched by this setter, and assigning null just drops the link held
			// here.
			set
			{
				_ident = value;
				if(_ident != null)
				{
					_ident.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// There is no setter, and SetPropertyValue refuses this name, so the one reference object
		/// created on first read stays in place for the life of this instance.
		/// </summary>
		private ITransformationTechnologyObjectRef _transformerRef;

		/// <remarks>Required (required element).</remarks>
		public ITransformationTechnologyObjectRef TransformerRef
		{
			// Created on first read and never null afterwards. Whether anything is written to XML
			// depends on its TargetPath, not on whether it exists.
			get
			{
				if(_transformerRef == null)
				{
					_transformerRef = new TransformationTechnologyObjectRef(this);
				}
				return _transformerRef;
			}
		}

		/// <summary>
		/// Kept as text instead of bool so the exact string read from XML is written back
		/// unchanged, including a value that failed the facet check.
		/// </summary>
		private string _implementsLegacyStringSerialization;

		/// <remarks>Optional (optional element).</remarks>
		public string ImplementsLegacyStringSerialization
		{
			get
			{
				return _implementsLegacyStringSerialization;
			}
			set
			{
				// A value failing the boolean facet check is still stored. Without a
				// referrable ancestor the path is just "/.../".
				if(DomainClassHelpers.CheckBooleanFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "ImplementsLegacyStringSerialization", value, null));
				}
				_implementsLegacyStringSerialization = value;
			}
		}

		/// <summary>
		/// Same string-with-boolean-facets pattern as ImplementsLegacyStringSerialization. A null
		/// field means the element is left out of the XML.
		/// </summary>
		private string _implementsSomeipStringHandling;

		/// <remarks>Optional (optional element).</remarks>
		public string ImplementsSomeipStringHandling
		{
			get
			{
				return _implementsSomeipStringHandling;
			}
			set
			{
				// A failed check only submits a pattern-constraint message to the validator; the
				// assignment below still happens. For example, with a nearest referrable ancestor
				// whose ElementPath is "/Pkg/Props", the message location is "/Pkg/Props/.../".
				if(DomainClassHelpers.CheckBooleanFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "ImplementsSomeipStringHandling", value, null));
				}
				_implementsSomeipStringHandling = value;
			}
		}

		/// <summary>
		/// Required by the schema, yet nothing here forces a value. It stays null until it is
		/// assigned or read, and while null no INTERFACE-VERSION element is written.
		/// </summary>
		private string _interfaceVersion;

		/// <remarks>Required (required element).</remarks>
		public string InterfaceVersion
		{
			get
			{
				return _interfaceVersion;
			}
			set
			{
				// Uses the positive-integer check instead of the boolean check. The value is still
				// stored as a string, so text that fails the check is kept and written back as it
				// is.
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "InterfaceVersion", value, null));
				}
				_interfaceVersion = value;
			}
		}

		private string _isDynamicLengthFieldSize;

		/// <remarks>Optional (optional element).</remarks>
		public string IsDynamicLengthFieldSize
		{
			get
			{
				return _isDynamicLengthFieldSize;
			}
			// Same boolean-facet validation as the other string flags. A failing value is reported
			// and then stored.
			set
			{
				if(DomainClassHelpers.CheckBooleanFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "IsDynamicLengthFieldSize", value, null));
				}
				_isDynamicLengthFieldSize = value;
			}
		}

		/// <summary>
		/// Second has-flag pair, with the same rules as CsErrorReaction: the getter throws while
		/// unset, and clearing the flag leaves the old enum value in the field.
		/// </summary>
		private SomeipMessageTypeEnum _messageType;
		private bool _hasMessageType;

		/// <summary>
		/// This property contains an enumeration literal of the enumeration
		/// datatype SomeipMessageTypeEnum.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// AutosarPropertyValueNotSetException is thrown if the getter is called and the property is not set.
		/// </exception>
		/// <remarks>Optional (optional element).</remarks>
		public SomeipMessageTypeEnum MessageType
		{
			get
			{
				if(this.HasMessageType == false)
				{					
					throw new AutosarPropertyValueNotSetException(
                                "Getter for optional property 'SomeipTransformationISignalPropsConditional.MessageType"
                                + "' failed. A value must be assigned first.");
				}
				else
				{
					return _messageType;
				}
			}			
			// Setting the value and raising the flag happen together here. ReadElementsFromXml and
			// SetPropertyValue both go through this setter, so either path marks the property as
			// present.
			set
			{
				_messageType = value;
				this.HasMessageType = true;
			}
		}

		/// <summary>
		/// This flag indicates whether the property 'MessageType' has been set.
		/// </summary>
		public bool HasMessageType
		{
			get { return _hasMessageType; }
			set { _hasMessageType = value; }
		}

		/// <summary>
		/// Third has-flag pair. Unset means no SESSION-HANDLING-SR element is written and
		/// GetPropertyValue returns null.
		/// </summary>
		private SomeipTransformerSessionHandlingEnum _sessionHandlingSr;
		private bool _hasSessionHandlingSr;

		/// <summary>
		/// This property contains an enumeration literal of the enumeration
		/// datatype SomeipTransformerSessionHandlingEnum.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// AutosarPropertyValueNotSetException is thrown if the getter is called and the property is not set.
		/// </exception>
		/// <remarks>Optional (optional element).</remarks>
		public SomeipTransformerSessionHandlingEnum SessionHandlingSr
		{
			get
			{
				if(this.HasSessionHandlingSr == false)
				{					
					throw new AutosarPropertyValueNotSetException(
                                "Getter for optional property 'SomeipTransformationISignalPropsConditional.SessionHandlingSr"
                                + "' failed. A value must be assigned first.");
				}
				else
				{
					return _sessionHandlingSr;
				}
			}			
			set
			{
				_sessionHandlingSr = value;
				this.HasSessionHandlingSr = true;
			}
		}

		/// <summary>
		/// This flag indicates whether the property 'SessionHandlingSr' has been set.
		/// </summary>
		public bool HasSessionHandlingSr
		{
			get { return _hasSessionHandlingSr; }
			set { _hasSessionHandlingSr = value; }
		}

		/// <summary>
		/// The four size properties share one pattern: text checked with the positive-integer
		/// facets, reported but still stored when the check fails, and written only when non-null.
		/// </summary>
		private string _sizeOfArrayLengthFields;

		/// <remarks>Optional (optional element).</remarks>
		public string SizeOfArrayLengthFields
		{
			get
			{
				return _sizeOfArrayLengthFields;
			}
			set
			{
				// An empty string is stored as it is and later written as an empty element. It is
				// not treated as unset; only null leaves the element out.
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "SizeOfArrayLengthFields", value, null));
				}
				_sizeOfArrayLengthFields = value;
			}
		}

		private string _sizeOfStringLengthFields;

		/// <remarks>Optional (optional element).</remarks>
		public string SizeOfStringLengthFields
		{
			get
			{
				return _sizeOfStringLengthFields;
			}
			set
			{
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "SizeOfStringLengthFields", value, null));
				}
				_sizeOfStringLengthFields = value;
			}
		}

		private string _sizeOfStructLengthFields;

		/// <remarks>Optional (optional element).</remarks>
		public string SizeOfStructLengthFields
		{
			get
			{
				return _sizeOfStructLengthFields;
			}
			set
			{
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "SizeOfStructLengthFields", value, null));
				}
				_sizeOfStructLengthFields = value;
			}
		}

		private string _sizeOfUnionLengthFields;

		/// <remarks>Optional (optional element).</remarks>
		public string SizeOfUnionLengthFields
		{
			get
			{
				return _sizeOfUnionLengthFields;
			}
			set
			{
				if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "SizeOfUnionLengthFields", value, null));
				}
				_sizeOfUnionLengthFields = value;
			}
		}

		/// <summary>
		/// Holds owned definition objects. Items are created in place with AddNew while reading
		/// XML, unlike the two reference collections below.
		/// </summary>
		private ITlvDataIdDefinitionCollection _tlvDataIds;

		/// <remarks>ShortLabel (optional ordered element list).</remarks>
		public ITlvDataIdDefinitionCollection TlvDataIds
		{
			// Created on first read like the other collections. The indexer does not search this
			// collection, so its items are not found by short name through this object.
			get
			{
				if(_tlvDataIds == null)
				{
					_tlvDataIds = new TlvDataIdDefinitionCollection(this);
				}
				return _tlvDataIds;
			}
		}

		/// <summary>
		/// Holds reference objects and not definitions. In XML each item sits inside a
		/// TLV-DATA-ID-0-REF element under a TLV-DATA-ID-0-REFS wrapper.
		/// </summary>
		private ITlvDataIdDefinitionSetObjectRefCollection _tlvDataId0Refs;

		/// <remarks>ShortLabel (optional ordered element list).</remarks>
		public ITlvDataIdDefinitionSetObjectRefCollection TlvDataId0Refs
		{
			get
			{
				if(_tlvDataId0Refs == null)
				{
					_tlvDataId0Refs = new TlvDataIdDefinitionSetObjectRefCollection(this);
				}
				return _tlvDataId0Refs;
			}
		}

		/// <summary>
		/// Same element type as TlvDataId0Refs but a separate list, with its own XML wrapper and
		/// its own branch in DeleteChild.
		/// </summary>
		private ITlvDataIdDefinitionSetObjectRefCollection _tlvDataIdDefinitionRefs;

		/// <remarks>ShortLabel (optional ordered element list).</remarks>
		public ITlvDataIdDefinitionSetObjectRefCollection TlvDataIdDefinitionRefs
		{
			get
			{
				if(_tlvDataIdDefinitionRefs == null)
				{
					_tlvDataIdDefinitionRefs = new TlvDataIdDefinitionSetObjectRefCollection(this);
				}
				return _tlvDataIdDefinitionRefs;
			}
		}

		private IVariationPoint _variationPoint;

		/// <summary>
		/// This is the child element, creation of which is managed
		/// by the parent.
		/// </summary>
		/// <remarks>Optional (optional element).</remarks>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Like Ident, the new value is re-parented to this object. Null clears the field
			// without changing anything on the old variation point.
			set
			{
				_variationPoint = value;
				if(_variationPoint != null)
				{
					_variationPoint.ParentElement = this;
				}
			}
		}

		#endregion

		#region Indexer

		/// <remarks>Not intended to be called by customer code.</remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches in a fixed order, Ident first, then DataPrototypeTransformationPropss, then
			// the VariationPoint subtree, and returns the first match. If Ident and a collection
			// item share a short name, Ident wins. It returns null when nothing matches, and
			// calling it creates the props collection if it did not exist yet.
			get
			{
				if(this.Ident != null && this.Ident.ShortName == shortName)
				{
					return this.Ident;
				}
				IAutosarReferrableObject result = this.DataPrototypeTransformationPropss[shortName];
				if(result != null)
				{
					return result;
				}
				if(this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if(result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		#endregion

		#region Creation of child elements

		/// <summary>
		/// Factory function for element 'IDENT'.
		/// </summary>
		public ITransformationISignalPropsIdent CreateIdent(string shortName = null)
		{
			// Replaces any existing Ident with a new one from the factory. The shortName defaults
			// to null and is passed on as given, and the setter links the new child to this
			// object.
			this.Ident = V4xxMain.Factory.CreateTransformationISignalPropsIdent(shortName);
			return this.Ident;
		}

		/// <summary>
		/// Factory function for element 'VARIATION-POINT'.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing VariationPoint; the assignment goes through the setter so the
			// new object is parented here.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region Visitor

		/// <remarks>Not intended to be called by customer code.</remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited, and neither is its subtree. The visitor then sees
			// this object at the current level before descending.
			if(this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper and only while CurrentLevel <= MaxLevel. With
			// MaxLevel 0 and CurrentLevel 0, this object is visited, the level becomes 1, no child
			// qualifies, and the level drops back to 0. Each check re-reads CurrentLevel, so every
			// child has to leave it as it found it.
			visitor.CurrentLevel++;
			// Empty collections are skipped, so the visitor only gets collection nodes that hold
			// at least one item. Each collection is passed its property name as the role.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.DataPrototypeTransformationPropss.Count > 0)
			{
				this.DataPrototypeTransformationPropss.AcceptVisitor(visitor, "DataPrototypeTransformationPropss");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Ident != null)
			{
				this.Ident.AcceptVisitor(visitor, "Ident");
			}
			// TransformerRef is handed to the visitor even when its TargetPath is empty, unlike
			// the XML writer, which leaves such a reference out.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.TransformerRef != null)
			{
				this.TransformerRef.AcceptVisitor(visitor, "TransformerRef");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.TlvDataIds.Count > 0)
			{
				this.TlvDataIds.AcceptVisitor(visitor, "TlvDataIds");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.TlvDataId0Refs.Count > 0)
			{
				this.TlvDataId0Refs.AcceptVisitor(visitor, "TlvDataId0Refs");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.TlvDataIdDefinitionRefs.Count > 0)
			{
				this.TlvDataIdDefinitionRefs.AcceptVisitor(visitor, "TlvDataIdDefinitionRefs");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level raised above, so the caller's next sibling is compared against
			// MaxLevel at the same depth as this object.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptor

		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor. Every later read
		/// returns the same object.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// In addition to <see cref="IAutosarObject.GetTypeDescriptor"/>,
		/// this property can be accessed without having an instance.
		/// </summary>
		/// <remarks>Not intended to be called by customer code.</remarks>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					// PropertyDescriptors is filled in the same order in which WriteElementsAsXml
					// emits and ReadElementsFromXml expects the elements. Each entry is taken by
					// name from the descriptor of the interface that declares the property, not
					// created here.
					_typeDescriptor = new TypeDescriptor(typeof(SomeipTransformationISignalPropsConditional));
					_typeDescriptor.XsdName = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
					_typeDescriptor.QualifiedName = "SOMEIPTransformationISignalPropsConditional";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationISignalPropsConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["CsErrorReaction"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeTransformationPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
					_typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TransformerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["ImplementsLegacyStringSerialization"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["ImplementsSomeipStringHandling"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["InterfaceVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["IsDynamicLengthFieldSize"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["MessageType"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SessionHandlingSr"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SizeOfArrayLengthFields"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SizeOfStringLengthFields"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SizeOfStructLengthFields"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SizeOfUnionLengthFields"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TlvDataIds"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TlvDataId0Refs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TlvDataIdDefinitionRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the TypeDescriptor of the instance.
		/// </summary>
		/// <remarks>Not intended to be called by customer code.</remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Lets code that only holds an instance reach the same static descriptor as code that
			// only has the type.
			return TypeDescriptor;
		}

		#endregion

		#region Naive support for reflection-based access

		/// <remarks>
		/// Not intended to be called by customer code.
		/// </remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance at the name. Only when it reports not-found are
			// this class's own properties checked.
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return result;
			}
			// For the has-flag enums, the unset case returns null instead of calling the throwing
			// getter, so null here means "not set". found is still true, which tells the caller
			// the name exists.
			if(propertyName == "CsErrorReaction")
			{
				found = true;
				if(this.HasCsErrorReaction)
				{
					return this.CsErrorReaction;
				}
				return null;
			}
			else if(propertyName == "DataPrototypeTransformationPropss")
			{
				// Returns the collection object held by this instance, created first if needed.
				// Changes made through the returned reference change this object.
				found = true;
				return this.DataPrototypeTransformationPropss;
			}
			else if(propertyName == "Ident")
			{
				found = true;
				return this.Ident;
			}
			else if(propertyName == "TransformerRef")
			{
				found = true;
				return this.TransformerRef;
			}
			else if(propertyName == "ImplementsLegacyStringSerialization")
			{
				found = true;
				return this.ImplementsLegacyStringSerialization;
			}
			else if(propertyName == "ImplementsSomeipStringHandling")
			{
				found = true;
				return this.ImplementsSomeipStringHandling;
			}
			else if(propertyName == "InterfaceVersion")
			{
				found = true;
				return this.InterfaceVersion;
			}
			else if(propertyName == "IsDynamicLengthFieldSize")
			{
				found = true;
				return this.IsDynamicLengthFieldSize;
			}
			else if(propertyName == "MessageType")
			{
				found = true;
				if(this.HasMessageType)
				{
					return this.MessageType;
				}
				return null;
			}
			else if(propertyName == "SessionHandlingSr")
			{
				found = true;
				if(this.HasSessionHandlingSr)
				{
					return this.SessionHandlingSr;
				}
				return null;
			}
			else if(propertyName == "SizeOfArrayLengthFields")
			{
				found = true;
				return this.SizeOfArrayLengthFields;
			}
			else if(propertyName == "SizeOfStringLengthFields")
			{
				found = true;
				return this.SizeOfStringLengthFields;
			}
			else if(propertyName == "SizeOfStructLengthFields")
			{
				found = true;
				return this.SizeOfStructLengthFields;
			}
			else if(propertyName == "SizeOfUnionLengthFields")
			{
				found = true;
				return this.SizeOfUnionLengthFields;
			}
			else if(propertyName == "TlvDataIds")
			{
				found = true;
				return this.TlvDataIds;
			}
			else if(propertyName == "TlvDataId0Refs")
			{
				found = true;
				return this.TlvDataId0Refs;
			}
			else if(propertyName == "TlvDataIdDefinitionRefs")
			{
				found = true;
				return this.TlvDataIdDefinitionRefs;
			}
			else if(propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// Unknown names leave found false and return null, which callers can tell apart from a
			// known property whose value is null.
			found = false;
			return null;
		}

		/// <remarks>
		/// Not intended to be called by customer code.
		/// </remarks>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are handled first. For its own properties this method returns true
			// for every name it knows except TransformerRef, which throws, and false for any other
			// name.
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if(propertyName == "CsErrorReaction")
			{
				// Null is the only way to unset the property by name: the flag is cleared and the
				// stored enum value stays. Any other value is unboxed to the enum type and passed
				// to the setter, which also raises the flag.
				if(value == null)
				{
					this.HasCsErrorReaction = false;
					return true;
				}
				this.CsErrorReaction = (CsTransformerErrorReactionEnum)value;
				return true;
			}
			else if(propertyName == "DataPrototypeTransformationPropss")
			{
				// The collection is cleared before the value is read. A value that is not an
				// enumerable of the item type becomes null through the as-cast, and the foreach
				// then throws with the collection already empty.
				this.DataPrototypeTransformationPropss.Clear();
				foreach(IDataPrototypeTransformationProps item in (value as System.Collections.Generic.IEnumerable<IDataPrototypeTransformationProps>))
				{
					this.DataPrototypeTransformationPropss.Add(item);
				}
				return true;
			}
			else if(propertyName == "Ident")
			{
				// The as-cast turns a value of the wrong type into null, so such a call clears
				// Ident instead of failing.
				this.Ident = value as ITransformationISignalPropsIdent;
				return true;
			}
			else if(propertyName == "TransformerRef")
			{
				// Callers change the reference through the object returned by TransformerRef.
				// Passing this name here always throws, whatever the value.
				throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'SomeipTransformationISignalPropsConditional.TransformerRef' is readonly.");
			}
			else if(propertyName == "ImplementsLegacyStringSerialization")
			{
				// A non-string value becomes null, which removes the element from later XML
				// output. The setter's facet check still runs on whatever string arrives.
				this.ImplementsLegacyStringSerialization = value as String;
				return true;
			}
			else if(propertyName == "ImplementsSomeipStringHandling")
			{
				this.ImplementsSomeipStringHandling = value as String;
				return true;
			}
			else if(propertyName == "InterfaceVersion")
			{
				this.InterfaceVersion = value as String;
				return true;
			}
			else if(propertyName == "IsDynamicLengthFieldSize")
			{
				this.IsDynamicLengthFieldSize = value as String;
				return true;
			}
			else if(propertyName == "MessageType")
			{
				if(value == null)
				{
					this.HasMessageType = false;
					return true;
				}
				this.MessageType = (SomeipMessageTypeEnum)value;
				return true;
			}
			else if(propertyName == "SessionHandlingSr")
			{
				if(value == null)
				{
					this.HasSessionHandlingSr = false;
					return true;
				}
				this.SessionHandlingSr = (SomeipTransformerSessionHandlingEnum)value;
				return true;
			}
			else if(propertyName == "SizeOfArrayLengthFields")
			{
				this.SizeOfArrayLengthFields = value as String;
				return true;
			}
			else if(propertyName == "SizeOfStringLengthFields")
			{
				this.SizeOfStringLengthFields = value as String;
				return true;
			}
			else if(propertyName == "SizeOfStructLengthFields")
			{
				this.SizeOfStructLengthFields = value as String;
				return true;
			}
			else if(propertyName == "SizeOfUnionLengthFields")
			{
				this.SizeOfUnionLengthFields = value as String;
				return true;
			}
			else if(propertyName == "TlvDataIds")
			{
				// Same clear-then-copy rule as DataPrototypeTransformationPropss: the old items
				// are gone before the new sequence is enumerated.
				this.TlvDataIds.Clear();
				foreach(ITlvDataIdDefinition item in (value as System.Collections.Generic.IEnumerable<ITlvDataIdDefinition>))
				{
					this.TlvDataIds.Add(item);
				}
				return true;
			}
			else if(propertyName == "TlvDataId0Refs")
			{
				this.TlvDataId0Refs.Clear();
				foreach(ITlvDataIdDefinitionSetObjectRef item in (value as System.Collections.Generic.IEnumerable<ITlvDataIdDefinitionSetObjectRef>))
				{
					this.TlvDataId0Refs.Add(item);
				}
				return true;
			}
			else if(propertyName == "TlvDataIdDefinitionRefs")
			{
				this.TlvDataIdDefinitionRefs.Clear();
				foreach(ITlvDataIdDefinitionSetObjectRef item in (value as System.Collections.Generic.IEnumerable<ITlvDataIdDefinitionSetObjectRef>))
				{
					this.TlvDataIdDefinitionRefs.Add(item);
				}
				return true;
			}
			else if(propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint clears the variation point, through the
				// setter.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion

		#region Model management functions
		/// <remarks>Not intended to be called by customer code.</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before the search, the target's own children are deleted by calling
			// DeleteChild(null) on it, and the target is marked deleted. The order means an object
			// that turns out not to be a child here is already emptied and marked when the
			// exception below is thrown.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted == null || this.DataPrototypeTransformationPropss.Contains(objectToBeDeleted as IDataPrototypeTransformationProps))
			{
				this.DataPrototypeTransformationPropss.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// Owned single children are matched by reference identity and removed by setting the
			// property to null.
			if(objectToBeDeleted == null || this.Ident == objectToBeDeleted)
			{
				this.Ident = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.TlvDataIds.Contains(objectToBeDeleted as ITlvDataIdDefinition))
			{
				this.TlvDataIds.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.TlvDataId0Refs.Contains(objectToBeDeleted as ITlvDataIdDefinitionSetObjectRef))
			{
				this.TlvDataId0Refs.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.TlvDataIdDefinitionRefs.Contains(objectToBeDeleted as ITlvDataIdDefinitionSetObjectRef))
			{
				this.TlvDataIdDefinitionRefs.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// Last branch: for a null argument it clears VariationPoint and ends the method, which
			// is why it needs no early return.
			if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				// Raised when the object is neither in the owned collections nor the Ident or
				// VariationPoint; TransformerRef cannot be deleted through here.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region Xml handling
		/// <remarks>Not intended to be called by customer code.</remarks>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements come first, then this object's elements in one fixed order.
			// ReadElementsFromXml reads them in that same order and cannot match one that arrives
			// out of sequence.
			base.WriteElementsAsXml(xmlWriter);
			if(this.HasCsErrorReaction)
			{
				xmlWriter.WriteStartElement("CS-ERROR-REACTION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names map to schema literals by turning each underscore into a
				// hyphen. For example, a member named A_B is written as A-B, and the reader
				// reverses this before parsing.
				xmlWriter.WriteString(this.CsErrorReaction.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if(this.DataPrototypeTransformationPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete DataPrototypeTransformationProps
				// class. An item of another implementing type would throw an InvalidCastException
				// here.
				foreach(DataPrototypeTransformationProps item in this.DataPrototypeTransformationPropss)
				{
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(this.Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				this.Ident.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty TargetPath is left out entirely, so an unused
			// TransformerRef produces no element.
			if(this.TransformerRef != null && !string.IsNullOrEmpty(this.TransformerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRANSFORMER-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TransformerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The check is on the backing field, so an empty string is still written as an empty
			// element; only null is left out.
			if(_implementsLegacyStringSerialization != null)
			{
				xmlWriter.WriteStartElement("IMPLEMENTS-LEGACY-STRING-SERIALIZATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ImplementsLegacyStringSerialization);
				xmlWriter.WriteEndElement();
			}
			if(_implementsSomeipStringHandling != null)
			{
				xmlWriter.WriteStartElement("IMPLEMENTS-SOMEIP-STRING-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ImplementsSomeipStringHandling);
				xmlWriter.WriteEndElement();
			}
			if(_interfaceVersion != null)
			{
				xmlWriter.WriteStartElement("INTERFACE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InterfaceVersion);
				xmlWriter.WriteEndElement();
			}
			if(_isDynamicLengthFieldSize != null)
			{
				xmlWriter.WriteStartElement("IS-DYNAMIC-LENGTH-FIELD-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IsDynamicLengthFieldSize);
				xmlWriter.WriteEndElement();
			}
			if(this.HasMessageType)
			{
				xmlWriter.WriteStartElement("MESSAGE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MessageType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if(this.HasSessionHandlingSr)
			{
				xmlWriter.WriteStartElement("SESSION-HANDLING-SR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SessionHandlingSr.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if(_sizeOfArrayLengthFields != null)
			{
				xmlWriter.WriteStartElement("SIZE-OF-ARRAY-LENGTH-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SizeOfArrayLengthFields);
				xmlWriter.WriteEndElement();
			}
			if(_sizeOfStringLengthFields != null)
			{
				xmlWriter.WriteStartElement("SIZE-OF-STRING-LENGTH-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SizeOfStringLengthFields);
				xmlWriter.WriteEndElement();
			}
			if(_sizeOfStructLengthFields != null)
			{
				xmlWriter.WriteStartElement("SIZE-OF-STRUCT-LENGTH-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SizeOfStructLengthFields);
				xmlWriter.WriteEndElement();
			}
			if(_sizeOfUnionLengthFields != null)
			{
				xmlWriter.WriteStartElement("SIZE-OF-UNION-LENGTH-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SizeOfUnionLengthFields);
				xmlWriter.WriteEndElement();
			}
			// Each definition is wrapped in its own TLV-DATA-ID-DEFINITION element inside the
			// TLV-DATA-IDS wrapper. An empty collection writes no wrapper at all.
			if(this.TlvDataIds.Count > 0)
			{
				xmlWriter.WriteStartElement("TLV-DATA-IDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(TlvDataIdDefinition item in this.TlvDataIds)
				{
					xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(this.TlvDataId0Refs.Count > 0)
			{
				xmlWriter.WriteStartElement("TLV-DATA-ID-0-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(ITlvDataIdDefinitionSetObjectRef item in this.TlvDataId0Refs)
				{
					xmlWriter.WriteStartElement("TLV-DATA-ID-0-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(this.TlvDataIdDefinitionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(ITlvDataIdDefinitionSetObjectRef item in this.TlvDataIdDefinitionRefs)
				{
					xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <remarks>Not intended to be called by customer code.</remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base elements, the reader must sit on this object's first child. Each
			// block below matches only the element expected at that position, consumes it and
			// moves forward. An element missing from the input is skipped, while one that arrives
			// out of order is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CS-ERROR-REACTION")
			{
				// An empty element leaves the property unset. Otherwise the reader moves to the
				// text node, checks it, and reads the content, which leaves it on the end tag. The
				// Read after this block then steps past that end tag, or past the empty element.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CS-ERROR-REACTION");
					CsTransformerErrorReactionEnum value;
					// Hyphens become underscores before parsing, so A-B maps back to A_B. If
					// TryParseEnum fails, the setter is not called and HasCsErrorReaction stays as
					// it was.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "CsErrorReaction"))
					{
						this.CsErrorReaction = value;
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					// Reads items until the wrapper's closing tag. AddNew appends a new item,
					// which reads its own element, and the following Read moves past that item's
					// end tag.
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPS")
						{
							this.DataPrototypeTransformationPropss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS")
						{
							break;
						}
						// The loop only ends at the wrapper's end tag, so this handler is the step
						// that must move the reader past any other node.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
			{
				// A fresh Ident replaces any existing one before its content is read, so a second
				// IDENT would overwrite the first.
				this.Ident = CreateIdent();
				this.Ident.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-REF")
			{
				// Reads into the reference that already exists; no new object is created, and the
				// TargetPath comes from the element's content.
				this.TransformerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTS-LEGACY-STRING-SERIALIZATION")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMPLEMENTS-LEGACY-STRING-SERIALIZATION");
					// Assigning through the property runs the boolean-facet check, so bad text in
					// the file produces a validator message but is still kept.
					this.ImplementsLegacyStringSerialization = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTS-SOMEIP-STRING-HANDLING")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMPLEMENTS-SOMEIP-STRING-HANDLING");
					this.ImplementsSomeipStringHandling = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERFACE-VERSION")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERFACE-VERSION");
					// Goes through the positive-integer check of the setter. Non-numeric text is
					// reported and stored without change.
					this.InterfaceVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-DYNAMIC-LENGTH-FIELD-SIZE")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-DYNAMIC-LENGTH-FIELD-SIZE");
					this.IsDynamicLengthFieldSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-TYPE")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-TYPE");
					SomeipMessageTypeEnum value;
					// Same hyphen-to-underscore parse as CS-ERROR-REACTION. An unknown literal
					// leaves MessageType unset instead of throwing here.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "MessageType"))
					{
						this.MessageType = value;
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SESSION-HANDLING-SR")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SESSION-HANDLING-SR");
					SomeipTransformerSessionHandlingEnum value;
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "SessionHandlingSr"))
					{
						this.SessionHandlingSr = value;
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-ARRAY-LENGTH-FIELDS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-ARRAY-LENGTH-FIELDS");
					this.SizeOfArrayLengthFields = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRING-LENGTH-FIELDS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRING-LENGTH-FIELDS");
					this.SizeOfStringLengthFields = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRUCT-LENGTH-FIELDS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRUCT-LENGTH-FIELDS");
					this.SizeOfStructLengthFields = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-UNION-LENGTH-FIELDS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-UNION-LENGTH-FIELDS");
					this.SizeOfUnionLengthFields = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-IDS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-DEFINITION")
						{
							// Each TLV-DATA-ID-DEFINITION becomes a new owned item appended in
							// document order, so the written order matches the read order.
							this.TlvDataIds.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLV-DATA-IDS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLV-DATA-IDS");
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-0-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-0-REF")
						{
							// Reference items are appended and filled from their element the same
							// way as the owned definitions above.
							this.TlvDataId0Refs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLV-DATA-ID-0-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLV-DATA-ID-0-REFS");
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REF")
						{
							this.TlvDataIdDefinitionRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLV-DATA-ID-DEFINITION-REFS");
					}
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Replaces any existing VariationPoint with a new, parented one and fills it from
				// the element. This is the last element this class reads.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
