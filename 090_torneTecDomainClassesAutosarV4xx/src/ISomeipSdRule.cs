namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is used to configure the rules to control the SD messaging when auto
    /// configuration is active in a ECU config:
    /// 
    /// The rule describe which behavior is on the client side when some/ip SD conditions
    /// matching. The typical conditions are SD message entry type, service/eventgroup ID and
    /// version number. The behavior can be a normal SD timing configuration reference in
    /// client or server side or a action command e.g. ignore.
    /// 
    /// See also usage notes for different usage scenarios of normal/proxy usage specification
    /// of specific service instances and sd rule shortcut.
    /// Usage Scenario:
    /// 	ECUC La Client:
    /// 		rule of client side SD behavior indipent from service instance
    /// 		rule of client NOT accepting event group with eventgroup id or with major
    /// version = 2
    /// </summary>
    public partial interface ISomeipSdRule : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// message entry type as condition 
        /// </summary>
        string EntryType
        {
            // Kept as free text. The entry type of an SD message is matched against it.
            get;
            set;
        }

        /// <summary>
        /// The id of the service eventgroup as condition for the rule matching.
        /// Range: 0 ... 65535. Default value: 65535.
        /// </summary>
        string EventGroupId
        {
            // Valid values are 0 to 65535. The default of 65535 is the largest value in that
            // range.
            get;
            set;
        }

        /// <summary>
        /// Eventgroup major version as condition for rule matching.
        /// Range: 0 ... 255.
        /// </summary>
        string MaxMajorVersion
        {
            // This is paired with MinMajorVersion as the upper bound. Keep Min at or below Max so
            // that the rule can match.
            get;
            set;
        }

        /// <summary>
        /// max. service minor version as condition for the rule matching.
        /// Range: 0 ... 4294967295
        /// </summary>
        string MaxMinorVersion
        {
            // Valid values are 0 to 4294967295, the full unsigned 32-bit range. This value should
            // not be less than MinMinorVersion.
            get;
            set;
        }

        /// <summary>
        /// min. service major version as condition for the rule matching.
        /// Range: 0 ... 255
        /// </summary>
        string MinMajorVersion
        {
            // This is the lower bound of the major version range, from 0 to 255. For example, Min
            // 2 with Max 2 matches only major version 2.
            get;
            set;
        }

        /// <summary>
        /// min. service minor version as condition for rule matching.
        /// Range: 0 ... 4294967295
        /// </summary>
        string MinMinorVersion
        {
            // This is the lower bound of the minor version range, from 0 to 4294967295.
            get;
            set;
        }

        /// <summary>
        /// The id of the service instance as condition for the rule matching.
        /// Range: 0 ... 65535. Default value: 65535.
        /// </summary>
        string ServiceInstanceId
        {
            // Valid values are 0 to 65535, and the default is 65535.
            get;
            set;
        }

        /// <summary>
        /// the service interface id as condition for rule matching.
        /// Range: 0 ... 65535
        /// </summary>
        string ServiceInterfaceId
        {
            // This is matched against the service interface ID, with a range of 0 to 65535.
            get;
            set;
        }
    }
}
