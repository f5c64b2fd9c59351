#region Using directives
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para>This element allows the specification of ranges for the CAN XL configuration parameters. These ranges are taken as requirements and have to be respected by the ECU developer.</para>
	/// </summary>
  public class CanControllerXlConfigurationRequirements : AutosarObject, ICanControllerXlConfigurationRequirements
  {
    #region Instance constructors

    /// <summary>
    /// Constructs a new instance that does not have a parent.
    /// </summary>
    public CanControllerXlConfigurationRequirements()
      : base()
    {
    }

    /// <summary>
    /// Constructs a new instance that has the specified <i>parent</i>.
    /// </summary>
		public CanControllerXlConfigurationRequirements(IAutosarObjectBase parent)
			: base(parent)
		{
		}
    #endregion

    #region Properties

    #region ErrorSignalingEnabled
    private string _errorSignalingEnabled = null;

    /// <summary>
    /// <para>This attribute specifies whether error signaling is supported or not.</para>
    /// <para>Shall be a string equivalent to either "true" or "false".</para>
    /// </summary>
    public string ErrorSignalingEnabled
    {
      get
      {
        return _errorSignalingEnabled;
      }
      set
      {
				// A value that fails the boolean facet check is only reported to the validator,
				// never rejected. The value is still stored, and a null value is passed to the
				// check like any other.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					// The message path is taken from the nearest referrable ancestor. Without a
					// referrable ancestor the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "ErrorSignalingEnabled", value, null));
				}
				// The value is stored whether or not validation passed. Later writes therefore
				// emit invalid text unchanged rather than losing it.
				_errorSignalingEnabled = value;
      }
    }
    #endregion

    #region MaxNumberOfTimeQuantaPerBit
    private string _maxNumberOfTimeQuantaPerBit = null;

    /// <summary>
    /// <para>This element specifies the maximum number of time quanta per bit (in the arbitration phase (and Flexible Data-rate phase, if supported.</para>
    /// <para>Shall be a string equivalent to an integer.</para>
    /// </summary>
    public string MaxNumberOfTimeQuantaPerBit
    {
      get
      {
        return _maxNumberOfTimeQuantaPerBit;
      }
      set
      {
				// The integer facet check reports failures to the validator but does not block the
				// assignment below. The property keeps the raw string, for example "-3", exactly
				// as given.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxNumberOfTimeQuantaPerBit", value, null));
				}
				_maxNumberOfTimeQuantaPerBit = value;
      }
    }
    #endregion

    #region MaxPwmL
    private string _maxPwmL = null;

    /// <summary>
    /// <para>This element specifies the maximum number of time quanta in the longer section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MaxPwmL
    {
      get
      {
        return _maxPwmL;
      }
      set
      {
				// The positive-integer facet check only reports. A value such as "0" is flagged
				// and then still stored by the line below.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxPwmL", value, null));
				}
				_maxPwmL = value;
      }
    }
    #endregion

    #region MaxPwmO
    private string _maxPwmO = null;

    /// <summary>
    /// <para>This element specifies the maximum number of time quanta in the transmit data section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MaxPwmO
    {
      get
      {
        return _maxPwmO;
      }
      set
      {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxPwmO", value, null));
				}
				_maxPwmO = value;
      }
    }
    #endregion

    #region MaxPwmS
    private string _maxPwmS = null;

    /// <summary>
    /// <para>This element specifies the maximum number of time quanta in the shorter section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MaxPwmS
    {
      get
      {
        return _maxPwmS;
      }
      set
      {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxPwmS", value, null));
				}
				_maxPwmS = value;
      }
    }
    #endregion

    #region MaxSamplePoint
    private double _maxSamplePoint = 0.0d;
    private bool _hasMaxSamplePoint = false;

    /// <summary>
    /// <para>This element specifies the maximum sample point in the arbitration phase.</para>
    /// </summary>
    public double MaxSamplePoint
    {
      get
      {
        // The getter throws rather than returning the default 0.0 when no value was assigned.
        // Callers must test HasMaxSamplePoint first, as the persistence methods here do.
        if (!HasMaxSamplePoint)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MaxSamplePoint'" +
            " failed. A value must be assigned first.");
        }
        return _maxSamplePoint;
      }
      set
      {
        _maxSamplePoint = value;
        // Any assignment, including 0.0, marks the value as present. The flag is the only way to
        // tell an assigned 0.0 from the unset default.
        HasMaxSamplePoint = true;
      }
    }

    /// <summary>
    /// Setting this flag to false hides the value without clearing the stored double. Setting it
    /// back to true exposes the earlier value again, or 0.0 if none was ever assigned.
    /// </summary>
    public bool HasMaxSamplePoint
    {
      get
      {
        return _hasMaxSamplePoint;
      }
      set
      {
        _hasMaxSamplePoint = value;
      }
    }
    #endregion

    #region MaxSyncJumpWidth
    private double _maxSyncJumpWidth = 0.0d;
    private bool _hasMaxSyncJumpWidth = false;

    /// <summary>
    /// <para>This element specifies the maximum Sync_Jump_Width (in the arbitration phase and flexible data-rate phase, if supported).</para>
    /// </summary>
    public double MaxSyncJumpWidth
    {
      get
      {
        // The getter throws while the value is unset, so check HasMaxSyncJumpWidth before reading.
        if (!HasMaxSyncJumpWidth)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MaxSyncJumpWidth'" +
            " failed. A value must be assigned first.");
        }
        return _maxSyncJumpWidth;
      }
      set
      {
        _maxSyncJumpWidth = value;
        // Any assignment marks the value present. Only clearing the flag through
        // HasMaxSyncJumpWidth makes it unset again.
        HasMaxSyncJumpWidth = true;
      }
    }

    public bool HasMaxSyncJumpWidth
    {
      get
      {
        return _hasMaxSyncJumpWidth;
      }
      set
      {
        _hasMaxSyncJumpWidth = value;
      }
    }
    #endregion

    #region MaxTrcvDelayCompensationOffset
    private double _maxTrcvDelayCompensationOffset = 0.0d;
    private bool _hasMaxTrcvDelayCompensationOffset = false;

    /// <summary>
    /// <para>This element specifies maximum Trcv_Delay_Compensation_Offset in nanoseconds as a fixed number of nanoseconds.</para>
    /// </summary>
    public double MaxTrcvDelayCompensationOffset
    {
      get
      {
        // The getter throws while unset. The value is a double, so fractional nanoseconds such as
        // 12.5 are kept.
        if (!HasMaxTrcvDelayCompensationOffset)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MaxTrcvDelayCompensationOffset'" +
            " failed. A value must be assigned first.");
        }
        return _maxTrcvDelayCompensationOffset;
      }
      set
      {
        _maxTrcvDelayCompensationOffset = value;
        // Assigning sets the Has flag, which is what causes the element to be written out.
        HasMaxTrcvDelayCompensationOffset = true;
      }
    }

    public bool HasMaxTrcvDelayCompensationOffset
    {
      get
      {
        return _hasMaxTrcvDelayCompensationOffset;
      }
      set
      {
        _hasMaxTrcvDelayCompensationOffset = value;
      }
    }
    #endregion

    #region MinNumberOfTimeQuantaPerBit
    private string _minNumberOfTimeQuantaPerBit = null;

    /// <summary>
    /// <para>This element specifies the minimum number of time quanta per bit (in the arbitration phase (and Flexible Data-rate phase, if supported)).</para>
    /// <para>Shall be a string equivalent to an integer.</para>
    /// </summary>
    public string MinNumberOfTimeQuantaPerBit
    {
      get
      {
        return _minNumberOfTimeQuantaPerBit;
      }
      set
      {
				// As with the maximum, a non-integer text is reported but kept. Nothing here
				// compares it with MaxNumberOfTimeQuantaPerBit, so a minimum larger than the
				// maximum goes unnoticed.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinNumberOfTimeQuantaPerBit", value, null));
				}
				_minNumberOfTimeQuantaPerBit = value;
      }
    }
    #endregion

    #region MinPwmL
    private string _minPwmL = null;

    /// <summary>
    /// <para>This element specifies the minimum number of time quanta in the longer section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MinPwmL
    {
      get
      {
        return _minPwmL;
      }
      set
      {
				// The positive-integer check only reports failures. No ordering against MaxPwmL is
				// checked, so for example "9" for the minimum with "4" for the maximum is
				// accepted.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinPwmL", value, null));
				}
				_minPwmL = value;
      }
    }
    #endregion

    #region MinPwmO
    private string _minPwmO = null;

    /// <summary>
    /// <para>This element specifies the minimum number of time quanta in the transmit data section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MinPwmO
    {
      get
      {
        return _minPwmO;
      }
      set
      {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinPwmO", value, null));
				}
				_minPwmO = value;
      }
    }
    #endregion

    #region MinPwmS
    private string _minPwmS = null;

    /// <summary>
    /// <para>This element specifies the minimum number of time quanta in the shorter section of the PWM.</para>
    /// <para>Shall be a string equivalent to a positive integer.</para>
    /// </summary>
    public string MinPwmS
    {
      get
      {
        return _minPwmS;
      }
      set
      {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinPwmS", value, null));
				}
				_minPwmS = value;
      }
    }
    #endregion

    #region MinSamplePoint
    private double _minSamplePoint = 0.0d;
    private bool _hasMinSamplePoint = false;

    /// <summary>
    /// <para>This element specifies the minimum sample point in the arbitration phase.</para>
    /// </summary>
    public double MinSamplePoint
    {
      get
      {
        // The getter throws when no minimum has been assigned. HasMinSamplePoint must be tested
        // first.
        if (!HasMinSamplePoint)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MinSamplePoint'" +
            " failed. A value must be assigned first.");
        }
        return _minSamplePoint;
      }
      set
      {
        _minSamplePoint = value;
        // Assigning marks the minimum as present even for 0.0. Nothing here compares it with
        // MaxSamplePoint.
        HasMinSamplePoint = true;
      }
    }

    /// <summary>
    /// Clearing this flag hides the value but keeps the stored number. Re-setting the flag to true
    /// brings that old number back.
    /// </summary>
    public bool HasMinSamplePoint
    {
      get
      {
        return _hasMinSamplePoint;
      }
      set
      {
        _hasMinSamplePoint = value;
      }
    }
    #endregion

    #region MinSyncJumpWidth
    private double _minSyncJumpWidth = 0.0d;
    private bool _hasMinSyncJumpWidth = false;

    /// <summary>
    /// <para>This element specifies the minimum Sync_Jump_Width (in the arbitration phase and flexible data-rate phase, if supported).</para>
    /// </summary>
    public double MinSyncJumpWidth
    {
      get
      {
        if (!HasMinSyncJumpWidth)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MinSyncJumpWidth'" +
            " failed. A value must be assigned first.");
        }
        return _minSyncJumpWidth;
      }
      set
      {
        _minSyncJumpWidth = value;
        HasMinSyncJumpWidth = true;
      }
    }

    public bool HasMinSyncJumpWidth
    {
      get
      {
        return _hasMinSyncJumpWidth;
      }
      set
      {
        _hasMinSyncJumpWidth = value;
      }
    }
    #endregion

    #region MinTrcvDelayCompensationOffset
    private double _minTrcvDelayCompensationOffset = 0.0d;
    private bool _hasMinTrcvDelayCompensationOffset = false;

    /// <summary>
    /// <para>This element specifies minimum Trcv_Delay_Compensation_Offset in nanoseconds as a fixed number of nanoseconds.</para>
    /// </summary>
    public double MinTrcvDelayCompensationOffset
    {
      get
      {
        if (!HasMinTrcvDelayCompensationOffset)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property" +
            " 'CanControllerXlConfigurationRequirements.MinTrcvDelayCompensationOffset'" +
            " failed. A value must be assigned first.");
        }
        return _minTrcvDelayCompensationOffset;
      }
      set
      {
        _minTrcvDelayCompensationOffset = value;
        HasMinTrcvDelayCompensationOffset = true;
      }
    }

    public bool HasMinTrcvDelayCompensationOffset
    {
      get
      {
        return _hasMinTrcvDelayCompensationOffset;
      }
      set
      {
        _hasMinTrcvDelayCompensationOffset = value;
      }
    }
    #endregion

    #region TrcvPwmModeEnabled
    private string _trcvPwmModeEnabled = null;

    /// <summary>
    /// <para>This attribute specifies whether the ECU needs to support nonstandard transceivers.</para>
    /// <para>Shall be a string equivalent to either "true" or "false".</para>
    /// </summary>
    public string TrcvPwmModeEnabled
    {
      get
      {
        return _trcvPwmModeEnabled;
      }
      set
      {
				// A failed boolean facet check is reported only. The raw text, for example "yes",
				// is stored and written back unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "TrcvPwmModeEnabled", value, null));
				}
				_trcvPwmModeEnabled = value;
      }
    }
    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// <para>Accepts the specified <i>visitor</i> to walk along the object graph.</para>
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role in which this object is visited. <see langword="null"/> in case of the root object or a non-aggregated association end,
    /// see <see cref="AutosarObject.GetRole"/>.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, so visitors never see it. Its properties are also
      // not walked.
      if (IsDeleted)
      {
        return;
      }

      // Only this object is visited. It aggregates no child objects, so there is nothing further
      // to descend into.
      visitor.Visit(this, role);
    }
    #endregion
    #region Type descriptors

    /// <summary>
    /// Gets the type descriptor that describes this type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and then cached in the static field. No
        // lock is taken, so concurrent first calls may each build one, and the last assignment
        // wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanControllerXlConfigurationRequirements));
          _typeDescriptor.XsdName = "CAN-CONTROLLER-XL-CONFIGURATION-REQUIREMENTS";
          _typeDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements";
          _typeDescriptor.Description = @"This element allows the specification of ranges for the CAN XL configuration parameters. These ranges are taken as requirements and have to be respected by the ECU developer.";
					// The base descriptor links this type to AutosarObject's descriptor. This
					// allows lookups for inherited properties to walk up the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are copied from the interface descriptor by name. Each
					// key must match the interface's property name exactly, or the indexer lookup
					// will not find it.
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["ErrorSignalingEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfTimeQuantaPerBit"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxPwmL"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxPwmO"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxPwmS"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSamplePoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSyncJumpWidth"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxTrcvDelayCompensationOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinNumberOfTimeQuantaPerBit"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinPwmL"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinPwmO"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinPwmS"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSamplePoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSyncJumpWidth"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinTrcvDelayCompensationOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["TrcvPwmModeEnabled"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor that describes this instance (inclusive dynamic characteristics).
    /// </summary>
		/// <returns>This instance's runtime type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
    {
			// The instance descriptor is the same shared static descriptor. Nothing about it
			// varies per instance.
			return TypeDescriptor;
    }
    #endregion

    #region Persistence methods

    /// <summary>
    /// <para>
    /// Returns the value of the property that is identified by the given <i>propertyName</i>.</para>
    /// <para>Property names are defined by the registered <see cref="T:torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>, see <see cref="P:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor"/>.</para>
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="found">Is set <see langword="true"/> if the specified metaclass has a property with <i>propertyName</i>.</param>
    /// <returns>The property value.</returns>
    /// <remarks>This method is used by the persistence mechanism and should not be called directly by any
    /// users of this API. In specific cases, like development of migration methods, this method can be needed.</remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it recognises is never resolved here. When found
      // comes back true, its value is returned unchanged.
      object retValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retValue;
      }

      if (propertyName == "ErrorSignalingEnabled")
      {
        found = true;
        return this.ErrorSignalingEnabled;
      }

      if (propertyName == "MaxNumberOfTimeQuantaPerBit")
      {
        found = true;
        return this.MaxNumberOfTimeQuantaPerBit;
      }

      if (propertyName == "MaxPwmL")
      {
        found = true;
        return this.MaxPwmL;
      }

      if (propertyName == "MaxPwmO")
      {
        found = true;
        return this.MaxPwmO;
      }

      if (propertyName == "MaxPwmS")
      {
        found = true;
        return this.MaxPwmS;
      }

      // The optional doubles report null when unset instead of calling the getter. Calling the
      // getter in that state would throw, and null is what SetPropertyValue reads back as "unset".
      if (propertyName == "MaxSamplePoint")
      {
        found = true;
        if (HasMaxSamplePoint)
        {
          return this.MaxSamplePoint;
        }
        return null;
      }

      if (propertyName == "MaxSyncJumpWidth")
      {
        found = true;
        if (HasMaxSyncJumpWidth)
        {
          return this.MaxSyncJumpWidth;
        }
        return null;
      }

      if (propertyName == "MaxTrcvDelayCompensationOffset")
      {
        found = true;
        if (HasMaxTrcvDelayCompensationOffset)
        {
          return this.MaxTrcvDelayCompensationOffset;
        }
        return null;
      }

      if (propertyName == "MinNumberOfTimeQuantaPerBit")
      {
        found = true;
        return this.MinNumberOfTimeQuantaPerBit;
      }

      if (propertyName == "MinPwmL")
      {
        found = true;
        return this.MinPwmL;
      }

      if (propertyName == "MinPwmO")
      {
        found = true;
        return this.MinPwmO;
      }

      if (propertyName == "MinPwmS")
      {
        found = true;
        return this.MinPwmS;
      }

      if (propertyName == "MinSamplePoint")
      {
        found = true;
        if (HasMinSamplePoint)
        {
          return this.MinSamplePoint;
        }
        return null;
      }

      if (propertyName == "MinSyncJumpWidth")
      {
        found = true;
        if (HasMinSyncJumpWidth)
        {
          return this.MinSyncJumpWidth;
        }
        return null;
      }

      if (propertyName == "MinTrcvDelayCompensationOffset")
      {
        found = true;
        if (HasMinTrcvDelayCompensationOffset)
        {
          return this.MinTrcvDelayCompensationOffset;
        }
        return null;
      }

      if (propertyName == "TrcvPwmModeEnabled")
      {
        found = true;
        return this.TrcvPwmModeEnabled;
      }

      // An unknown name resets found to false and returns null. Callers must therefore check found
      // rather than treating null as a missing property, because a known but unset property also
      // yields null.
      found = false;
      return null;
    }

    /// <summary>
    /// <para>
    /// Sets the <i>value</i> for the property that is identified by the given <i>propertyName</i>.
    /// value <see langword="null"/> is allowed for optional properties only.</para>
    /// <para>Property names are defined by the registered <see cref="T:torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>, see <see cref="P:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor"/>.</para>
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new property value.</param>
    /// <remarks>This method is used by the persistence mechanism and should not be called directly by any
    /// users of this API. In specific cases, like development of migration methods, this method can be needed.</remarks>
    /// <returns><see langword="true"/> if propertyName is supported, otherwise <see langword="false"/>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take priority. This method handles the name only if the base class reports
      // that it does not support it.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "ErrorSignalingEnabled")
      {
        // The "as string" conversion turns any non-string value, such as a boxed int, into null.
        // That null then reaches the setter and its facet check instead of causing an error here.
        this.ErrorSignalingEnabled = value as string;
        return true;
      }

      if (propertyName == "MaxNumberOfTimeQuantaPerBit")
      {
        this.MaxNumberOfTimeQuantaPerBit = value as string;
        return true;
      }

      if (propertyName == "MaxPwmL")
      {
        this.MaxPwmL = value as string;
        return true;
      }

      if (propertyName == "MaxPwmO")
      {
        this.MaxPwmO = value as string;
        return true;
      }

      if (propertyName == "MaxPwmS")
      {
        this.MaxPwmS = value as string;
        return true;
      }

      if (propertyName == "MaxSamplePoint")
      {
        // Null marks the optional double as unset but keeps the stored number. Any other value is
        // unboxed, and the box must hold exactly a double: a boxed int or float throws
        // InvalidCastException.
        if (value == null)
        {
          this.HasMaxSamplePoint = false;
        }
        else
        {
          this.MaxSamplePoint = (double)value;
        }
        return true;
      }

      if (propertyName == "MaxSyncJumpWidth")
      {
        if (value == null)
        {
          this.HasMaxSyncJumpWidth = false;
        }
        else
        {
          this.MaxSyncJumpWidth = (double)value;
        }
        return true;
      }

      if (propertyName == "MaxTrcvDelayCompensationOffset")
      {
        if (value == null)
        {
          this.HasMaxTrcvDelayCompensationOffset = false;
        }
        else
        {
          this.MaxTrcvDelayCompensationOffset = (double)value;
        }
        return true;
      }

      if (propertyName == "MinNumberOfTimeQuantaPerBit")
      {
        this.MinNumberOfTimeQuantaPerBit = value as string;
        return true;
      }

      if (propertyName == "MinPwmL")
      {
        this.MinPwmL = value as string;
        return true;
      }

      if (propertyName == "MinPwmO")
      {
        this.MinPwmO = value as string;
        return true;
      }

      if (propertyName == "MinPwmS")
      {
        this.MinPwmS = value as string;
        return true;
      }

      if (propertyName == "MinSamplePoint")
      {
        if (value == null)
        {
          this.HasMinSamplePoint = false;
        }
        else
        {
          this.MinSamplePoint = (double)value;
        }
        return true;
      }

      if (propertyName == "MinSyncJumpWidth")
      {
        if (value == null)
        {
          this.HasMinSyncJumpWidth = false;
        }
        else
        {
          this.MinSyncJumpWidth = (double)value;
        }
        return true;
      }

      if (propertyName == "MinTrcvDelayCompensationOffset")
      {
        if (value == null)
        {
          this.HasMinTrcvDelayCompensationOffset = false;
        }
        else
        {
          this.MinTrcvDelayCompensationOffset = (double)value;
        }
        return true;
      }

      if (propertyName == "TrcvPwmModeEnabled")
      {
        this.TrcvPwmModeEnabled = value as string;
        return true;
      }

      // Returning false tells the caller that neither this class nor its base knows the name. No
      // property is changed in that case.
      return false;
    }

    /// <summary>
    /// <para>
    /// Writes the child objects, properties and attributes as XML elements and/or XML attributes that conform to the XML format defined by XSD that belongs to the AUTOSAR version that is implemented with this assembly.
    /// No element or attribute expected by XSD may be left out here. The write routine shall correspond with the read routine (<see cref="M:torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>)
    /// and the structure of the element in the AUTOSAR version XSD.</para>
		/// <para>XmlWriter is advanced to the end-tag of this element. Here <see cref="M:System.Xml.XmlWriter.WriteEndElement"/> is not allowed (except within 
    /// within <see cref="M:torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteToXml(System.Xml.XmlWriter,torneTec.DomainClasses.Autosar.Foundation.ISerializerState)"/> when the object is std.vector or std.string.</para></summary>
    /// <param name="xmlWriter">XmlWriter where to write.</param>
    /// <exception cref="T:System.Xml.XmlException">See exception list of <see cref="M:System.Xml.XmlWriter.WriteStartElement(System.String)"/>, <see cref="M:System.Xml.XmlWriter.WriteAttributeString(System.String,System.String)"/> and <see cref="M:System.Xml.XmlWriter.WriteString(System.String)"/>.</exception>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first because the reader also consumes them first. The element
      // order below is the sequence the reader expects.
      base.WriteElementsAsXml(xmlWriter);

      // ErrorSignalingEnabled
      if (_errorSignalingEnabled != null)
      {
        xmlWriter.WriteStartElement("ERROR-SIGNALING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ErrorSignalingEnabled);
        xmlWriter.WriteEndElement();
      }

      // MaxNumberOfTimeQuantaPerBit
      if (_maxNumberOfTimeQuantaPerBit != null)
      {
        xmlWriter.WriteStartElement("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxNumberOfTimeQuantaPerBit);
        xmlWriter.WriteEndElement();
      }

      // MaxPwmL
      if (_maxPwmL != null)
      {
        xmlWriter.WriteStartElement("MAX-PWM-L", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxPwmL);
        xmlWriter.WriteEndElement();
      }

      // MaxPwmO
      if (_maxPwmO != null)
      {
        xmlWriter.WriteStartElement("MAX-PWM-O", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxPwmO);
        xmlWriter.WriteEndElement();
      }

      // MaxPwmS
      if (_maxPwmS != null)
      {
        xmlWriter.WriteStartElement("MAX-PWM-S", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxPwmS);
        xmlWriter.WriteEndElement();
      }

      // MaxSamplePoint
      if (HasMaxSamplePoint)
      {
        xmlWriter.WriteStartElement("MAX-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
        // Float64ToString produces the text that ReadContentAsDouble parses back on reading. If
        // either side changes its number format, values will no longer survive a write and read
        // round trip.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxSamplePoint));
        xmlWriter.WriteEndElement();
      }

      // MaxSyncJumpWidth
      if (HasMaxSyncJumpWidth)
      {
        xmlWriter.WriteStartElement("MAX-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxSyncJumpWidth));
        xmlWriter.WriteEndElement();
      }

      // MaxTrcvDelayCompensationOffset
      if (HasMaxTrcvDelayCompensationOffset)
      {
        xmlWriter.WriteStartElement("MAX-TRCV-DELAY-COMPENSATION-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxTrcvDelayCompensationOffset));
        xmlWriter.WriteEndElement();
      }

      // MinNumberOfTimeQuantaPerBit
      if (_minNumberOfTimeQuantaPerBit != null)
      {
        xmlWriter.WriteStartElement("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinNumberOfTimeQuantaPerBit);
        xmlWriter.WriteEndElement();
      }

      // MinPwmL
      if (_minPwmL != null)
      {
        xmlWriter.WriteStartElement("MIN-PWM-L", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinPwmL);
        xmlWriter.WriteEndElement();
      }

      // MinPwmO
      if (_minPwmO != null)
      {
        xmlWriter.WriteStartElement("MIN-PWM-O", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinPwmO);
        xmlWriter.WriteEndElement();
      }

      // MinPwmS
      if (_minPwmS != null)
      {
        xmlWriter.WriteStartElement("MIN-PWM-S", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinPwmS);
        xmlWriter.WriteEndElement();
      }

      // MinSamplePoint
      if (HasMinSamplePoint)
      {
        xmlWriter.WriteStartElement("MIN-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinSamplePoint));
        xmlWriter.WriteEndElement();
      }

      // MinSyncJumpWidth
      if (HasMinSyncJumpWidth)
      {
        xmlWriter.WriteStartElement("MIN-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinSyncJumpWidth));
        xmlWriter.WriteEndElement();
      }

      // MinTrcvDelayCompensationOffset
      if (HasMinTrcvDelayCompensationOffset)
      {
        xmlWriter.WriteStartElement("MIN-TRCV-DELAY-COMPENSATION-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinTrcvDelayCompensationOffset));
        xmlWriter.WriteEndElement();
      }

      // TrcvPwmModeEnabled
      if (_trcvPwmModeEnabled != null)
      {
        xmlWriter.WriteStartElement("TRCV-PWM-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TrcvPwmModeEnabled);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// <para>
    /// Reads the child objects, property and attributes from XML elements and/or attributes that conform to the XML format defined by XSD (that belongs to the AUTOSAR version that is implemented with this assembly).
    /// No element or attribute expected by XSD may be left out here. The read routine shall correspond with the write routine (<see cref="M:torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>) and
    /// the structure of the element in the AUTOSAR version XSD.</para>
    /// If an error occurs while reading XML an <see cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarXmlReadingException"/> should be thrown.
		/// <para>XmlReader is advanced to the end-tag of this element. Here <see cref="M:System.Xml.XmlReader.Read"/> is not allowed (except within 
    /// within <see cref="M:torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadFromXml(System.Xml.XmlReader,torneTec.DomainClasses.Autosar.Foundation.ISerializerState)"/> when the object is std.vector or std.string.</para></summary>
    /// <param name="xmlReader">XmlReader where to read from.</param>
    /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarXmlReadingException">Something went wrong when reading a valid XML.</exception>
    /// <exception cref="T:System.Xml.XmlException">See exception list of <see cref="M:System.Xml.XmlReader.ReadStartElement(System.String)"/>, <see cref="M:System.Xml.XmlReader.ReadEndElement"/> and <see cref="M:System.Xml.XmlReader.ReadString"/>.</exception>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base elements are read before this class's own elements, in the same order
      // WriteElementsAsXml emits them.
      base.ReadElementsFromXml(xmlReader);

      // ErrorSignalingEnabled
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ERROR-SIGNALING-ENABLED"))
      {
        // For an empty element such as <MAX-SAMPLE-POINT/> the property is left untouched, so an
        // optional double keeps its Has flag false. The single Read below then steps past the
        // self-closing tag.
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-SIGNALING-ENABLED");
				// ReadContentAsString stops on the end tag, and the Read after the block moves
				// past it. The value goes through the setter, so text that fails the facet check
				// is reported but still stored.
				this.ErrorSignalingEnabled = xmlReader.ReadContentAsString();}
				// This Read runs in both the empty and the non-empty case. It leaves the reader on
				// the next sibling, which the following block tests.
				xmlReader.Read();
      }

      // MaxNumberOfTimeQuantaPerBit
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT");
				this.MaxNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MaxPwmL
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-PWM-L"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-PWM-L");
				this.MaxPwmL = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MaxPwmO
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-PWM-O"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-PWM-O");
				this.MaxPwmO = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MaxPwmS
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-PWM-S"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-PWM-S");
				this.MaxPwmS = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MaxSamplePoint
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-SAMPLE-POINT"))
      {
        // The reader checks each element name once, in a fixed sequence that matches the write
        // order, and never loops back. An element that arrives out of this order is not matched by
        // its block. It is left at the reader's position for whatever runs after this method, so
        // the write order and this read order must be changed together.
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SAMPLE-POINT");
				// ReadContentAsDouble leaves the reader on the end tag, and the Read below steps
				// past it. Assigning through the property also sets HasMaxSamplePoint, so a value
				// read from the file is written out again.
				this.MaxSamplePoint = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // MaxSyncJumpWidth
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-SYNC-JUMP-WIDTH"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SYNC-JUMP-WIDTH");
				this.MaxSyncJumpWidth = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // MaxTrcvDelayCompensationOffset
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-TRCV-DELAY-COMPENSATION-OFFSET"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TRCV-DELAY-COMPENSATION-OFFSET");
				this.MaxTrcvDelayCompensationOffset = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // MinNumberOfTimeQuantaPerBit
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT");
				this.MinNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MinPwmL
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-PWM-L"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-PWM-L");
				this.MinPwmL = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MinPwmO
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-PWM-O"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-PWM-O");
				this.MinPwmO = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MinPwmS
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-PWM-S"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-PWM-S");
				this.MinPwmS = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }

      // MinSamplePoint
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-SAMPLE-POINT"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SAMPLE-POINT");
				this.MinSamplePoint = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // MinSyncJumpWidth
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-SYNC-JUMP-WIDTH"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SYNC-JUMP-WIDTH");
				this.MinSyncJumpWidth = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // MinTrcvDelayCompensationOffset
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-TRCV-DELAY-COMPENSATION-OFFSET"))
      {
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-TRCV-DELAY-COMPENSATION-OFFSET");
				this.MinTrcvDelayCompensationOffset = xmlReader.ReadContentAsDouble();}
				xmlReader.Read();
      }

      // TrcvPwmModeEnabled
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRCV-PWM-MODE-ENABLED"))
      {
        // As with the other elements, an empty TRCV-PWM-MODE-ENABLED element leaves the property
        // null. Because of that, it is not written out again.
        if (!xmlReader.IsEmptyElement)
				{xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRCV-PWM-MODE-ENABLED");
				this.TrcvPwmModeEnabled = xmlReader.ReadContentAsString();}
				xmlReader.Read();
      }
    }

    /// <summary>
    /// Shared by all instances and filled on the first TypeDescriptor access. It stays null until
    /// then.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    #endregion
  }
}
