namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	/// <summary>
	/// Specifies the abstract needs on the configuration of the Function Inhibition Manager for one Function Identifier
	/// (FID). This class currently contains no attributes. Its name can be regarded as a symbol identifying the FID from
	/// the viewpoint of the component or module which owns this class.
	/// </summary>
	public partial class FunctionInhibitionNeeds : AutosarIdentifiableObject, IFunctionInhibitionNeeds, IAutosarObject
	{
		/// <summary>
		/// There are no fields of this class's own; all state comes from AutosarIdentifiableObject.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		// ======================================================================
		// Constructors
		// ======================================================================
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionNeeds"/> class.
		/// </summary>
		public FunctionInhibitionNeeds() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionNeeds"/> class.
		/// </summary>
		public FunctionInhibitionNeeds(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionNeeds"/> class with
		/// the specifed SHORT-NAME.
		/// </summary>
		public FunctionInhibitionNeeds(string shortName) : base(shortName)
		{
		}
		
		// ======================================================================
		// Overrides (AutosarObject)
		// ======================================================================
		
		/// <summary>
		/// Allows to retrieve sub-elements by SHORT-NAME.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				
				// Children are searched in the fixed order Desc, AdminData, Introduction,
				// Annotations; the first match wins.
				if (Desc != null)
				{
					referrable = Desc[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (AdminData != null)
				{
					referrable = AdminData[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (Introduction != null)
				{
					referrable = Introduction[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				referrable = this.Annotations[shortName];
				if (referrable != null)
				{
					return referrable;
				}

				return null;
			}
		}
		
		/// <summary>
		/// Calls <c>visitor.Visit(this, role)</c> and then <c>AcceptVisitor()</c> of all children.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The optional role of the current object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its children are skipped during traversal.
			if (this.IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			
			// The depth is raised once for all children and lowered once at the end, so it must
			// stay balanced.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			
			visitor.CurrentLevel--;
		}
		
		// ======================================================================
		// Type descriptor (static and dynamic)
		// ======================================================================

		/// <summary>
		/// Gets the static <see cref="ITypeDescriptor"/> instance for the represented class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first use and cached without a lock.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(FunctionInhibitionNeeds));
					_typeDescriptor.XsdName = "FUNCTION-INHIBITION-NEEDS";
					_typeDescriptor.QualifiedName = "FunctionInhibitionNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Function Inhibition Manager for one Function Identifier (FID). This class currently contains no attributes. Its name can be regarded as a symbol identifying the FID from the viewpoint of the component or module which owns this class.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// No property descriptors are added because this class declares no properties
					// beyond its base types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionInhibitionNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor() { return FunctionInhibitionNeeds.TypeDescriptor; }
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Is the property in my funcdombase class?
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			// Every property lives in the base class, so a name the base does not know is reported
			// as not found.
			if (found)
			{
				return baseValue;
			}
			
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Is the property in my funcdombase class?
			if (base.SetPropertyValue(propertyName, value))
			{
				// False means the name is unknown here; this class has no setters of its own.
				return true;
			}
			
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// reset flags for improved performance
			if (objectToBeDeleted != null)
			{
				// The child's own children are deleted and the child is marked before it is taken
				// out of this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				return;
			}
				
			// The object has already been marked deleted even though this exception is thrown.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	}
}
