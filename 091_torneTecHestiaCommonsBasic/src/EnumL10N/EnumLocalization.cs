using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Diagnostics.CodeAnalysis;

using torneTec.Hestia.Commons.Basic.ExtensionMethods;

namespace torneTec.Hestia.Commons.Basic.EnumL10N;

/// <summary>
/// Provides the resource-based localization for enum values.
/// </summary>
public static class EnumLocalization
{
    /// <summary>
    /// Accumulates every registered value across calls; TryAdd keeps the first entry for a value,
    /// so re-registering a type adds nothing.
    /// </summary>
    private static readonly ConcurrentDictionary<Enum, EnumLocalizationInfo> Register = [];

    /// <summary>
    /// Readers use this frozen snapshot without locking; it is replaced whole after each
    /// registration that added values.
    /// </summary>
    private static IReadOnlyDictionary<Enum, EnumLocalizationInfo>? localization;

    /// <summary>
    /// Serializes building and publishing the snapshot.
    /// </summary>
    private static readonly object SnapshotLock = new();

    /// <summary>
    /// Registers a enum type with all values in the <see cref="EnumLocalization"/> registry.
    /// </summary>
    /// <typeparam name="T">The enum type to register.</typeparam>
    /// <returns><see langword="true"/>, if registration was successful; otherwise, <see langword="false"/>.</returns>
    /// <exception cref="ArgumentException"><typeparamref name="T"/> is empty or not an enum.</exception>
    public static bool RegisterType<T>()
        where T : Enum
        => RegisterType(typeof(T));

    /// <summary>
    /// Registers a enum type with all values in the <see cref="EnumLocalization"/> registry.
    /// </summary>
    /// <param name="enumType">The enum type to register.</param>
    /// <returns><see langword="true"/>, if registration was successful; otherwise, <see langword="false"/>.</returns>
    /// <exception cref="ArgumentException"><paramref name="enumType"/> is empty or not an enum.</exception>
    public static bool RegisterType(Type enumType)
    {
        ArgumentNullException.ThrowIfNull(enumType);

        if (!enumType.IsEnum)
        {
            throw new ArgumentException("Not an enum type.");
        }

        var values = enumType.GetEnumValues();
        if (values.Length == 0)
        {
            throw new ArgumentException("Empty enum.");
        }

        var registered = false;
        foreach (Enum enumValue in values)
        {
            // Non-short-circuit or-assignment keeps the loop going for every value; values without
            // a complete attribute are skipped. Enum values with the same number share one key, so
            // only the first field's attribute applies.
            registered |= TryGetLocalizationData(enumValue, out var resourceType, out var resourceKey)
                          && Register.TryAdd(enumValue, new EnumLocalizationInfo(resourceType, resourceKey));
        }

        if (registered)
        {
            // The snapshot copies the whole register; building and publishing under the lock makes
            // the last published copy include every value added before it.
            lock (SnapshotLock)
            {
                localization = Register.ToFrozenDictionary();
            }
        }

        // False is also returned when the type was already registered, since no new value was
        // added.
        return registered;
    }

    /// <summary>
    /// Gets the localized value of the given <paramref name="source"/> enum value.
    /// </summary>
    /// <param name="source">The source enum value.</param>
    /// <returns>The resource based localized value of the specified <paramref name="source"/>.</returns>
    /// <exception cref="KeyNotFoundException"><paramref name="source"/> is not registered.</exception>
    public static string GetLocalization(this Enum source)
    {
        // The field is read once so the check and lookup use the same snapshot.
        var current = localization;
        if (current != null && current.TryGetValue(source, out var value))
        {
            // The resource manager returns null when the key is missing; the result is passed on
            // despite the non-null return type.
            return value.Localization!;
        }

        throw new KeyNotFoundException($"Enum not registered: [{source:G}]");
    }

    private static bool TryGetLocalizationData(Enum source, [NotNullWhen(true)] out Type? resourceType, [NotNullWhen(true)] out string? resourceKey)
    {
        // GetField uses the value's name; a combined flags value or an undefined number has no
        // matching field, giving null and no registration.
        var atts = (LocalizedEnumAttribute[]?)source.GetType().GetField(source.ToString())?.GetCustomAttributes(typeof(LocalizedEnumAttribute), false);

        if (!atts.IsNullOrEmpty())
        {
            resourceType = atts[0].ResourceType;
            resourceKey = atts[0].ResourceKey;

            if (resourceType != null && resourceKey != null)
            {
                return true;
            }
        }

        resourceType = null;
        resourceKey = null;
        return false;
    }

    private sealed class EnumLocalizationInfo
    {
        private readonly string resourceKey;
        private readonly System.Resources.ResourceManager resourceManager;

        public EnumLocalizationInfo(Type resourceType, string resourceKey)
        {
            ArgumentNullException.ThrowIfNull(resourceType);

            // A ResourceManager is created per value; the text is looked up on every call using
            // the current UI culture, so a culture change takes effect without re-registering.
            this.resourceManager = new System.Resources.ResourceManager(resourceType);
            this.resourceKey = resourceKey ?? throw new ArgumentNullException(nameof(resourceKey));
        }

        public string? Localization => this.resourceManager.GetString(this.resourceKey, System.Globalization.CultureInfo.CurrentUICulture);
    }
}
