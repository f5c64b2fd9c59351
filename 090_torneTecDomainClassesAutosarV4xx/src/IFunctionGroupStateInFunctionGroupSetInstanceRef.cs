namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupStateInFunctionGroupSetInstanceRef"/>.
	/// </summary>
	public partial interface IFunctionGroupStateInFunctionGroupSetInstanceRef : IAutosarObject, IAtpInstanceRef
	{

		/// <summary>
		/// The context group prototype and the target mode declaration together locate a state
		/// within a function group set.
		/// </summary>
		IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef { get; }

		IModeDeclarationObjectRef TargetModeDeclarationRef { get; }
	}
}
