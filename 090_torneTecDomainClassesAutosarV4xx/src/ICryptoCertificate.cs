using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICryptoCertificateCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICryptoCertificate"/>.
    /// </summary>
    public interface ICryptoCertificateCollection : IAutosarObjectCollection<ICryptoCertificate>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICryptoCertificate this[string shortName]
        {
            // Lookup is by ShortName, so certificate names should be unique within one collection.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICryptoCertificate"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICryptoCertificate AddNew(string shortName = null);
        #endregion
	}
	#endregion

	#region class ICryptoCertificate declaration

	/// <summary>
	/// AUTOSAR class ICryptoCertificate
	/// </summary>
	public interface ICryptoCertificate : IAutosarObject, IIdentifiable
	{
		#region interface members

		#region IsPrivate attribute

		/// <summary>
		/// A string rather than a bool, so the raw model text is kept.
		/// </summary>
		string IsPrivate
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion

    #region class ICryptoCertificateInterfaceCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICryptoCertificateInterface"/>.
    /// </summary>
    public interface ICryptoCertificateInterfaceCollection : IAutosarObjectCollection<ICryptoCertificateInterface>
    {
        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICryptoCertificateInterface"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICryptoCertificateInterface AddNew(string shortName = null);
        #endregion
	}
	#endregion

	#region class ICryptoCertificateInterface declaration

	/// <summary>
	/// AUTOSAR class ICryptoCertificateInterface
	/// </summary>
	public interface ICryptoCertificateInterface : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement, ICryptoInterface
	{
		#region interface members

		#region IsPrivate attribute

		/// <summary>
		/// Like ICryptoCertificate.IsPrivate, this is a string and not a parsed bool.
		/// </summary>
		string IsPrivate
		{
			get;
			set;
		}
		#endregion
		#region WriteAccess attribute

		/// <summary>
		/// A string and not an enum, so no set of values is enforced here.
		/// </summary>
		string WriteAccess
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}
