/*
 * Models a multiplexed I-PDU as an editable AUTOSAR element and moves it to and from XML. Numeric
 * and boolean values are stored as strings and checked by facet helpers. The two optional enum
 * values each carry a presence flag, and two part collections are created on first access. Single
 * child objects are linked back to this PDU as their parent when assigned. Name-based property
 * access, the visitor walk, short-name lookup, child deletion and XML reading and writing all
 * handle the same set of properties. The writer emits elements in the fixed order that the reader
 * checks them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable 1591
    using System;


    using System.Xml;

    using System.Collections.Generic;
    using System.Collections;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class MultiplexedIPdu : AutosarIdentifiableObject , IAutosarObject , System.IComparable , IXmlFormat , IIdentifiable , IAutosarReferrableObject , IReferrable , IMultilanguageReferrable , IPackageableElement , ICollectableElement , IHasVariationPoint , IPdu , IFibexElement , GalroDorElement , IUploadablePackageElement , IUploadableDesignElement , IIPdu , IMultiplexedIPdu , GalroDorPackage_Element
    {
		#region Fields... 
		
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Numeric and boolean properties keep the raw text that is read from or written to XML. A
		/// null field means the element is absent and is left out when writing.
		/// </summary>
		private string _hasDynamicLength;

		private string _length;

		private string _metaDataLength;

		private IContainedIPduProps _containedIPduProps;

		private IDynamicPartCollection _dynamicParts;

		/// <summary>
		/// An enum cannot be null, so presence is tracked separately in _hasSelectorFieldByteOrder,
		/// and the getter depends on that flag.
		/// </summary>
		private ByteOrderEnum _selectorFieldByteOrder;

		private bool _hasSelectorFieldByteOrder;

		private string _selectorFieldLength;

		private string _selectorFieldStartPosition;

		private IStaticPartCollection _staticParts;

		private TriggerMode _triggerMode;

		private bool _hasTriggerMode;

		private string _unusedBitPattern;

		/// <summary>
		/// Cached descriptor shared by all instances, built lazily by the TypeDescriptor property
		/// on its first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion
    
		#region Constructors...
		public MultiplexedIPdu()
			: base()
		{
		}

		/// <summary>
		/// Passes the parent to the base class, so the new PDU starts attached to an existing
		/// element.
		/// </summary>
		public MultiplexedIPdu(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public MultiplexedIPdu(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IMultiplexedIPdu Members

		/// <summary>
		/// Assigning a non-null child also makes this PDU its ParentElement. The cast requires the
		/// value to implement IAutosarObjectBase. Assigning null only clears the field.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}

				
			}
		}

		public string HasDynamicLength
		{
			get
			{
				return _hasDynamicLength;
			}
			set
			{
				// A value that fails the boolean facet check is reported to the validator but is
				// still stored. The setter never rejects input, so a reloaded file keeps whatever
				// text it had.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value));
				}

				_hasDynamicLength = value;
			}
		}

		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
				// Length accepts the unlimited-integer form. As with the other string setters, a
				// failed check only submits a pattern-constraint message naming this property.
				if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value));
				}

				_length = value;
			}
		}

		public string MetaDataLength
		{
			get
			{
				return _metaDataLength;
			}
			set
			{
				// MetaDataLength is checked against the positive-integer facets and stored whether
				// or not the check passes.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value));
				}

				_metaDataLength = value;
			}
		}

		public IContainedIPduProps ContainedIPduProps
		{
			get
			{
				return _containedIPduProps;
			}
			set
			{
				_containedIPduProps = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}

				
			}
		}

		/// <summary>
		/// Created on first read with this PDU as owner, so callers never see null. Note that even
		/// a read-only access, such as Count in the visitor or writer, creates the empty
		/// collection.
		/// </summary>
		public IDynamicPartCollection DynamicParts
		{
			get
			{
				if (_dynamicParts == null)
				{
					_dynamicParts = new DynamicPartCollection(this);
				}

				return _dynamicParts;
			}
		}

		/// <summary>
		/// Reading this before a value has been assigned throws instead of returning a default.
		/// Callers test HasSelectorFieldByteOrder first, as GetPropertyValue and WriteElementsAsXml
		/// do. Assigning through this setter also raises the flag.
		/// </summary>
		public ByteOrderEnum SelectorFieldByteOrder
		{
			get
			{
				if (!HasSelectorFieldByteOrder)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiplexedIPdu.SelectorFieldByteOrder' failed. A value must be assigned first.");
				}
				return _selectorFieldByteOrder;
			}
			set
			{
				_selectorFieldByteOrder = value;
				HasSelectorFieldByteOrder = true;
			}
		}

		/// <summary>
		/// Clearing the flag marks the value as absent without resetting the stored enum. Setting
		/// it to true directly exposes whatever enum value was last stored, which is the type's
		/// default on a fresh instance.
		/// </summary>
		public bool HasSelectorFieldByteOrder
		{
			get
			{
				return this._hasSelectorFieldByteOrder;
			}
			set
			{
				this._hasSelectorFieldByteOrder = value;
			}
		}

		public string SelectorFieldLength
		{
			get
			{
				return _selectorFieldLength;
			}
			set
			{
				// Selector length and start position share the plain integer facet check. The
				// values stay strings, so no numeric range is enforced here.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SelectorFieldLength", value));
				}

				_selectorFieldLength = value;
			}
		}

		public string SelectorFieldStartPosition
		{
			get
			{
				return _selectorFieldStartPosition;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SelectorFieldStartPosition", value));
				}

				_selectorFieldStartPosition = value;
			}
		}

		/// <summary>
		/// Created lazily like DynamicParts and owned by this PDU.
		/// </summary>
		public IStaticPartCollection StaticParts
		{
			get
			{
				if (_staticParts == null)
				{
					_staticParts = new StaticPartCollection(this);
				}

				return _staticParts;
			}
		}

		/// <summary>
		/// Follows the same presence-flag rule as SelectorFieldByteOrder: the getter throws until a
		/// value is set, and the setter raises HasTriggerMode.
		/// </summary>
		public TriggerMode TriggerMode
		{
			get
			{
				if (!HasTriggerMode)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiplexedIPdu.TriggerMode' failed. A value must be assigned first.");
				}
				return _triggerMode;
			}
			set
			{
				_triggerMode = value;
				HasTriggerMode = true;
			}
		}

		public bool HasTriggerMode
		{
			get
			{
				return this._hasTriggerMode;
			}
			set
			{
				this._hasTriggerMode = value;
			}
		}

		public string UnusedBitPattern
		{
			get
			{
				return _unusedBitPattern;
			}
			set
			{
				// The bit pattern is validated as an integer string and stored unchanged, with no
				// conversion to a number.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UnusedBitPattern", value));
				}

				_unusedBitPattern = value;
			}
		}

		#endregion

		#region Additional members...

		/// <summary>
		/// Searches the children for a referrable object with the given short name, in this order:
		/// Desc, AdminData, Introduction, Annotations, VariationPoint, DynamicParts, StaticParts.
		/// The first non-null hit wins, so if a dynamic part and a static part share a name, the
		/// dynamic part is returned. LongName, ShortNameFragments and ContainedIPduProps are not
		/// searched. The result is null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
			    IAutosarReferrableObject result;

				if (this.Desc != null)
				{
		    		result = ((IAutosarObject)Desc)[shortName];
					
					if (result != null)
					{
						return result;
					}
				}

				if (this.AdminData != null)
				{
		    		result = ((IAutosarObject)AdminData)[shortName];
					
					if (result != null)
					{
						return result;
					}
				}

				if (this.Introduction != null)
				{
		    		result = ((IAutosarObject)Introduction)[shortName];
					
					if (result != null)
					{
						return result;
					}
				}

		    	// Annotations is read without a null check, as in AcceptVisitor and DeleteChild.
		    	result = Annotations[shortName];
				
				if (result != null)
				{
					return result;
				}

				if (this.VariationPoint != null)
				{
		    		result = ((IAutosarObject)VariationPoint)[shortName];
					
					if (result != null)
					{
						return result;
					}
				}

		    	// Reading DynamicParts and StaticParts here creates the empty collections if they
		    	// do not exist yet.
		    	result = DynamicParts[shortName];
				
				if (result != null)
				{
					return result;
				}

		    	result = StaticParts[shortName];
				
				if (result != null)
				{
					return result;
				}


				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a fresh factory object. The assignment goes
		/// through the property, so the parent link is set before the object is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Works like CreateVariationPoint: the new props object replaces the old one and is
		/// parented to this PDU.
		/// </summary>
		public IContainedIPduProps CreateContainedIPduProps()
		{
			this.ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
			return this.ContainedIPduProps;
		}


		
		/// <summary>
		/// Visits this element, then its children one level deeper, in a fixed order. Deleted
		/// elements are skipped along with their whole subtree. Each child is entered only while
		/// CurrentLevel &lt;= MaxLevel. For example, if the walk starts at level 0 with MaxLevel 0,
		/// the increment raises the level to 1, so only this element is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

		    visitor.Visit(this, role);

			// The level is raised once for all children and lowered again at the end, so siblings
			// visited after this element see the same level it did.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
			{
				((IAutosarObjectBase)ContainedIPduProps).AcceptVisitor(visitor, "ContainedIPduProps");
			}

			// Empty collections are not visited, so the visitor only gets called for collections
			// that hold parts.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DynamicParts.Count > 0)
			{
				this.DynamicParts.AcceptVisitor(visitor, "DynamicParts");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && StaticParts.Count > 0)
			{
				this.StaticParts.AcceptVisitor(visitor, "StaticParts");
			}
		
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once and cached. Its base descriptor chains to AutosarIdentifiableObject, and
		/// XsdName gives the XML tag for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					 _typeDescriptor = new TypeDescriptor(typeof(MultiplexedIPdu));
                     _typeDescriptor.XsdName = "MULTIPLEXED-I-PDU";
                     _typeDescriptor.QualifiedName = "MultiplexedIPdu";
					 _typeDescriptor.Description = "A MultiplexedPdu (i.e. NOT a COM I-PDU) contains a DynamicPart, an optional StaticPart and a selectorField. In case of multiplexing this IPdu is routed between the Pdu Multiplexer and the Interface Layer. A multiplexer is used to define variable parts within an IPdu that may carry different signals. The receivers of such a IPdu can determine which signalPdus are transmitted by evaluating the selector field, which carries a unique selector code for each sub-part.";
					 _typeDescriptor.RecommendedPackage = "Pdus";
					 _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					 _typeDescriptor.LifeCycleStatus = "valid";

					 // interfaces
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					 // properties
					 _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
					 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
					 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
					 _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["DynamicParts"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["SelectorFieldByteOrder"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["SelectorFieldLength"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["SelectorFieldStartPosition"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["StaticParts"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["TriggerMode"]);
					 _typeDescriptor.PropertyDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor.PropertyDescriptors["UnusedBitPattern"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return MultiplexedIPdu.TypeDescriptor;
		}
		
		/// <summary>
		/// The base class gets the first chance and sets found for inherited properties. After
		/// that, each own property name sets found to true and returns its value. An unknown name
		/// ends with found false and null, so found is what separates an unknown name from a
		/// property whose value is null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			if (propertyName == "HasDynamicLength")
			{
				found = true;
				return this.HasDynamicLength;
			}

			if (propertyName == "Length")
			{
				found = true;
				return this.Length;
			}

			if (propertyName == "MetaDataLength")
			{
				found = true;
				return this.MetaDataLength;
			}

			if (propertyName == "ContainedIPduProps")
			{
				found = true;
				return this.ContainedIPduProps;
			}

			if (propertyName == "DynamicParts")
			{
				found = true;
				return this.DynamicParts;
			}

			if (propertyName == "SelectorFieldByteOrder")
			{
				found = true;
				
				// An unset optional enum yields null instead of the getter's exception. For
				// example, "SelectorFieldByteOrder" on a fresh PDU gives found true and null.
				if (this.HasSelectorFieldByteOrder)
				{
					return SelectorFieldByteOrder;
				}

				return null;
			}

			if (propertyName == "SelectorFieldLength")
			{
				found = true;
				return this.SelectorFieldLength;
			}

			if (propertyName == "SelectorFieldStartPosition")
			{
				found = true;
				return this.SelectorFieldStartPosition;
			}

			if (propertyName == "StaticParts")
			{
				found = true;
				return this.StaticParts;
			}

			if (propertyName == "TriggerMode")
			{
				found = true;
				
				if (this.HasTriggerMode)
				{
					return TriggerMode;
				}

				return null;
			}

			if (propertyName == "UnusedBitPattern")
			{
				found = true;
				return this.UnusedBitPattern;
			}

			found = false;
			return null;
		}
	
		/// <summary>
		/// Returns true once a name is handled, either by the base class or here, and false for
		/// unknown names. String and child properties convert with 'as', so a value of the wrong
		/// type is stored as null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "HasDynamicLength")
			{
				HasDynamicLength = value as string;
				return true;
			}

			if (propertyName == "Length")
			{
				Length = value as string;
				return true;
			}

			if (propertyName == "MetaDataLength")
			{
				MetaDataLength = value as string;
				return true;
			}

			if (propertyName == "ContainedIPduProps")
			{
				ContainedIPduProps = value as IContainedIPduProps;
				return true;
			}

			if (propertyName == "DynamicParts")
			{
				// The collection is cleared first, so the given sequence replaces the existing
				// parts instead of being appended to them.
				this.DynamicParts.Clear();

				foreach (IDynamicPart val in (value as IEnumerable<IDynamicPart>))

				{
					DynamicParts.Add(val);
				}
				return true;
			}

			if (propertyName == "SelectorFieldByteOrder")
			{
				// Null unsets the optional enum by clearing its flag. The stored enum value is
				// left as it was.
				if (value == null)
				{
					this.HasSelectorFieldByteOrder = false;
					return true;
				}

				// A non-null value is unboxed, so it has to be a boxed ByteOrderEnum. Assigning
				// through the property also raises the presence flag.
				SelectorFieldByteOrder = (ByteOrderEnum)value;
				return true;
			}

			if (propertyName == "SelectorFieldLength")
			{
				SelectorFieldLength = value as string;
				return true;
			}

			if (propertyName == "SelectorFieldStartPosition")
			{
				SelectorFieldStartPosition = value as string;
				return true;
			}

			if (propertyName == "StaticParts")
			{
				this.StaticParts.Clear();

				foreach (IStaticPart val in (value as IEnumerable<IStaticPart>))

				{
					StaticParts.Add(val);
				}
				return true;
			}

			if (propertyName == "TriggerMode")
			{
				if (value == null)
				{
					this.HasTriggerMode = false;
					return true;
				}

				// Same rule as SelectorFieldByteOrder: the value must be a boxed TriggerMode, and
				// null clears HasTriggerMode.
				TriggerMode = (TriggerMode)value;
				return true;
			}

			if (propertyName == "UnusedBitPattern")
			{
				UnusedBitPattern = value as string;
				return true;
			}


			return false;
		}
		
		/// <summary>
		/// Detaches one child, or all children when the argument is null. Before detaching, the
		/// target's own children are deleted through DeleteChild(null) and the target is marked
		/// IsDeleted, so AcceptVisitor skips it from then on. Single children are matched by
		/// reference. Collection members are matched with Contains after an 'as' cast, so an object
		/// of another type never matches a collection slot.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
			    // Deleting a subtree works from the bottom up: the target first clears its own
			    // children with the null form of this same method.
			    objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
			{
				this.ContainedIPduProps = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || DynamicParts.Contains(objectToBeDeleted as IDynamicPart))
			{
				// Removal from a collection goes through the collection's own DeleteChild, not
				// through Remove, so the collection handles the child itself.
				this.DynamicParts.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || StaticParts.Contains(objectToBeDeleted as IStaticPart))
			{
				this.StaticParts.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object found in none of the slots. That object has still
			// already been marked deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// The base class writes the inherited elements first. This PDU's elements then follow in
		/// the same fixed order that ReadElementsFromXml tests them, so a written file reads back
		/// into the same properties. Any string field that is not null is written, and an empty
		/// string produces an empty element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._hasDynamicLength != null)
			{
				xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.HasDynamicLength);
				xmlWriter.WriteEndElement();
			}
			if (this._length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Length);
				xmlWriter.WriteEndElement();
			}
			if (this._metaDataLength != null)
			{
				xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MetaDataLength);
				xmlWriter.WriteEndElement();
			}
			if (this.ContainedIPduProps != null)
			{
				xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ContainedIPduProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Empty collections write nothing at all, not an empty wrapper element. Each part is
			// wrapped in its own DYNAMIC-PART tag around its content.
			if (this.DynamicParts.Count > 0)
			{
				xmlWriter.WriteStartElement("DYNAMIC-PARTS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop casts each item to the concrete DynamicPart class in order to call
				// WriteAsXml.
				foreach (DynamicPart dynamicPart in (DynamicParts))
				{
					xmlWriter.WriteStartElement("DYNAMIC-PART", XmlFormatHelpers.ArNamespaceUrl);
					dynamicPart.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasSelectorFieldByteOrder)
			{
				xmlWriter.WriteStartElement("SELECTOR-FIELD-BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in the XML text. For example,
				// a member named X_Y is written as "X-Y". The reader reverses this before parsing.
				xmlWriter.WriteString(SelectorFieldByteOrder.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this._selectorFieldLength != null)
			{
				xmlWriter.WriteStartElement("SELECTOR-FIELD-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SelectorFieldLength);
				xmlWriter.WriteEndElement();
			}
			if (this._selectorFieldStartPosition != null)
			{
				xmlWriter.WriteStartElement("SELECTOR-FIELD-START-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SelectorFieldStartPosition);
				xmlWriter.WriteEndElement();
			}
			if (this.StaticParts.Count > 0)
			{
				xmlWriter.WriteStartElement("STATIC-PARTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (StaticPart staticPart in (StaticParts))
				{
					xmlWriter.WriteStartElement("STATIC-PART", XmlFormatHelpers.ArNamespaceUrl);
					staticPart.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasTriggerMode)
			{
				xmlWriter.WriteStartElement("TRIGGER-MODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TriggerMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this._unusedBitPattern != null)
			{
				xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UnusedBitPattern);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be on the first element after the ones consumed by the base class.
		/// Each optional element is tested exactly once, in schema order, and when matched it ends
		/// with a Read that moves past its end. An element that appears out of this order is not
		/// matched by any later test, so this method does not consume it.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property and sets the parent. The new
				// object then reads its own content from the current element.
				VariationPoint = this.CreateVariationPoint();

				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);

				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
			{
				// A self-closing element has no text, so only the final Read runs and the property
				// keeps its previous value.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");

					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// which the following Read then steps past.
					this.HasDynamicLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");

					this.Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");

					this.MetaDataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
			{
				ContainedIPduProps = this.CreateContainedIPduProps();

				((IXmlFormat)ContainedIPduProps).ReadFromXml(xmlReader);

				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PARTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Reads DYNAMIC-PART entries until the closing DYNAMIC-PARTS tag. Any other
					// node is passed to HandleUnexpectedXmlNode.
					while (true)
					{	
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART")
						{
							((IXmlFormat)DynamicParts.AddNew()).ReadFromXml(xmlReader);

							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DYNAMIC-PARTS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DYNAMIC-PARTS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-BYTE-ORDER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SELECTOR-FIELD-BYTE-ORDER");

					ByteOrderEnum selectorFieldByteOrder;

					// Hyphens are turned back into underscores before parsing. If TryParseEnum
					// fails, the setter is not called, so the presence flag stays as it was.
					if (XmlFormatUtilities.TryParseEnum<ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out selectorFieldByteOrder, this, "SelectorFieldByteOrder"))
					{
						this.SelectorFieldByteOrder = selectorFieldByteOrder;
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SELECTOR-FIELD-LENGTH");

					this.SelectorFieldLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-START-POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SELECTOR-FIELD-START-POSITION");

					this.SelectorFieldStartPosition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-PARTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Same loop structure as DYNAMIC-PARTS, but it collects STATIC-PART entries
					// into StaticParts.
					while (true)
					{	
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-PART")
						{
							((IXmlFormat)StaticParts.AddNew()).ReadFromXml(xmlReader);

							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "STATIC-PARTS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-PARTS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGER-MODE");

					TriggerMode triggerMode;

					// TriggerMode is parsed with the same hyphen-to-underscore mapping, and it is
					// set only when parsing succeeds.
					if (XmlFormatUtilities.TryParseEnum<TriggerMode>(xmlReader.ReadContentAsString().Replace("-", "_"), out triggerMode, this, "TriggerMode"))
					{
						this.TriggerMode = triggerMode;
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNUSED-BIT-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNUSED-BIT-PATTERN");

					// UNUSED-BIT-PATTERN is the last element tested. Its text goes through the
					// UnusedBitPattern setter, so it is checked against the integer facets just
					// like a value set in code.
					this.UnusedBitPattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion

#pragma warning restore 1591
	}

}
