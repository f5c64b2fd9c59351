/*
 * SOME/IP deployment settings for one service method, split into request and response sides. Burst
 * size, maximum segment length, segment reception timeout and separation time each appear once per
 * side. A single string method ID and an enum transport protocol complete the settings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipMethodDeployment : IServiceMethodDeployment, IServiceInterfaceDeployment_MethodDeployment
    {
        #region Properties

        /// <summary>
        /// Burst sizes and segment lengths are strings on each side, so this interface does not
        /// range check them.
        /// </summary>
        string BurstSizeRequest
        {
            get;
            set;
        }

        string BurstSizeResponse
        {
            get;
            set;
        }

        string MaximumSegmentLengthRequest
        {
            get;
            set;
        }

        string MaximumSegmentLengthResponse
        {
            get;
            set;
        }

        string MethodId
        {
            get;
            set;
        }

        /// <summary>
        /// Each double timing value has its own Has flag, giving four independent value-and-flag
        /// pairs across the request and response sides.
        /// </summary>
        double SegmentReceptionTimeoutTimeRequest
        {
            get;
            set;
        }

        bool HasSegmentReceptionTimeoutTimeRequest
        {
            get;
            set;
        }

        double SegmentReceptionTimeoutTimeResponse
        {
            get;
            set;
        }

        bool HasSegmentReceptionTimeoutTimeResponse
        {
            get;
            set;
        }

        double SeparationTimeRequest
        {
            get;
            set;
        }

        bool HasSeparationTimeRequest
        {
            get;
            set;
        }

        double SeparationTimeResponse
        {
            get;
            set;
        }

        bool HasSeparationTimeResponse
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the timing values, TransportProtocol has no request or response split, and it
        /// carries its own Has flag.
        /// </summary>
        TransportLayerProtocolEnum TransportProtocol
        {
            get;
            set;
        }

        bool HasTransportProtocol
        {
            get;
            set;
        }
        #endregion
    }
}
