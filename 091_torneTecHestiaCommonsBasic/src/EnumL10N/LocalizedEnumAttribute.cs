namespace torneTec.Hestia.Commons.Basic.EnumL10N;

/// <summary>
/// Indicates an enum field and the reference to the associated resources for localization.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class LocalizedEnumAttribute : Attribute
{
    /// <summary>
    /// Indicates the resource type, especially the namespace and the resource file name.
    /// </summary>
    public Type? ResourceType { get; set; }

    /// <summary>
    /// Indicates the resource key to a corresponding localized value.
    /// </summary>
    public string? ResourceKey { get; set; }
}
