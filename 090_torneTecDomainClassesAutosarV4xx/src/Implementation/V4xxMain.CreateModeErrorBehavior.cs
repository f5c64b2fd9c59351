using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to define the error behavior in the context of mode handling.
    /// </summary>
    public partial class V4xxMain
    {
        #region Factory ModeErrorBehavior

        /// <summary>
        /// Creates a new instance of class implementing interface 'IModeErrorBehavior'.
        /// </summary>
        public IModeErrorBehavior CreateModeErrorBehavior()
        {
            // Returns a new behavior with no parent. ErrorReactionPolicy stays unset, so its
            // getter throws until a value is assigned. DefaultModeRef is created on first access.
            return new ModeErrorBehavior();
        }

        #endregion Factory ModeErrorBehavior
    }
}
