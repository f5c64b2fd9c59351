namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TraceSwitchEnum.
    /// </summary>
    public enum TraceSwitchEnum
    {
    }
}
