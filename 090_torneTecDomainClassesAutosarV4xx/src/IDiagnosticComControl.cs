namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Service to interrupt the normal communication between node and tester and restart it after an execution or on idle situation. 
    /// </summary>
    public interface IDiagnosticComControl : IDiagnosticServiceInstance, GalroDorPackage_Element
    {
        IDiagnosticComControlClassObjectRef ComControlClassRef { get; }

        /// <summary>
        /// Stored as a string, so the sub-function number is neither parsed nor range-checked here.
        /// </summary>
        string CustomSubFunctionNumber { get; set; }

    }
}
