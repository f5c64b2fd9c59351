using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Condition under which a TransmissionMode shall be active.
    /// </summary>
    public partial class V4xxMain
    {
        #region Factory ModeDrivenTransmissionModeCondition

        /// <summary>
        /// Creates a new instance of class implementing interface 'IModeDrivenTransmissionModeCondition'.
        /// </summary>
        public IModeDrivenTransmissionModeCondition CreateModeDrivenTransmissionModeCondition()
        {
            // Returns a new condition with no parent set; its ModeDeclarationRefs collection is
            // created only on first access. ModeDrivenTransmissionModeConditionCollection.AddNew
            // calls this and then sets the parent.
            return new ModeDrivenTransmissionModeCondition();
        }

        #endregion Factory ModeDrivenTransmissionModeCondition
    }
}
