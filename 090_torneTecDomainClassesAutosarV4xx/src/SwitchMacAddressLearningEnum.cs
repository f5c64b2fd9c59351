namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchMacAddressLearningEnum.
    /// </summary>
    public enum SwitchMacAddressLearningEnum
    {
    }
}
