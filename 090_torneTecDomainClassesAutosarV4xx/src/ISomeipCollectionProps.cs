/*
 * SOME/IP collection settings for UDP. They hold a buffer timeout as a double and a collection
 * trigger as an enum, and each setting has its own presence flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipCollectionProps : IAutosarObject
    {
        #region Properties

        /// <summary>
        /// No unit is stated here. HasUdpCollectionBufferTimeout is the separately settable flag
        /// for this value.
        /// </summary>
        double UdpCollectionBufferTimeout
        {
            get;
            set;
        }

        bool HasUdpCollectionBufferTimeout
        {
            get;
            set;
        }

        UdpCollectionTriggerEnum UdpCollectionTrigger
        {
            get;
            set;
        }

        bool HasUdpCollectionTrigger
        {
            get;
            set;
        }
        #endregion
    }
}
