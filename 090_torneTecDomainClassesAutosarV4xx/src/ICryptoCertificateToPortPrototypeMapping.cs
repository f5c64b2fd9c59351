using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICryptoCertificateToPortPrototypeMappingCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICryptoCertificateToPortPrototypeMapping"/>.
    /// </summary>
    public interface ICryptoCertificateToPortPrototypeMappingCollection : IAutosarObjectCollection<ICryptoCertificateToPortPrototypeMapping>
    {
        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICryptoCertificateToPortPrototypeMapping"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICryptoCertificateToPortPrototypeMapping AddNew(string shortName = null);
        #endregion
	}
	#endregion

	#region class ICryptoCertificateToPortPrototypeMapping declaration

	/// <summary>
	/// AUTOSAR class ICryptoCertificateToPortPrototypeMapping
	/// </summary>
	public interface ICryptoCertificateToPortPrototypeMapping : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
	{
		#region interface members

		#region CryptoCertificateRef attribute

		/// <summary>
		/// Get-only reference object; set its target to pick the certificate.
		/// </summary>
		ICryptoCertificateObjectRef CryptoCertificateRef
		{
			get;
		}
		#endregion
		#region PortPrototypeIref attribute

		/// <summary>
		/// It may be null until CreatePortPrototypeIref builds it or a value is assigned.
		/// </summary>
		IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
		{
			get;
			set;
		}
		/// <summary>
		/// Creates the structure item which represents the PortPrototypeIref attribute.
		/// </summary>
		IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();
		#endregion
		#region ProcessRef attribute

		/// <summary>
		/// Get-only reference object naming the process on whose behalf the port uses the
		/// certificate.
		/// </summary>
		IProcessObjectRef ProcessRef
		{
			get;
		}
		#endregion
		#region WriteAccess attribute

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
