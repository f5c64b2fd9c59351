/*
 * Declares a list of parameter accesses with a short-name indexer. Its AddNew method takes a short
 * name that defaults to null when omitted.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IParameterAccessCollection : IAutosarObjectCollection<IParameterAccess>, IList<IParameterAccess>
	{
		IParameterAccess this[string shortName] {get; set;}
		IParameterAccess AddNew(string shortName = null);
	}
}
