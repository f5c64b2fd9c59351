namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// SCHEDULE_VARIANT_1
    /// SCHEDULE_VARIANT_2
    /// SCHEDULE_VARIANT_3
    /// SCHEDULE_VARIANT_4
    /// SCHEDULE_VARIANT_5
    /// SCHEDULE_VARIANT_6
    /// SCHEDULE_VARIANT_7
    /// </summary>
    public enum FlexrayNmScheduleVariant
    {
        /// <summary>
        /// The integer value is one less than the variant number, for example SCHEDULE_VARIANT_1 is
        /// 0 and SCHEDULE_VARIANT_7 is 6; do not cast the number straight to a variant number.
        /// </summary>
        SCHEDULE_VARIANT_1,
        SCHEDULE_VARIANT_2,
        SCHEDULE_VARIANT_3,
        SCHEDULE_VARIANT_4,
        SCHEDULE_VARIANT_5,
        SCHEDULE_VARIANT_6,
        SCHEDULE_VARIANT_7,
    }
}
