using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class stores an optional variation point, a development value taken from one of several
	/// value specifications, and the key attributes. It also reads and writes the
	/// CRYPTO-SERVICE-KEY XML form.
	/// </summary>
	public class CryptoServiceKey : AutosarIdentifiableObject, ICryptoServiceKey
	{
		#region fields
		
		private IVariationPoint _variationPoint;
		private string _algorithmFamily;
		private ICryptoServiceKey_DevelopmentValue _developmentValue;
		private CryptoServiceKeyGenerationEnum _keyGeneration;
		private bool _hasKeyGeneration;
		private string _keyStorageType;
		private string _length;
		
		#endregion
		
		#region ctor
		
		/// <summary>
		/// Initializes a new instance of the CryptoServiceKey.
		/// </summary>
		public CryptoServiceKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the CryptoServiceKey.
		/// </summary>
		/// <param name="parent">The assigned parent object.</param>
		public CryptoServiceKey(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the CryptoServiceKey.
		/// </summary>
		/// <param name="shortName">The ShortName of this CryptoServiceKey. Must match the regular expression '[a-zA-Z][a-zA-Z0-9_]*([-_][a-zA-Z0-9]+)*'.</param>
		public CryptoServiceKey(string shortName)
			: base(shortName)
		{
		}
		
		#endregion
		
		#region properties
		
		/// <summary>
		/// Gets/sets the 'VariationPoint'.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a value claims it as a child by setting its ParentElement. The
				// previous value keeps its own ParentElement.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Gets/sets the 'AlgorithmFamily'.
		/// </summary>
		public string AlgorithmFamily
		{
			get
			{
				return _algorithmFamily;
			}
			set
			{
				_algorithmFamily = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'DevelopmentValue'.
		/// </summary>
		public ICryptoServiceKey_DevelopmentValue DevelopmentValue
		{
			get
			{
				return _developmentValue;
			}
			set
			{
				// Setting a value makes this object its parent. Setting null detaches nothing on
				// the old value; it only clears the slot.
				_developmentValue = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ApplicationAssocMapValueSpecification'.
		/// </summary>
		public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
		{
			get
			{
				// All typed views below share the single DevelopmentValue slot. Each getter
				// returns null unless the stored value is of that type, and each setter replaces
				// whatever alternative was stored before.
				return this.DevelopmentValue as IApplicationAssocMapValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ApplicationRuleBasedValueSpecification'.
		/// </summary>
		public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
		{
			get
			{
				return this.DevelopmentValue as IApplicationRuleBasedValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ApplicationValueSpecification'.
		/// </summary>
		public IApplicationValueSpecification ApplicationValueSpecification
		{
			get
			{
				return this.DevelopmentValue as IApplicationValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ArrayValueSpecification'.
		/// </summary>
		public IArrayValueSpecification ArrayValueSpecification
		{
			get
			{
				return this.DevelopmentValue as IArrayValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'CompositeRuleBasedValueSpecification'.
		/// </summary>
		public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
		{
			get
			{
				return this.DevelopmentValue as ICompositeRuleBasedValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ConstantReference'.
		/// </summary>
		public IConstantReference ConstantReference
		{
			get
			{
				return this.DevelopmentValue as IConstantReference;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'NotAvailableValueSpecification'.
		/// </summary>
		public INotAvailableValueSpecification NotAvailableValueSpecification
		{
			get
			{
				return this.DevelopmentValue as INotAvailableValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'NumericalRuleBasedValueSpecification'.
		/// </summary>
		public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
		{
			get
			{
				return this.DevelopmentValue as INumericalRuleBasedValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'NumericalValueSpecification'.
		/// </summary>
		public INumericalValueSpecification NumericalValueSpecification
		{
			get
			{
				return this.DevelopmentValue as INumericalValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'RecordValueSpecification'.
		/// </summary>
		public IRecordValueSpecification RecordValueSpecification
		{
			get
			{
				return this.DevelopmentValue as IRecordValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'ReferenceValueSpecification'.
		/// </summary>
		public IReferenceValueSpecification ReferenceValueSpecification
		{
			get
			{
				return this.DevelopmentValue as IReferenceValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'TextValueSpecification'.
		/// </summary>
		public ITextValueSpecification TextValueSpecification
		{
			get
			{
				return this.DevelopmentValue as ITextValueSpecification;
			}
			set
			{
				DevelopmentValue = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'KeyGeneration'.
		/// </summary>
		public CryptoServiceKeyGenerationEnum KeyGeneration
		{
			get
			{
				// KeyGeneration is optional and its enum field has no null state, so
				// HasKeyGeneration is the only record of whether a value exists. Reading the
				// property before a value is assigned throws. Callers should test HasKeyGeneration
				// first, as GetPropertyValue and WriteElementsAsXml do.
				if (!this.HasKeyGeneration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoServiceKey.KeyGeneration' failed. A value must be assigned first.");
				}
				return _keyGeneration;
			}
			set
			{
				_keyGeneration = value;
				// Assigning any value, including the enum's default member, marks the property as
				// set. The only way to clear it is to set HasKeyGeneration to false, which leaves
				// the stale value in the field.
				this.HasKeyGeneration = true;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'KeyGeneration' has a value.
		/// </summary>
		public bool HasKeyGeneration
		{
			get
			{
				return _hasKeyGeneration;
			}
			set
			{
				_hasKeyGeneration = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'KeyStorageType'.
		/// </summary>
		public string KeyStorageType
		{
			get
			{
				return _keyStorageType;
			}
			set
			{
				_keyStorageType = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the 'Length'.
		/// </summary>
		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
				// An invalid length is reported to the validator but still stored. This lets a
				// model loaded from XML keep the text it was given, so it can be written back
				// unchanged.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Length", value, null));
				}
				_length = value;
			}
		}
		
		#endregion
		
		#region properties IAutosarObject
		
		/// <summary>
		/// Tries to find a descendant object by its short name.
		/// </summary>
		/// <param name="shortName">The short name of the desired object.</param>
		/// <returns>The requested object or null if not found.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search order is Desc, AdminData, Introduction, Annotations, VariationPoint
				// and then DevelopmentValue, and the first non-null hit wins. If several children
				// hold the same short name, the earlier one shadows the rest.
				IAutosarReferrableObject obj = null;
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
				// Annotations is accessed without a null check, unlike the single-valued children
				// above, so it is expected to always hold a collection.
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
				if (this.DevelopmentValue != null)
				{
					obj = this.DevelopmentValue[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				return null;
			}
		}
		
		#endregion
		
		#region methods
		
		/// <summary>
		/// Creates an instance of the optional child element 'VariationPoint'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing VariationPoint with a new one that is parented to this
			// object.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IApplicationAssocMapValueSpecification CreateDevelopmentValueAsApplicationAssocMapValueSpecification()
		{
			// Each CreateDevelopmentValueAs method replaces whatever alternative is stored with a
			// new instance, parented through the DevelopmentValue setter.
			var result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IApplicationRuleBasedValueSpecification CreateDevelopmentValueAsApplicationRuleBasedValueSpecification()
		{
			var result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IApplicationValueSpecification CreateDevelopmentValueAsApplicationValueSpecification()
		{
			var result = V4xxMain.Factory.CreateApplicationValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IArrayValueSpecification CreateDevelopmentValueAsArrayValueSpecification()
		{
			var result = V4xxMain.Factory.CreateArrayValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public ICompositeRuleBasedValueSpecification CreateDevelopmentValueAsCompositeRuleBasedValueSpecification()
		{
			var result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IConstantReference CreateDevelopmentValueAsConstantReference()
		{
			var result = V4xxMain.Factory.CreateConstantReference();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public INotAvailableValueSpecification CreateDevelopmentValueAsNotAvailableValueSpecification()
		{
			var result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public INumericalRuleBasedValueSpecification CreateDevelopmentValueAsNumericalRuleBasedValueSpecification()
		{
			var result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public INumericalValueSpecification CreateDevelopmentValueAsNumericalValueSpecification()
		{
			var result = V4xxMain.Factory.CreateNumericalValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IRecordValueSpecification CreateDevelopmentValueAsRecordValueSpecification()
		{
			var result = V4xxMain.Factory.CreateRecordValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public IReferenceValueSpecification CreateDevelopmentValueAsReferenceValueSpecification()
		{
			var result = V4xxMain.Factory.CreateReferenceValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		/// <summary>
		/// Creates an instance of the optional child element 'DevelopmentValue'.
		/// </summary>
		/// <returns>Instance of optional sub element or attribute.</returns>
		public ITextValueSpecification CreateDevelopmentValueAsTextValueSpecification()
		{
			var result = V4xxMain.Factory.CreateTextValueSpecification();
			this.DevelopmentValue = result;
			return result;
		}
		
		#endregion
		
		#region IAutosarObject
		
		/// <summary>
		/// Accepts a visitor and calls the appropriate Visit operation.
		/// </summary>
		/// <param name="visitor">The visitor that shall be called back.</param>
		/// <param name="role">Role of the visited object on its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects, and therefore their subtrees, are never reported to visitors.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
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
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.DevelopmentValue != null)
				{
					this.DevelopmentValue.AcceptVisitor(visitor, "DevelopmentValue");
				}
			}
			visitor.CurrentLevel--;
		}
		
		#endregion
		
		#region TypeDescriptor & GetPropertyValue, SetPropertyValue
		
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the descriptor which describes this type at runtime.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily the first time it is requested and then cached
				// for all instances. The null test has no lock, so concurrent first calls may each
				// build a descriptor, and the last one assigned is kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (CryptoServiceKey));
					_typeDescriptor.XsdName = "CRYPTO-SERVICE-KEY";
					_typeDescriptor.QualifiedName = "CryptoServiceKey";
					_typeDescriptor.Description = @"This meta-class has the ability to represent a crypto key.";
					_typeDescriptor.RecommendedPackage = "CryptoDevelopmentKeys";
					// The base descriptor is linked so that inherited properties can be resolved
					// through it.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are listed in the same order as the XML elements.
					// VariationPoint comes from the interface that declares it, and the other
					// properties come from ICryptoServiceKeyHelper.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor.PropertyDescriptors["DevelopmentValue"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor.PropertyDescriptors["KeyGeneration"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor.PropertyDescriptors["KeyStorageType"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor.PropertyDescriptors["Length"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the runtime type descriptor of the instance.
		/// </summary>
		/// <seealso cref="M:TypeDescriptor" />
		/// <returns>The ITypeDescriptor that describes the runtime type of the instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return CryptoServiceKey.TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of the specified property in the parameter 'value'.
		/// </summary>
		/// <param name="propertyName">Name of the property that shall be get/set.</param>
		/// <param name="found">true if the property was found in this instance.</param>
		/// <returns>Value of the property. For an attribute, the value is boxed.</returns>
		/// <seealso cref="T:CryptoServiceKey" />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first. A name that the base class handles never
			// reaches the checks below.
			object val = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return val;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "AlgorithmFamily")
			{
				found = true;
				return this.AlgorithmFamily;
			}
			if (propertyName == "DevelopmentValue")
			{
				found = true;
				return this.DevelopmentValue;
			}
			if (propertyName == "KeyGeneration")
			{
				found = true;
				// The value is boxed only when it is set. Otherwise null is returned, because the
				// KeyGeneration getter would throw.
				if (this.HasKeyGeneration)
				{
					return this.KeyGeneration;
				}
				return null;
			}
			if (propertyName == "KeyStorageType")
			{
				found = true;
				return this.KeyStorageType;
			}
			if (propertyName == "Length")
			{
				found = true;
				return this.Length;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property that shall be get/set.</param>
		/// <param name="value">Value to set. For an attribute, the value is boxed.</param>
		/// <seealso cref="T:CryptoServiceKey" />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name. The checks below cover only
			// this class's own properties, and false means the name is unknown.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The "as" casts mean that a value of the wrong type clears the property instead
				// of throwing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AlgorithmFamily")
			{
				this.AlgorithmFamily = value as string;
				return true;
			}
			if (propertyName == "DevelopmentValue")
			{
				this.DevelopmentValue = value as ICryptoServiceKey_DevelopmentValue;
				return true;
			}
			if (propertyName == "KeyGeneration")
			{
				// A null value clears the optional KeyGeneration by dropping its flag. A non-null
				// value must be a boxed CryptoServiceKeyGenerationEnum, because the direct cast
				// throws for any other type.
				if (value == null)
				{
					this.HasKeyGeneration = false;
					return true;
				}
				this.KeyGeneration = (CryptoServiceKeyGenerationEnum)value;
				return true;
			}
			if (propertyName == "KeyStorageType")
			{
				this.KeyStorageType = value as string;
				return true;
			}
			if (propertyName == "Length")
			{
				this.Length = value as string;
				return true;
			}
			return false;
		}
		
		#endregion
		
		#region DeleteChild
		
		/// <summary>
		/// Deletes the objectToBeDeleted from its parent.
		/// If objectToBeDeleted is null, the object is deleted from its parent if it has one.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object or null.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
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
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.DevelopmentValue == objectToBeDeleted)
			{
				this.DevelopmentValue = null;
				return;
			}
			// Reached only when a non-null object is none of this object's children. Note that the
			// object has already been flagged as deleted by the time this exception is thrown.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		#endregion
		
		#region Xml
		
		/// <summary>
		/// Writes the elements of this object to the given XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter. Must not be null.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Children are written in a fixed order after the base elements: VARIATION-POINT,
			// ALGORITHM-FAMILY, DEVELOPMENT-VALUE, KEY-GENERATION, KEY-STORAGE-TYPE and LENGTH.
			// The reader accepts the elements only in this order, so this sequence must stay in
			// step with ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.AlgorithmFamily != null)
			{
				xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AlgorithmFamily);
				xmlWriter.WriteEndElement();
			}
			if (this.DevelopmentValue != null)
			{
				xmlWriter.WriteStartElement("DEVELOPMENT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				if (this.DevelopmentValue is ApplicationAssocMapValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is ApplicationRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is ApplicationValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is ArrayValueSpecification)
				{
					xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is CompositeRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is ConstantReference)
				{
					xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is NotAvailableValueSpecification)
				{
					xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is NumericalRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is NumericalValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is RecordValueSpecification)
				{
					xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is ReferenceValueSpecification)
				{
					xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.DevelopmentValue is TextValueSpecification)
				{
					xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					this.DevelopmentValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// KEY-GENERATION is written only when the optional flag is set, so an unset value
			// produces no element at all rather than an empty one.
			if (this.HasKeyGeneration)
			{
				xmlWriter.WriteStartElement("KEY-GENERATION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML form uses hyphens. For example,
				// a member named "A_B" is written as "A-B", and ReadElementsFromXml reverses this
				// mapping.
				xmlWriter.WriteString(this.KeyGeneration.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.KeyStorageType != null)
			{
				xmlWriter.WriteStartElement("KEY-STORAGE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.KeyStorageType);
				xmlWriter.WriteEndElement();
			}
			if (this.Length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Length);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the elements of this object from the given XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader. Must not be null.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is recognised only at the current reader position and in the
			// order the writer uses. An element that appears out of order is not read by the
			// checks that follow it.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read(); // consume xml-element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALGORITHM-FAMILY")
			{
				// An empty element such as <ALGORITHM-FAMILY/> has no text node and leaves the
				// property unchanged. In both cases the final Read moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // consume xml-element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
					this.AlgorithmFamily = xmlReader.ReadContentAsString();
				}
				// This step consumes either the end tag or the self-closing element, so the next
				// check starts on the following sibling.
				xmlReader.Read(); // consume xml-element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEVELOPMENT-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // consume xml-element
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsApplicationAssocMapValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						// ReadFromXml leaves the reader on the child's end tag, and this Read
						// steps past it.
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsApplicationRuleBasedValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsApplicationValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsArrayValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsCompositeRuleBasedValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsConstantReference();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsNotAvailableValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsNumericalRuleBasedValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsNumericalValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsRecordValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsReferenceValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
					{
						this.DevelopmentValue = CreateDevelopmentValueAsTextValueSpecification();
						this.DevelopmentValue.ReadFromXml(xmlReader);
						xmlReader.Read(); // consume xml-element
					}
					// Each alternative above is tested in turn, so after one value specification
					// has been read the reader must be on the closing DEVELOPMENT-VALUE tag. Any
					// other node at this point, such as a second alternative or an unknown
					// element, is passed to the unexpected-node handler instead of being silently
					// skipped.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DEVELOPMENT-VALUE")
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEVELOPMENT-VALUE");
					}
				}
				xmlReader.Read(); // consume xml-element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-GENERATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // consume xml-element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-GENERATION");
					CryptoServiceKeyGenerationEnum keyGeneration;
					// The writer turns underscores in the enum name into hyphens, so hyphens are
					// turned back into underscores before parsing. For example, a text of "A-B" is
					// parsed as the member name "A_B". If parsing fails, KeyGeneration is left
					// unset and HasKeyGeneration keeps its earlier value.
					if (XmlFormatUtilities.TryParseEnum<CryptoServiceKeyGenerationEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out keyGeneration, this, "KeyGeneration"))
					{
						this.KeyGeneration = keyGeneration;
					}
				}
				xmlReader.Read(); // consume xml-element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-STORAGE-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // consume xml-element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-STORAGE-TYPE");
					this.KeyStorageType = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // consume xml-element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // consume xml-element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					// The text goes through the Length setter, so a non-positive-integer value is
					// reported to the validator during reading but is still loaded.
					this.Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // consume xml-element
			}
		}
		
		#endregion
		
	}
}
