namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwCalibrationAccessEnum.
    /// </summary>
    public enum SwCalibrationAccessEnum
    {
    }
}
