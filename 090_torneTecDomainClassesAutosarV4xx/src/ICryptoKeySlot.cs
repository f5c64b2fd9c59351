using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICryptoKeySlotCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICryptoKeySlot"/>.
    /// </summary>
    public interface ICryptoKeySlotCollection : IAutosarObjectCollection<ICryptoKeySlot>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICryptoKeySlot this[string shortName]
        {
            // Lookup is by ShortName, so slot names should be unique within one collection.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICryptoKeySlot"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICryptoKeySlot AddNew(string shortName = null);
        #endregion
	}
	#endregion

	#region class ICryptoKeySlot declaration

	/// <summary>
	/// AUTOSAR class ICryptoKeySlot
	/// </summary>
	public interface ICryptoKeySlot : IAutosarObject, IIdentifiable
	{
		#region interface members

		#region AllocateShadowCopy attribute

		/// <summary>
		/// A string rather than a bool, so the raw model text is kept.
		/// </summary>
		string AllocateShadowCopy
		{
			get;
			set;
		}
		#endregion
		#region CryptoAlgId attribute

		string CryptoAlgId
		{
			get;
			set;
		}
		#endregion
		#region CryptoKeySlotDesignRef attribute

		ICryptoKeySlotDesignObjectRef CryptoKeySlotDesignRef
		{
			get;
		}
		#endregion
		#region CryptoObjectType attribute

		/// <summary>
		/// It is read only when HasCryptoObjectType is true; otherwise the value is treated as
		/// absent.
		/// </summary>
		CryptoObjectTypeEnum CryptoObjectType
		{
			get;
			set;
		}

		/// <summary>
		/// False means CryptoObjectType is unset, since an enum value type cannot be null.
		/// </summary>
		bool HasCryptoObjectType
		{
			get;
			set;
		}
		#endregion
		#region KeySlotAllowedModification attribute

		/// <summary>
		/// It may be null until CreateKeySlotAllowedModification builds it or a value is assigned.
		/// </summary>
		ICryptoKeySlotAllowedModification KeySlotAllowedModification
		{
			get;
			set;
		}
		/// <summary>
		/// Creates the structure item which represents the KeySlotAllowedModification attribute.
		/// </summary>
		ICryptoKeySlotAllowedModification CreateKeySlotAllowedModification();
		#endregion
		#region KeySlotContentAllowedUsages collection

		ICryptoKeySlotContentAllowedUsageCollection KeySlotContentAllowedUsages
		{
			get;
		}
		#endregion
		#region SlotCapacity attribute

		/// <summary>
		/// A string and not a number, so no capacity range is checked here.
		/// </summary>
		string SlotCapacity
		{
			get;
			set;
		}
		#endregion
		#region SlotType attribute

		/// <summary>
		/// It is read only when HasSlotType is true; otherwise the value is treated as absent.
		/// </summary>
		CryptoKeySlotTypeEnum SlotType
		{
			get;
			set;
		}

		/// <summary>
		/// False means SlotType is unset, since an enum value type cannot be null.
		/// </summary>
		bool HasSlotType
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}
