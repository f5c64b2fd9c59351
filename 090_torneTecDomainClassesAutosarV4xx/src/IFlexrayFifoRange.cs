namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayFifoRange : IAutosarObject
	{
		// Semantics: range max
		// Multiplicity: 1
		string RangeMax { get; set; }
		
		// Semantics: range min
		// Multiplicity: 1
		string RangeMin { get; set; }
	}
}
