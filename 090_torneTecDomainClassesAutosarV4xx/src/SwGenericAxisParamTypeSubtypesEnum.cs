namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwGenericAxisParamTypeSubtypesEnum.
    /// </summary>
    public enum SwGenericAxisParamTypeSubtypesEnum
    {
        SW_GENERIC_AXIS_PARAM_TYPE,
    }
}
