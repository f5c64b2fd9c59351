using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	public interface IConfidenceIntervalCollection : IAutosarObjectCollection<IConfidenceInterval>, IList<IConfidenceInterval>, ICollection<IConfidenceInterval>, IEnumerable<IConfidenceInterval>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Create a new instance of a ConfidenceInterval object.
		/// </summary>
		IConfidenceInterval AddNew();
	}
}
