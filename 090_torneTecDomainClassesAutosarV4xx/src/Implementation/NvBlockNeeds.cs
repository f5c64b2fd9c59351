using System.Linq;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the abstract needs on the configuration of a single NVRAM Block.
    /// </summary>
    public class NvBlockNeeds : AutosarIdentifiableObject, INvBlockNeeds
    {        

        #region Constructors

        /// <summary>
        /// Creates an instance of NvBlockNeeds without initializing the Autosar short name.
        /// </summary>
        public NvBlockNeeds()
        {
        }
		
		/// <summary>
        /// Creates an instance of NvBlockNeeds and initializes the Autosar parent object
		/// with the passed reference.
        /// </summary>
        public NvBlockNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }
		
        /// <summary>
        /// Creates an instance of NvBlockNeeds and initializes the Autosar short name
        /// with the passed value.
        /// </summary>
        /// <param name="shortName">The Autosar short name as string.</param>
        public NvBlockNeeds(string shortName)
            : base(shortName)
        {
        }
		
		#endregion

		#region Private Fields
		
		private string _calcRamBlockCrc;

		private string _checkStaticBlockId;

		private double _cyclicWritingPeriod;

		private bool _hasCyclicWritingPeriod;

		private string _nDataSets;

		private string _nRomBlocks;

		private RamBlockStatusControlEnum _ramBlockStatusControl;

		private bool _hasRamBlockStatusControl;

		private string _readonly;

		private NvBlockNeedsReliabilityEnum _reliability;

		private bool _hasReliability;

		private string _resistantToChangedSw;

		private string _restoreAtStart;

		private string _selectBlockForFirstInitAll;

		private string _storeAtShutdown;

		private string _storeCyclic;

		private string _storeEmergency;

		private string _storeImmediate;

		private string _storeOnChange;

		private string _useAutoValidationAtShutDown;

		private string _useCrcCompMechanism;

		private string _writeOnlyOnce;

		private string _writeVerification;

		private string _writingFrequency;

		private NvBlockNeedsWritingPriorityEnum _writingPriority;

		private bool _hasWritingPriority;

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Specifies if a CrcCompBlockId, shall be calculated for this data block. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string CalcRamBlockCrc
		{
			get { return _calcRamBlockCrc; }
			set
            {
				// The check only reports a pattern violation to the validator; the value is stored
				// regardless on the next line. Callers relying on a valid boolean text must
				// consult the validator's messages.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CalcRamBlockCrc", value, null));
				}
				// Assigning here, even after a failed check, keeps the model able to hold and
				// write back invalid input exactly as read.
				_calcRamBlockCrc = value;
            }
		}

		/// <summary>
		/// Specifies that checkStaticBlockId shall be called during startup for this data block. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string CheckStaticBlockId
		{
			get { return _checkStaticBlockId; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CheckStaticBlockId", value, null));
				}
				_checkStaticBlockId = value;
            }
		}

		/// <summary>
		/// Specifies the maintained time for step for NV data blocks (in seconds). This value is to be taken as an estimated value. If no value is set, this NvBlockDescriptor is not cyclically maintained. If a value of 0 is set, this NvBlockDescriptor is cyclically maintained according to NvBlockNeeds.WritingFrequency or NvBlockNeeds.StoreCyclic. [This value has been converted from XSD built-in type 'float']
		/// </summary>
		public double CyclicWritingPeriod
		{
			// The getter throws AutosarPropertyValueNotSetException while unset instead of
			// returning a default of 0. A value of 0 is meaningful here, so unset and zero must
			// stay distinguishable.
			get
		    {
		        if(!HasCyclicWritingPeriod)
		        {
		            throw new AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.CyclicWritingPeriod' failed. A value must be assigned first.");
		        }
		        return _cyclicWritingPeriod;
		    }
			set
            {
				_cyclicWritingPeriod = value;
		        // Any assignment, including 0, marks the property as present, so it is written to
		        // XML.
		        HasCyclicWritingPeriod = true;
            }
		}


			/// <summary>
			/// Gets a value indicating whether the optional property 'NvBlockNeeds.CyclicWritingPeriod' has been initialized.
			/// </summary>
			public bool HasCyclicWritingPeriod
			{
                get
                {
                    return _hasCyclicWritingPeriod;
                }
		        // Setting this to false hides the value without resetting the backing field.
		        // Setting the property again reinstates the flag.
		        set
                {
                    _hasCyclicWritingPeriod = value;
                }
			}

		/// <summary>
		/// Specifies the number of different NV datasets in this Ram Block. [This value has been converted from XSD built-in type 'positiveInteger']
		/// </summary>
		public string NDataSets
		{
			get { return _nDataSets; }
			set
            {
				// Non-positive or non-integer text is reported but kept, in the same way as the
				// boolean properties.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NDataSets", value, null));
				}
				_nDataSets = value;
            }
		}

		/// <summary>
		/// Specifies the number of individual Rom blocks containing default data used by this Ram Block. [This value has been converted from XSD built-in type 'positiveInteger']
		/// </summary>
		public string NRomBlocks
		{
			get { return _nRomBlocks; }
			set
            {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NRomBlocks", value, null));
				}
				_nRomBlocks = value;
            }
		}

		/// <summary>
		/// Specifies whether a given NVRAM block readable/writable or read only.
		/// </summary>
		public RamBlockStatusControlEnum RamBlockStatusControl
		{
			// This throws while unset. Use HasRamBlockStatusControl or GetPropertyValue, which
			// returns null instead, to probe safely.
			get
		    {
		        if(!HasRamBlockStatusControl)
		        {
		            throw new AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.RamBlockStatusControl' failed. A value must be assigned first.");
		        }
		        return _ramBlockStatusControl;
		    }
			set
            {
				_ramBlockStatusControl = value;
		        // The flag is set after the value, so a subsequent getter call never throws.
		        HasRamBlockStatusControl = true;
            }
		}


			/// <summary>
			/// Gets a value indicating whether the optional property 'NvBlockNeeds.RamBlockStatusControl' has been initialized.
			/// </summary>
			public bool HasRamBlockStatusControl
			{
                get
                {
                    return _hasRamBlockStatusControl;
                }
		        set
                {
                    _hasRamBlockStatusControl = value;
                }
			}

		/// <summary>
		/// Specifies whether the NVRAM block should be read-only when accessed on ECU or not. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string Readonly
		{
			get { return _readonly; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Readonly", value, null));
				}
				_readonly = value;
            }
		}

		/// <summary>
		/// Specifies the reliability level of the data.
		/// </summary>
		public NvBlockNeedsReliabilityEnum Reliability
		{
			// This throws while unset, like the other optional enum properties.
			get
		    {
		        if(!HasReliability)
		        {
		            throw new AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.Reliability' failed. A value must be assigned first.");
		        }
		        return _reliability;
		    }
			set
            {
				_reliability = value;
		        HasReliability = true;
            }
		}


			/// <summary>
			/// Gets a value indicating whether the optional property 'NvBlockNeeds.Reliability' has been initialized.
			/// </summary>
			public bool HasReliability
			{
                get
                {
                    return _hasReliability;
                }
		        set
                {
                    _hasReliability = value;
                }
			}

		/// <summary>
		/// Specifies whether a change of the software, status of RamBlock or Crc algorithm affects the data or not. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string ResistantToChangedSw
		{
			get { return _resistantToChangedSw; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ResistantToChangedSw", value, null));
				}
				_resistantToChangedSw = value;
            }
		}

		/// <summary>
		/// Specifies whether a given block shall be refreshed with its stored contents when a partition is initially restarted after any reset or power-off event. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string RestoreAtStart
		{
			get { return _restoreAtStart; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RestoreAtStart", value, null));
				}
				_restoreAtStart = value;
            }
		}

		/// <summary>
		/// Identifies a Select Data Block that is to be written by the NvM_FirstInitAll operation. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string SelectBlockForFirstInitAll
		{
			get { return _selectBlockForFirstInitAll; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SelectBlockForFirstInitAll", value, null));
				}
				_selectBlockForFirstInitAll = value;
            }
		}

		/// <summary>
		/// Specifies for this data block whether the data contained in the RAM block shall be written out to its NV storage during the NvM_WriteAll operation performed at shutdown. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string StoreAtShutdown
		{
			get { return _storeAtShutdown; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StoreAtShutdown", value, null));
				}
				_storeAtShutdown = value;
            }
		}

		/// <summary>
		/// Specifies whether Ram data shall be maintained cyclically or not. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string StoreCyclic
		{
			get { return _storeCyclic; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StoreCyclic", value, null));
				}
				_storeCyclic = value;
            }
		}

		/// <summary>
		/// Specifies for this data block whether the data contained in the RAM block shall be written out to its NV storage during the NvM_WriteAll operation performed in Emergency cases. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string StoreEmergency
		{
			get { return _storeEmergency; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StoreEmergency", value, null));
				}
				_storeEmergency = value;
            }
		}

		/// <summary>
		/// Specifies whether Ram data shall be immediately maintained or not. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string StoreImmediate
		{
			get { return _storeImmediate; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StoreImmediate", value, null));
				}
				_storeImmediate = value;
            }
		}

		/// <summary>
		/// Specifies whether a given data block shall be synchronized with its corresponding RAM data on any change of the RAM data. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string StoreOnChange
		{
			get { return _storeOnChange; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StoreOnChange", value, null));
				}
				_storeOnChange = value;
            }
		}

		/// <summary>
		/// Specifies, if an NV block writing shall be validated during shoutdown. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string UseAutoValidationAtShutDown
		{
			get { return _useAutoValidationAtShutDown; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UseAutoValidationAtShutDown", value, null));
				}
				_useAutoValidationAtShutDown = value;
            }
		}

		/// <summary>
		/// Specifies whether the direct CRC comparison mechanism shall be used for change of data detection. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string UseCrcCompMechanism
		{
			get { return _useCrcCompMechanism; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UseCrcCompMechanism", value, null));
				}
				_useCrcCompMechanism = value;
            }
		}

		/// <summary>
		/// Specifies whether a write request to this NV block can be done several times or shall happen only once. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string WriteOnlyOnce
		{
			get { return _writeOnlyOnce; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WriteOnlyOnce", value, null));
				}
				_writeOnlyOnce = value;
            }
		}

		/// <summary>
		/// Specifies whether a write verification of a block shall be done. [This value has been converted from XSD built-in type 'boolean']
		/// </summary>
		public string WriteVerification
		{
			get { return _writeVerification; }
			set
            {
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WriteVerification", value, null));
				}
				_writeVerification = value;
            }
		}

		/// <summary>
		/// Specifies the minimum number of Main-Function calls to elapse between two subsequent NV write cycles. This value is mandatory as soon as the value "QUEUED" is used for NvBlockNeeds.WritingPriority. [This value has been converted from XSD built-in type 'positiveInteger']
		/// </summary>
		public string WritingFrequency
		{
			get { return _writingFrequency; }
			set
            {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WritingFrequency", value, null));
				}
				_writingFrequency = value;
            }
		}

		/// <summary>
		/// Specifies a priority indication for immediate data handling or for immediate execution of Flush (cp.NvM_Flush()).
		/// </summary>
		public NvBlockNeedsWritingPriorityEnum WritingPriority
		{
			// This throws while unset, like the other optional enum properties.
			get
		    {
		        if(!HasWritingPriority)
		        {
		            throw new AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.WritingPriority' failed. A value must be assigned first.");
		        }
		        return _writingPriority;
		    }
			set
            {
				_writingPriority = value;
		        HasWritingPriority = true;
            }
		}


			/// <summary>
			/// Gets a value indicating whether the optional property 'NvBlockNeeds.WritingPriority' has been initialized.
			/// </summary>
			public bool HasWritingPriority
			{
                get
                {
                    return _hasWritingPriority;
                }
		        set
                {
                    _hasWritingPriority = value;
                }
			}

        #endregion

        
        #region Methods

        /// <summary>
        /// Gets the <see cref="IAutosarReferrableObject">Autosar object</see> with the
        /// given short name (case-sensitive) from the aggregation set.
        /// Only direct child objects connected by self-contained composites are considered.
        /// </summary>
        /// <param name="shortName">The Autosar short name of the referrable object to look up.</param>
        /// <returns>The referrable object having the given short name,
        /// null if the given reference is not included.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
				// Lookup order is Desc, AdminData, Introduction, then Annotations. The first
				// non-null match wins, so a short name present in two places resolves to the
				// earlier one.
				IAutosarReferrableObject referrable;
				
				if (this.Desc != null)
				{
					referrable = this.Desc[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (this.AdminData != null)
				{
					referrable = this.AdminData[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				if (this.Introduction != null)
				{
					referrable = this.Introduction[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				
				// Annotations is dereferenced without a null check, unlike the three optional
				// members above, so it must always be non-null here.
				referrable = this.Annotations[shortName];
				if (referrable != null)
				{
					return referrable;
				}				
				// Null means no direct child has the name; deeper descendants are not searched.
				return null;
            }
        }


        /// <summary>
        /// Accepts the given visitor.
        /// </summary>
        /// <param name="visitor">The <see cref="IVisitor">visitor</see> object.</param>
        /// <param name="role">The role of the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left untouched.
            if (IsDeleted)
            {
                return;
            }

            // The object itself is always visited; the depth limit below applies only to its
            // children.
            visitor.Visit(this, role);

            // The increment and the final decrement must stay paired around all child visits, or
            // the depth seen by siblings and later objects drifts. For example, entering at level
            // 0 with MaxLevel 0 visits this object, raises the level to 1, and skips every child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
				// Empty collections are not visited at all, so the visitor receives no call for a
				// collection with zero items.
				if(ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}						
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
			
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
				if(Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}						
            }

            // This restores the level the caller had before this object was visited.
            visitor.CurrentLevel--;			
        }	

        #region Type descriptor

        /// <summary>
        /// Holds the type info.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached for all instances. There
                // is no locking, so concurrent first calls may each build one, and the last
                // assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NvBlockNeeds));
                    _typeDescriptor.XsdName = "NV-BLOCK-NEEDS";
                    _typeDescriptor.QualifiedName = "NvBlockNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs on the configuration of a single NVRAM Block.";
                    // Linking the base descriptor lets inherited properties be found through the
                    // chain instead of being listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface descriptor by name. Each
                    // name must exist there, or the indexer lookup fails while the descriptor is
                    // being built.
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["CalcRamBlockCrc"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["CheckStaticBlockId"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["CyclicWritingPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["NDataSets"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["NRomBlocks"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["RamBlockStatusControl"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["Readonly"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["Reliability"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["ResistantToChangedSw"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["RestoreAtStart"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["SelectBlockForFirstInitAll"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["StoreAtShutdown"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["StoreCyclic"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["StoreEmergency"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["StoreImmediate"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["StoreOnChange"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["UseAutoValidationAtShutDown"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["UseCrcCompMechanism"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["WriteOnlyOnce"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["WriteVerification"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["WritingFrequency"]);
                    _typeDescriptor.PropertyDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor.PropertyDescriptors["WritingPriority"]);
                }				
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information for this Autosar object.
        /// </summary>
        /// <returns>The type-specific <see cref="ITypeDescriptor">meta-information</see> object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Value Get/Set

        /// <summary>
        /// Gets the value of the instance property by name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Parameter to flag if the property name belongs to this or a super class.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			// The base class is asked first, so an inherited property with the same name takes
			// precedence over any below.
			object propValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propValue;
			}

			if (propertyName == "CalcRamBlockCrc") 
			{
                found = true;
				return CalcRamBlockCrc;
			} 

			if (propertyName == "CheckStaticBlockId") 
			{
                found = true;
				return CheckStaticBlockId;
			} 

			// Optional properties return null when unset instead of calling the throwing getter.
			if (propertyName == "CyclicWritingPeriod") 
			{
                found = true;
		        if(HasCyclicWritingPeriod)
		        {
			        return CyclicWritingPeriod;
		        }
				return null;
			} 

			if (propertyName == "NDataSets") 
			{
                found = true;
				return NDataSets;
			} 

			if (propertyName == "NRomBlocks") 
			{
                found = true;
				return NRomBlocks;
			} 

			if (propertyName == "RamBlockStatusControl") 
			{
                found = true;
		        if(HasRamBlockStatusControl)
		        {
			        return RamBlockStatusControl;
		        }
				return null;
			} 

			if (propertyName == "Readonly") 
			{
                found = true;
				return Readonly;
			} 

			if (propertyName == "Reliability") 
			{
                found = true;
		        if(HasReliability)
		        {
			        return Reliability;
		        }
				return null;
			} 

			if (propertyName == "ResistantToChangedSw") 
			{
                found = true;
				return ResistantToChangedSw;
			} 

			if (propertyName == "RestoreAtStart") 
			{
                found = true;
				return RestoreAtStart;
			} 

			if (propertyName == "SelectBlockForFirstInitAll") 
			{
                found = true;
				return SelectBlockForFirstInitAll;
			} 

			if (propertyName == "StoreAtShutdown") 
			{
                found = true;
				return StoreAtShutdown;
			} 

			if (propertyName == "StoreCyclic") 
			{
                found = true;
				return StoreCyclic;
			} 

			if (propertyName == "StoreEmergency") 
			{
                found = true;
				return StoreEmergency;
			} 

			if (propertyName == "StoreImmediate") 
			{
                found = true;
				return StoreImmediate;
			} 

			if (propertyName == "StoreOnChange") 
			{
                found = true;
				return StoreOnChange;
			} 

			if (propertyName == "UseAutoValidationAtShutDown") 
			{
                found = true;
				return UseAutoValidationAtShutDown;
			} 

			if (propertyName == "UseCrcCompMechanism") 
			{
                found = true;
				return UseCrcCompMechanism;
			} 

			if (propertyName == "WriteOnlyOnce") 
			{
                found = true;
				return WriteOnlyOnce;
			} 

			if (propertyName == "WriteVerification") 
			{
                found = true;
				return WriteVerification;
			} 

			if (propertyName == "WritingFrequency") 
			{
                found = true;
				return WritingFrequency;
			} 

			if (propertyName == "WritingPriority") 
			{
                found = true;
		        if(HasWritingPriority)
		        {
			        return WritingPriority;
		        }
				return null;
			} 
			
			// Reset explicitly so a name unknown here reports not found, whatever the base call
			// left in found.
			found = false;
			return null;
        }


        /// <summary>
        /// Sets the value of the instance property by name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) 
        {
			// Inherited properties are handled by the base class first; a true result there ends
			// the search.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "CalcRamBlockCrc") 
			{
				// The "as" cast turns any non-string value into null rather than throwing, so a
				// wrong type silently clears the text and then goes through the facet check.
				this.CalcRamBlockCrc = value as string;
				return true;
			} 

			if (propertyName == "CheckStaticBlockId") 
			{
				this.CheckStaticBlockId = value as string;
				return true;
			} 

			if (propertyName == "CyclicWritingPeriod") 
			{
				// Null clears only the Has flag; the old number stays in the field but is no
				// longer reported or written.
				if(value == null)
				{
					this.HasCyclicWritingPeriod = false;
					return true;
				}
				// An unboxing cast: anything other than a boxed double, such as a boxed int or
				// float, throws InvalidCastException.
				this.CyclicWritingPeriod = (double)value;
				return true;
			} 

			if (propertyName == "NDataSets") 
			{
				this.NDataSets = value as string;
				return true;
			} 

			if (propertyName == "NRomBlocks") 
			{
				this.NRomBlocks = value as string;
				return true;
			} 

			if (propertyName == "RamBlockStatusControl") 
			{
				if(value == null)
				{
					this.HasRamBlockStatusControl = false;
					return true;
				}
				// An unboxing cast, which throws InvalidCastException unless the value is a boxed
				// RamBlockStatusControlEnum.
				this.RamBlockStatusControl = (RamBlockStatusControlEnum)value;
				return true;
			} 

			if (propertyName == "Readonly") 
			{
				this.Readonly = value as string;
				return true;
			} 

			if (propertyName == "Reliability") 
			{
				if(value == null)
				{
					this.HasReliability = false;
					return true;
				}
				this.Reliability = (NvBlockNeedsReliabilityEnum)value;
				return true;
			} 

			if (propertyName == "ResistantToChangedSw") 
			{
				this.ResistantToChangedSw = value as string;
				return true;
			} 

			if (propertyName == "RestoreAtStart") 
			{
				this.RestoreAtStart = value as string;
				return true;
			} 

			if (propertyName == "SelectBlockForFirstInitAll") 
			{
				this.SelectBlockForFirstInitAll = value as string;
				return true;
			} 

			if (propertyName == "StoreAtShutdown") 
			{
				this.StoreAtShutdown = value as string;
				return true;
			} 

			if (propertyName == "StoreCyclic") 
			{
				this.StoreCyclic = value as string;
				return true;
			} 

			if (propertyName == "StoreEmergency") 
			{
				this.StoreEmergency = value as string;
				return true;
			} 

			if (propertyName == "StoreImmediate") 
			{
				this.StoreImmediate = value as string;
				return true;
			} 

			if (propertyName == "StoreOnChange") 
			{
				this.StoreOnChange = value as string;
				return true;
			} 

			if (propertyName == "UseAutoValidationAtShutDown") 
			{
				this.UseAutoValidationAtShutDown = value as string;
				return true;
			} 

			if (propertyName == "UseCrcCompMechanism") 
			{
				this.UseCrcCompMechanism = value as string;
				return true;
			} 

			if (propertyName == "WriteOnlyOnce") 
			{
				this.WriteOnlyOnce = value as string;
				return true;
			} 

			if (propertyName == "WriteVerification") 
			{
				this.WriteVerification = value as string;
				return true;
			} 

			if (propertyName == "WritingFrequency") 
			{
				this.WritingFrequency = value as string;
				return true;
			} 

			if (propertyName == "WritingPriority") 
			{
				if(value == null)
				{
					this.HasWritingPriority = false;
					return true;
				}
				this.WritingPriority = (NvBlockNeedsWritingPriorityEnum)value;
				return true;
			} 

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion


        /// <summary>
        /// Deletes the given child object from the aggregation set.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			// The child's own children are deleted first, and the child is marked deleted before
			// it is detached, so visitors skip it from then on.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
			
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}			

			// This is reached only when the object belongs to none of the members. The object has
			// already been marked deleted above before this throws.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }        

		#region Xml Serialization

		/// <summary>
		/// Writes the element content (i.e. the subelements) of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter object to write XML to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements are written in the same fixed order that ReadElementsFromXml expects them.
			// Reordering either method alone breaks round-tripping, because the reader only looks
			// at the current node.
			base.WriteElementsAsXml(xmlWriter);			
			// String properties are written only when the backing field is non-null. A value that
			// failed the facet check is still written as stored, because the setters report but
			// never reject.
			if (_calcRamBlockCrc != null)
			{
				xmlWriter.WriteStartElement("CALC-RAM-BLOCK-CRC", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CalcRamBlockCrc);
				xmlWriter.WriteEndElement();
			}

			if (_checkStaticBlockId != null)
			{
				xmlWriter.WriteStartElement("CHECK-STATIC-BLOCK-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CheckStaticBlockId);
				xmlWriter.WriteEndElement();
			}

            // Optional value-typed properties use the Has flag instead of a null check. Reading
            // CyclicWritingPeriod while unset would throw.
            if (HasCyclicWritingPeriod)
            {
				xmlWriter.WriteStartElement("CYCLIC-WRITING-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString produces the text form that ReadContentAsDouble parses back on
				// read.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(CyclicWritingPeriod));
				xmlWriter.WriteEndElement();
			}

			if (_nDataSets != null)
			{
				xmlWriter.WriteStartElement("N-DATA-SETS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NDataSets);
				xmlWriter.WriteEndElement();
			}

			if (_nRomBlocks != null)
			{
				xmlWriter.WriteStartElement("N-ROM-BLOCKS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NRomBlocks);
				xmlWriter.WriteEndElement();
			}

            if (HasRamBlockStatusControl)
            {
				xmlWriter.WriteStartElement("RAM-BLOCK-STATUS-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens for XML. For example, "A_B" is
				// written as "A-B", and the reader reverses this.
				xmlWriter.WriteString(RamBlockStatusControl.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if (_readonly != null)
			{
				xmlWriter.WriteStartElement("READONLY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Readonly);
				xmlWriter.WriteEndElement();
			}

            if (HasReliability)
            {
				xmlWriter.WriteStartElement("RELIABILITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Reliability.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if (_resistantToChangedSw != null)
			{
				xmlWriter.WriteStartElement("RESISTANT-TO-CHANGED-SW", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ResistantToChangedSw);
				xmlWriter.WriteEndElement();
			}

			if (_restoreAtStart != null)
			{
				xmlWriter.WriteStartElement("RESTORE-AT-START", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RestoreAtStart);
				xmlWriter.WriteEndElement();
			}

			if (_selectBlockForFirstInitAll != null)
			{
				xmlWriter.WriteStartElement("SELECT-BLOCK-FOR-FIRST-INIT-ALL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SelectBlockForFirstInitAll);
				xmlWriter.WriteEndElement();
			}

			if (_storeAtShutdown != null)
			{
				xmlWriter.WriteStartElement("STORE-AT-SHUTDOWN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StoreAtShutdown);
				xmlWriter.WriteEndElement();
			}

			if (_storeCyclic != null)
			{
				xmlWriter.WriteStartElement("STORE-CYCLIC", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StoreCyclic);
				xmlWriter.WriteEndElement();
			}

			if (_storeEmergency != null)
			{
				xmlWriter.WriteStartElement("STORE-EMERGENCY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StoreEmergency);
				xmlWriter.WriteEndElement();
			}

			if (_storeImmediate != null)
			{
				xmlWriter.WriteStartElement("STORE-IMMEDIATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StoreImmediate);
				xmlWriter.WriteEndElement();
			}

			if (_storeOnChange != null)
			{
				xmlWriter.WriteStartElement("STORE-ON-CHANGE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StoreOnChange);
				xmlWriter.WriteEndElement();
			}

			if (_useAutoValidationAtShutDown != null)
			{
				xmlWriter.WriteStartElement("USE-AUTO-VALIDATION-AT-SHUT-DOWN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseAutoValidationAtShutDown);
				xmlWriter.WriteEndElement();
			}

			if (_useCrcCompMechanism != null)
			{
				xmlWriter.WriteStartElement("USE-CRC-COMP-MECHANISM", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseCrcCompMechanism);
				xmlWriter.WriteEndElement();
			}

			if (_writeOnlyOnce != null)
			{
				xmlWriter.WriteStartElement("WRITE-ONLY-ONCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WriteOnlyOnce);
				xmlWriter.WriteEndElement();
			}

			if (_writeVerification != null)
			{
				xmlWriter.WriteStartElement("WRITE-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WriteVerification);
				xmlWriter.WriteEndElement();
			}

			if (_writingFrequency != null)
			{
				xmlWriter.WriteStartElement("WRITING-FREQUENCY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WritingFrequency);
				xmlWriter.WriteEndElement();
			}

            if (HasWritingPriority)
            {
				xmlWriter.WriteStartElement("WRITING-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				// Written as the plain enum name, without the underscore-to-hyphen mapping, to
				// match the reader for WRITING-PRIORITY.
				xmlWriter.WriteString(WritingPriority.ToString());
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>
		/// Reads XML to initialize the current object.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements first and leaves the reader on the first
			// element it did not consume. Each block below tests only the current node, so
			// elements must arrive in this exact order; an element found out of sequence is not
			// consumed here and is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALC-RAM-BLOCK-CRC") 
            {
				// An empty element such as <CALC-RAM-BLOCK-CRC/> carries no text, so the property
				// keeps its previous value. The Read after this block still runs, so the reader
				// always moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// After the inner Read the reader should be on the text node. The check
					// reports against this object and element name when it is not.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CALC-RAM-BLOCK-CRC");
					// ReadContentAsString leaves the reader on the end tag. The Read that follows
					// moves past that end tag to the next sibling.
					CalcRamBlockCrc = xmlReader.ReadContentAsString();
				}
				// This single Read covers both cases: it skips the end tag of a filled element or
				// the whole of an empty one. Removing it would stall parsing on this element.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECK-STATIC-BLOCK-ID") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECK-STATIC-BLOCK-ID");
					CheckStaticBlockId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLIC-WRITING-PERIOD") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLIC-WRITING-PERIOD");
					// ReadContentAsDouble throws a format exception on text that is not numeric,
					// so a bad period aborts the rest of the read rather than being reported like
					// the text checks.
					CyclicWritingPeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-DATA-SETS") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "N-DATA-SETS");
					NDataSets = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-ROM-BLOCKS") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "N-ROM-BLOCKS");
					NRomBlocks = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAM-BLOCK-STATUS-CONTROL") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RAM-BLOCK-STATUS-CONTROL");
					RamBlockStatusControlEnum ramBlockStatusControl;
					// The XML form uses hyphens where the enum names use underscores. For example,
					// "A-B" becomes "A_B" before parsing; the writer applies the reverse Replace.
					// When parsing fails, TryParseEnum reports it and the property stays unset, so
					// HasRamBlockStatusControl remains false.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ramBlockStatusControl, this, "RamBlockStatusControl"))
					{
						RamBlockStatusControl = ramBlockStatusControl;
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READONLY") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "READONLY");
					Readonly = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELIABILITY") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELIABILITY");
					NvBlockNeedsReliabilityEnum reliability;
					// This uses the same hyphen-to-underscore mapping as the writer's Replace for
					// RELIABILITY. An unparsable value leaves Reliability unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out reliability, this, "Reliability"))
					{
						Reliability = reliability;
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESISTANT-TO-CHANGED-SW") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESISTANT-TO-CHANGED-SW");
					ResistantToChangedSw = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESTORE-AT-START") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESTORE-AT-START");
					RestoreAtStart = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECT-BLOCK-FOR-FIRST-INIT-ALL") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SELECT-BLOCK-FOR-FIRST-INIT-ALL");
					SelectBlockForFirstInitAll = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-AT-SHUTDOWN") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-AT-SHUTDOWN");
					StoreAtShutdown = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-CYCLIC") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-CYCLIC");
					StoreCyclic = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-EMERGENCY") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-EMERGENCY");
					StoreEmergency = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-IMMEDIATE") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-IMMEDIATE");
					StoreImmediate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-ON-CHANGE") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-ON-CHANGE");
					StoreOnChange = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-AUTO-VALIDATION-AT-SHUT-DOWN") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-AUTO-VALIDATION-AT-SHUT-DOWN");
					UseAutoValidationAtShutDown = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-CRC-COMP-MECHANISM") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-CRC-COMP-MECHANISM");
					UseCrcCompMechanism = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-ONLY-ONCE") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITE-ONLY-ONCE");
					WriteOnlyOnce = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-VERIFICATION") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITE-VERIFICATION");
					WriteVerification = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-FREQUENCY") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITING-FREQUENCY");
					WritingFrequency = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-PRIORITY") 
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITING-PRIORITY");
					NvBlockNeedsWritingPriorityEnum writingPriority;
					// Unlike the other two enums, no hyphen mapping is applied here. The writer
					// also emits WritingPriority.ToString() unchanged, so read and write agree on
					// the raw enum name.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out writingPriority, this, "WritingPriority"))
					{
						WritingPriority = writingPriority;
					}
				}
				xmlReader.Read();
			}
		}
		#endregion	        
        #endregion
    }
}
