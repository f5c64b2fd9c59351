namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcToSwcOperationArgumentsDirectionEnum.
    /// </summary>
    public enum SwcToSwcOperationArgumentsDirectionEnum
    {
    }
}
