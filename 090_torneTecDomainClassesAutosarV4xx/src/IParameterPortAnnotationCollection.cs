using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IParameterPortAnnotationCollection : IAutosarObjectCollection<IParameterPortAnnotation>, IList<IParameterPortAnnotation>, ICollection<IParameterPortAnnotation>, IEnumerable<IParameterPortAnnotation>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IAutosarReferrableObject this[string shortName] {get;}

		/// <summary>
		/// Adds a new IParameterPortAnnotation
		/// </summary>
		IParameterPortAnnotation AddNew();
	}
}
