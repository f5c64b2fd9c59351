namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the abstract needs on the configuration of the Watchdog Manager to support a Checkpoint for a Supervised Entity.
    /// </summary>
    public class SupervisedEntityCheckpointNeeds :
        AutosarIdentifiableObject,
        ISupervisedEntityCheckpointNeeds
    {
        #region Constructors

        /// <summary>
        /// Creates an object of this type.
        /// </summary>
        public SupervisedEntityCheckpointNeeds()
            : base()
        {
        }
        /// <summary>
        /// Creates an object of this type and establishes its environment.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public SupervisedEntityCheckpointNeeds(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates an object of this type.
        /// </summary>
        /// <param name="shortName">Sets the unique identification ShortName.</param>
        /// <remarks>
        /// This constructor is preferred to set the direct parent of this object.
        /// </remarks>
        public SupervisedEntityCheckpointNeeds(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region IAutosarReferrableObject Member

        /// <summary>
        /// Looks a short name up among the owned children in a fixed order: Desc, AdminData,
        /// Introduction, then Annotations. The first non-null hit wins, so a duplicate name in a
        /// later child is never returned.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                Foundation.IAutosarReferrableObject found;
                if (this.Desc != null)
                {
                    found = ((Foundation.IAutosarObject)this.Desc)[shortName];
                    if (found != null) return found;
                }
                if (this.AdminData != null)
                {
                    found = ((Foundation.IAutosarObject)this.AdminData)[shortName];
                    if (found != null) return found;
                }
                if (this.Introduction != null)
                {
                    found = ((Foundation.IAutosarObject)this.Introduction)[shortName];
                    if (found != null) return found;
                }
				// Annotations is indexed without a null check, so this code relies on the
				// collection always being present even when empty.
				found = this.Annotations[shortName];
                if (found != null) return found;
                return null;
            }
        }
        #endregion

        #region IAutosarObjectBase Member

        /// <summary>
        /// A deleted object and its whole subtree are skipped. CurrentLevel is raised once before
        /// the children and lowered once at the end, so every path through here must keep the two
        /// balanced.
        /// </summary>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string? role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The depth limit is checked again before each child. With MaxLevel equal to the
            // parent's level, only Visit on this object runs and no child is entered.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null children are not visited, so a visitor never sees a
                // role for something that is absent.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, nameof(this.ShortNameFragments));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, nameof(this.LongName));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, nameof(this.Desc));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, nameof(this.AdminData));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, nameof(this.Introduction));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, nameof(this.Annotations));
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region IMetaTypeProvider Member

        /// <summary>
        /// The descriptor is built lazily without a lock. Two threads reading it first may each
        /// build one, and the last assignment wins.
        /// </summary>
        private static Foundation.ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor for this type of object.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The base descriptor must be ready before this one, because
                    // BaseTypeDescriptor reads AutosarIdentifiableObject.TypeDescriptor right
                    // here.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SupervisedEntityCheckpointNeeds));
                    _typeDescriptor.XsdName = "SUPERVISED-ENTITY-CHECKPOINT-NEEDS";
                    _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Watchdog Manager to support a Checkpoint for a Supervised Entity.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Returns the value of an attribute - or child element - with a given propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the attribute (or child) element.</param>
        /// <param name="found">Returns true in any case, unless this object is not able to handle the propertyName requested.</param>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            // This type adds no own properties, so every name is resolved by the base class or
            // reported as not found.
            object? result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of a property (neither a child element nor an attribute) in this object.
        /// </summary>
        /// <param name="propertyName">Name of the property (not an attribute or a child element).</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>true, if the property value could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            return false;
        }
        /// <summary>
        /// Releases an Autosar child element from this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be released.</param>
        public override void DeleteChild(Foundation.IAutosarObjectBase? objectToBeDeleted)
        {
            System.Diagnostics.Debug.Assert((objectToBeDeleted != null), "Fix the generator to provide a valid value here.");
            if (objectToBeDeleted != null)
            {
                // Special handling starts here
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
                // Special handling ends here
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object matches none of the owned slots. By then it has
            // already been marked deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
