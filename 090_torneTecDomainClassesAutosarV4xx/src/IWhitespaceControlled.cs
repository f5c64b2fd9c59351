namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives

    using torneTec;

    using torneTec.DomainClasses;

    using Foundation;

    using System.ComponentModel;

    #endregion

    /// <summary>
    /// This type is used to specify if the default behavior of handling
    /// white spaces needs to be changed.
    /// </summary>
    public partial interface IWhitespaceControlled : IAutosarObject, ILanguageSpecific
    {
        #region space

        /// <summary>
        /// Gets or sets the value of the attribute SPACE.
        /// </summary>
        /// <value>
        /// The value of the attribute SPACE.
        /// </value>
        [DefaultValue("preserve")]
        string space { get; set; }

        #endregion
    }
}
