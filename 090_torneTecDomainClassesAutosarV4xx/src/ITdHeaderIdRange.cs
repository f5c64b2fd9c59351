namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Specifies the first and last header-id of a CAN-TP datagram for a selected range. E.g.
    /// if the range is 010-100 then the min header-id is 10 and the max header-id 100.
    /// </summary>
    public interface ITdHeaderIdRange : Foundation.IAutosarObject {

        /// <summary>
        /// Gets or sets the value of the MaxHeaderId. 
        /// </summary>
        string MaxHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the value of the MinHeaderId. 
        /// </summary>
        string MinHeaderId { get; set; }

    }
}
