using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PeriodicEventTriggering'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPeriodicEventTriggering : IAutosarObject, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{

		/// <summary>
		/// The getter method of property 'MinimumInterArrivalTime'. Getter of generic implementation is sufficient.
		/// Type of getter IMultidimensionalTime. 
		/// </summary>
		IMultidimensionalTime MinimumInterArrivalTime {get;set;}

		/// <summary>
		/// The getter method of property 'Jitter'. Getter of generic implementation is sufficient.
		/// Type of getter IMultidimensionalTime. 
		/// </summary>
		IMultidimensionalTime Jitter {get;set;}

		/// <summary>
		/// The getter method of property 'Period'. Getter of generic implementation is sufficient.
		/// Type of getter IMultidimensionalTime. 
		/// </summary>
		IMultidimensionalTime Period {get;set;}

		/// <summary>
		/// This type has been created since of the inner getters return interface type 'IMultidimensionalTime'. This getter method of property 'MinimumInterArrivalTime' uses an explicit type conversion (casting to 'IMultidimensionalTime') of the output object. That method will create and return an instance of type 'MultidimensionalTime' if getter return NULL or an instance of not supported type.
		/// </summary>
		IMultidimensionalTime CreateMinimumInterArrivalTime();
		/// <summary>
		/// This type has been created since of the inner getters return interface type 'IMultidimensionalTime'. This getter method of property 'Jitter' uses an explicit type conversion (casting to 'IMultidimensionalTime') of the output object. That method will create and return an instance of type 'MultidimensionalTime' if getter return NULL or an instance of not supported type.
		/// </summary>
		IMultidimensionalTime CreateJitter();
		/// <summary>
		/// This type has been created since of the inner getters return interface type 'IMultidimensionalTime'. This getter method of property 'Period' uses an explicit type conversion (casting to 'IMultidimensionalTime') of the output object. That method will create and return an instance of type 'MultidimensionalTime' if getter return NULL or an instance of not supported type.
		/// </summary>
		IMultidimensionalTime CreatePeriod();
	}
}
