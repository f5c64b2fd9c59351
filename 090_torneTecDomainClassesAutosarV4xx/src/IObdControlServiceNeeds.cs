using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// OBD control service need, identified only by TestId.
    /// </summary>
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdControlServiceNeeds : IServiceNeeds
    {
		/// <summary>
		/// Kept as a string, so no numeric range is enforced here.
		/// </summary>
		string TestId {get; set;}

    }
}
