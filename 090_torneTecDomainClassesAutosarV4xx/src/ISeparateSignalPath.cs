/*
 * Signal path constraint made of two get-only collections, Operations of SwcToSwc operation
 * arguments and Signals of SwcToSwc signals. It also implements
 * ISystemMapping_SignalPathConstraint and variation point support.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISeparateSignalPath : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.ISignalPathConstraint, 
        torneTec.DomainClasses.Autosar.V4xx.ISystemMapping_SignalPathConstraint, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.ISwcToSwcOperationArgumentsCollection Operations { get; }
        torneTec.DomainClasses.Autosar.V4xx.ISwcToSwcSignalCollection Signals { get; }
    }
}
