/*
 * Holds maximum, minimum and nominal execution times as multidimensional time values, and each one
 * can be set directly or built with its own Create method.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Can be used wherever an execution time or a resource consumption execution time is expected.
	/// </summary>
	public interface ISimulatedExecutionTime : IAutosarObject, IIdentifiable, IExecutionTime, IHasVariationPoint, IResourceConsumption_ExecutionTime
	{
		IMultidimensionalTime MaximumExecutionTime { get; set; }
		IMultidimensionalTime MinimumExecutionTime { get; set; }
		IMultidimensionalTime NominalExecutionTime { get; set; }
		IMultidimensionalTime CreateMaximumExecutionTime();
		IMultidimensionalTime CreateMinimumExecutionTime();
		IMultidimensionalTime CreateNominalExecutionTime();
	}
}
