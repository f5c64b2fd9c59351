using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICryptoEllipticCurvePropsObjectRefCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICryptoEllipticCurvePropsObjectRef"/>.
    /// </summary>
    public interface ICryptoEllipticCurvePropsObjectRefCollection : IAutosarObjectCollection<ICryptoEllipticCurvePropsObjectRef>
    {
        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICryptoEllipticCurvePropsObjectRef"/> to this collection and sets the predefined property values.
        /// </summary>
        ICryptoEllipticCurvePropsObjectRef AddNew();
        #endregion
    }
    #endregion

    #region class ICryptoEllipticCurveProps declaration

    /// <summary>
    /// AUTOSAR class ICryptoEllipticCurveProps
    /// </summary>
    public interface ICryptoEllipticCurveProps : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement
	{
		#region interface members

		#region NamedCurveId attribute

		/// <summary>
		/// Kept as a plain string; this interface checks no curve name.
		/// </summary>
		string NamedCurveId
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion

	#region class ICryptoEllipticCurvePropsObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICryptoEllipticCurvePropsObjectRef
	/// </summary>
	public interface ICryptoEllipticCurvePropsObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		/// <summary>
		/// Dest names the elliptic curve props subtype the reference points to.
		/// </summary>
		CryptoEllipticCurvePropsSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		ICryptoEllipticCurveProps Target
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}
