namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Wraps one enable condition reference together with a variation point, so that each group
    /// member can be made conditional on its own.
    /// </summary>
    public interface IDiagnosticEnableConditionRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint
    {
        IDiagnosticEnableConditionObjectRef DiagnosticEnableConditionRef {
            get;
        }
    }
}
