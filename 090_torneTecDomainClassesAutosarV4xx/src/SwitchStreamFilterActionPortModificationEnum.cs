namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchStreamFilterActionPortModificationEnum.
    /// </summary>
    public enum SwitchStreamFilterActionPortModificationEnum
    {
    }
}
