using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// This element represents all properties of a shared axis that are independent of the cell/element values of the axis
    /// </summary>
    public interface ISwCalprmAxisTypeProps : IAutosarObject
	{
        #region attributes Monotony

        /// <summary>
        /// Gets/sets the value of attribute Monotony (format: MonotonyEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        MonotonyEnum Monotony { get; set; }


        /// <summary>
        /// Gets/sets if attribute Monotony is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasMonotony { get; set; }
        #endregion attributes Monotony

        #region attributes MaxGradient

        /// <summary>
        /// Gets/sets the value of attribute MaxGradient (format: Number). For details see the comment on the related 'Set'-method.
        /// </summary>
        double MaxGradient { get; set; }


        /// <summary>
        /// Gets/sets if attribute MaxGradient is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasMaxGradient { get; set; }
        #endregion attributes MaxGradient
	}
}
