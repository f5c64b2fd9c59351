using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The SwComponentPrototype represents an application software component in the application software architecture.
    /// </summary>
    public interface ISwComponentPrototype : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpFeature, IAtpPrototype, IHasVariationPoint
	{

	    #region properties TypeTref

	    /// <summary>
		/// Gets a proxy that allows to read and modify TypeTref. For details see the comment on the related 'Set'-method.
		/// </summary>
		ISwComponentTypeObjectRef TypeTref { get; }

		#endregion properties TypeTref
	}
}
