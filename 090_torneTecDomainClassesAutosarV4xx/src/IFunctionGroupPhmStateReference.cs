namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupPhmStateReference"/>.
	/// </summary>
	public partial interface IFunctionGroupPhmStateReference : IAutosarObject
	{

		/// <summary>
		/// The instance reference can be replaced through the setter or created through
		/// CreateFunctionGroupStateIref.
		/// </summary>
		IFunctionGroupStateInFunctionGroupSetInstanceRef FunctionGroupStateIref { get; set; }

		/// <summary>
		/// Creates the instance reference and returns it.
		/// </summary>
		IFunctionGroupStateInFunctionGroupSetInstanceRef CreateFunctionGroupStateIref();

	}
}
