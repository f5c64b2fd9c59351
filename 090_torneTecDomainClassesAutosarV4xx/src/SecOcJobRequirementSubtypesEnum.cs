namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecOcJobRequirementSubtypesEnum.
    /// </summary>
    public enum SecOcJobRequirementSubtypesEnum
    {
        SEC_OC_JOB_REQUIREMENT,
    }
}
