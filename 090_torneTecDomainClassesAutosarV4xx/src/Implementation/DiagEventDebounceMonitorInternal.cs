namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to indicate that no Dem pre-debounce algorithm shall be used for this diagnostic monitor. The SWC might implement an internal debouncing algorithm and report qualified (debounced) results to the Dem/DM.
	/// </summary>
	public class DiagEventDebounceMonitorInternal : AutosarIdentifiableObject, IDiagEventDebounceMonitorInternal
    {
		#region - Construction and Initialization -
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagEventDebounceMonitorInternal()
		{
		}

		/// <summary>
		/// Constructor with parent object parameter.
		/// </summary>
		/// <param name="parent">This object's parent.</param>
		public DiagEventDebounceMonitorInternal(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor with short name parameter.
		/// </summary>
		/// <param name="shortName">Short name of the object.</param>
		public DiagEventDebounceMonitorInternal(string shortName)
			: base(shortName)
		{
		}
		#endregion

		/// <summary>
		/// Returns the AUTOSAR referrable object denoted by the shortName.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Search order is Desc, AdminData, Introduction, then Annotations; the first non-null
			// hit wins, so a duplicate short name further down the chain is shadowed.
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;

				if (this.Desc != null)
				{
					obj = this.Desc[shortName];
					if (obj != null)
						return obj;
				}

				if (this.AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
						return obj;
				}

				if (this.Introduction != null)
				{
					obj = this.Introduction[shortName];
					if (obj != null)
						return obj;
				}

				// Annotations is dereferenced without a null check, so this collection must always
				// exist; it is the fallback, and its result, possibly null, is returned as is.
				return this.Annotations[shortName];
			}
		}
		
		/// <summary>
		/// Calls the Visit method of the visitor object and supplies the current object as parameter.
		/// </summary>
		/// <param name="visitor">Reference to a visitor object.</param>
		/// <param name="role">The role of this object in its relation to its parent.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped along with their whole subtree, so flagged but still
			// attached children never reach a visitor.
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child sees its depth as one more than this object's.
			visitor.CurrentLevel++;

			// Each child is visited only while the depth is within MaxLevel; with MaxLevel below
			// the raised level, only this object itself is visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.ShortNameFragments.Count > 0)
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor, "LongName");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor, "Desc");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor, "Introduction");

			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor, "Annotations");

			// Restores the depth for the caller; an exception thrown by a child visit skips this
			// line and leaves the level raised.
			visitor.CurrentLevel--;
		}

		#region - Type Descriptor and Services -
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This property returns the static descriptor for the related type.
        /// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy initialisation without locking; two threads reading this at first use could
				// each build a descriptor, and the one stored last wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagEventDebounceMonitorInternal));
					_typeDescriptor.XsdName = "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL";
					_typeDescriptor.QualifiedName = "DiagEventDebounceMonitorInternal";
					_typeDescriptor.Description = "This meta-class represents the ability to indicate that no Dem pre-debounce algorithm shall be used for this diagnostic monitor. The SWC might implement an internal debouncing algorithm and report qualified (debounced) results to the Dem/DM.";
					// Links to the base descriptor so that lookups by type can walk up to
					// AutosarIdentifiableObject.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceMonitorInternalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the static descriptor of this object.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property called 'propertyName'.
		/// </summary>
		/// <param name="propertyName">Name of the property to get.</param>
		/// <param name="found">Set to <b>true</b> if property detected.</param>
		/// <returns>
		/// The property value or <b>null</b> if 'propertyName' is unknown.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// This type adds no properties of its own, so any name the base does not know is
			// reported as not found.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property called 'propertyName' to value 'value'.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">Property's new value.</param>
		/// <returns>
		/// <b>true</b> if property detected, otherwise <b>false</b>.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Only base-class properties can be set here; any other name returns false and the
			// value is dropped.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			return false;
		}

		/// <summary>
		/// Deletes an object, which has this instance as parent.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted from the data structure.</param>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Clears the child's own subtree first, so a null argument cascades down through
				// every descendant before the child is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.LongName, objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.Desc, objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.AdminData, objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || ReferenceEquals(this.Introduction, objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}			
			// An object that matches no child slot is rejected, but by this point it has already
			// been cascaded and flagged as deleted above.
			throw (new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
		}
		#endregion
    }
}
