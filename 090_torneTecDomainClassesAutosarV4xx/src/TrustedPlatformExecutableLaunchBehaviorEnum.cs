namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TrustedPlatformExecutableLaunchBehaviorEnum.
    /// </summary>
    public enum TrustedPlatformExecutableLaunchBehaviorEnum
    {
    }
}
