/*
 * Receiver annotation on a sender-receiver port that records signal age as a multidimensional
 * time, which can be assigned or created in place.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReceiverAnnotation : IPortPrototype_SenderReceiverAnnotation
    {
    #region Elements

        IMultidimensionalTime SignalAge { get; set; }
        IMultidimensionalTime CreateSignalAge();

    #endregion

    }
}
