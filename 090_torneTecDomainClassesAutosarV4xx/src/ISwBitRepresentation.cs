using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// The class ISwBitRepresentation.
    /// </summary>
    public interface ISwBitRepresentation : IAutosarObject
	{
        #region properties NumberOfBits

        /// <summary>
        /// Gets/sets the value of attribute NumberOfBits (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string NumberOfBits { get; set; }

		#endregion properties NumberOfBits
		#region properties BitPosition

        /// <summary>
        /// Gets/sets the value of attribute BitPosition (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string BitPosition { get; set; }

		#endregion properties BitPosition
	}
}
