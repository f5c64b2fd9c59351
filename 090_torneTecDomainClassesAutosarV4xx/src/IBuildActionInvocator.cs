namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes a command that will be used to invoke a BuildAction or a BuildActionEnvironment setup.
    /// </summary>
    public interface IBuildActionInvocator : Foundation.IAutosarObject, Foundation.IXmlFormat
    {
        /// <summary>
        /// The command that will be executed on application of the BuildAction or BuildActionEnvironment.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IVerbatimString Command { get; set; }
        /// <summary>
        /// Special data items pertaining to the BuildActionInvocator.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ISdgCollection Sdgs { get; }
        /// <summary>
        /// Creates the Command text and returns it. The command runs when the action or environment
        /// setup is applied.
        /// </summary>
        IVerbatimString CreateCommand();
    }
}
