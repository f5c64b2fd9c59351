namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowContentEnum.
    /// </summary>
    public enum ShowContentEnum
    {
    }
}
