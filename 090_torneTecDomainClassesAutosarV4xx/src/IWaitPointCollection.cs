namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives


    using torneTec;

    using DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// A collection of types <see cref="IWaitPoint"/>.
    /// </summary>
    public partial interface IWaitPointCollection : IAutosarObjectCollection<IWaitPoint>
    {
        /// <summary>
        /// Gets or sets the type <see cref="IWaitPoint"/>
        /// with the specified short name.
        /// </summary>
        /// <value>
        /// The type <see cref="IWaitPoint"/>.
        /// </value>
        /// <param name="shortName">The short name.</param>
        /// <returns>The type <see cref="IWaitPoint"/>
        /// with the specified short name.</returns>
        new IWaitPoint this[string shortName] { get; set; }

        #region create

        /// <summary>
        /// Creates a new instance of <see cref="IWaitPoint"/>,
        /// adds it to the current instance of <see cref="IWaitPointCollection"/>
        /// and returns the newly created instance of <see cref="IWaitPoint"/>.
        /// </summary>
        /// <param name="shortName">
        /// This short name is used for the new instance of <see cref="IWaitPoint"/>.
        /// </param>
        /// <returns>
        /// The newly created instance of <see cref="IWaitPoint"/> whereby an unique
        /// short name is ensured if the parameter shortName had not been applied.
        /// </returns>
        new IWaitPoint AddNew(string shortName = null);

        #endregion
    }
}
