namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This item captures a mapping between one or more arguments across a SWC port in one direction and exactly one SWC operation.
    /// </summary>
    public interface ISwcToSwcOperationArguments : IAutosarObject
    {
		/// <summary>
		/// Direction of input arguments for this service interface operation.
		/// </summary>
		SwcToSwcOperationArgumentsDirectionEnum Direction {get;set;}
		
		/// <summary>
		/// Check container for existing Direction
		/// </summary>
		bool HasDirection {get;set;}
		/// <summary>
		/// Reference to the client/server port that carries the arguments mapped to the target SWC operation.
		/// </summary>
		IOperationInSystemInstanceRefCollection OperationIrefs {get;}
	 }
}
