/*
 * Declares transmission mode behaviour: transmission mode conditions, mode-driven true and false
 * conditions, and separate timings for the true and false cases.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionModeDeclaration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.IModeDrivenTransmissionModeConditionCollection ModeDrivenFalseConditions { get; }
        V4xx.IModeDrivenTransmissionModeConditionCollection ModeDrivenTrueConditions { get; }
        V4xx.ITransmissionModeConditionCollection TransmissionModeConditions { get; }
        /// <summary>
        /// The false and true timings are independent properties, and each has its own Create
        /// method that returns a new ITransmissionModeTiming.
        /// </summary>
        V4xx.ITransmissionModeTiming TransmissionModeFalseTiming { get; set; }
        V4xx.ITransmissionModeTiming TransmissionModeTrueTiming { get; set; }
        V4xx.ITransmissionModeTiming CreateTransmissionModeFalseTiming();
        V4xx.ITransmissionModeTiming CreateTransmissionModeTrueTiming();
    }
}
