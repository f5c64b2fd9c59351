namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceCategoryEnum.
    /// </summary>
    public enum ShowResourceCategoryEnum
    {
    }
}
