namespace torneTec.Hestia.Commons.Basic;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

/// <summary>
///     Enumeration extensions.
/// </summary>
public static class EnumDescriptionExtensions
{
    /// <summary>
    /// Writers add to Register. Readers only use the snapshot in descriptions, so GetDescription
    /// takes no lock.
    /// </summary>
    private static readonly ConcurrentDictionary<Enum, string> Register = new();
    private static IReadOnlyDictionary<Enum, string> descriptions;

    /// <summary>
    ///     Clears all registered descriptions.
    /// </summary>
    public static void Clear()
    {
        Register.Clear();
        descriptions = null;
    }

    /// <summary>
    ///     Registers an enum type. All values of the enum are registered and can be used with
    ///     <see cref="GetDescription" />.
    /// </summary>
    /// <param name="enumType">Enum type.</param>
    /// <returns>
    ///     <c>True</c> if at least one registry value has changed; otherwise <c>False</c>, e.g. when enum was already
    ///     registered.
    /// </returns>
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

        var changed = false;
        foreach (Enum value in values)
        {
            // TryAdd keeps existing entries. A value without a DescriptionAttribute is stored with
            // a null description, so it counts as registered and returns null.
            changed |= Register.TryAdd(value, GetDescriptionInternal(value));
        }

        if (changed)
        {
            // The snapshot is rebuilt only when something was added, and it replaces the field as
            // a whole. Readers see either the old map or the new one.
            lock (Register)
            {
                descriptions = new Dictionary<Enum, string>(Register);
            }
        }

        return changed;
    }

    /// <summary>
    ///     Returns a registered description of an enum instance.
    /// </summary>
    /// <returns>
    ///     Registered description.
    /// </returns>
    /// <exception cref="KeyNotFoundException">Enum wasn't registered.</exception>
    public static string GetDescription(this Enum source)
    {
        // The field is read once into a local so that a concurrent Clear cannot null it between
        // the check and the lookup.
        var thisDescriptions = descriptions;
        return thisDescriptions != null && thisDescriptions.TryGetValue(source, out var description)
            ? description
            : throw new KeyNotFoundException($@"Enum not registered: [{source:G}]");
    }

    private static string GetDescriptionInternal(Enum source)
    {
        // Values with no named field, such as combined flags or undefined numbers, find no field
        // and yield null.
        if (source.GetType().GetField(source.ToString())?.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false) is not System.ComponentModel.DescriptionAttribute[] { Length: > 0 } attributes)
        {
            return null;
        }

        return attributes[0].Description;
    }

    /// <summary>
    ///     Registers an enum type. All values of the enum are registered and can be used with
    ///     <see cref="GetDescription" />.
    /// </summary>
    /// <typeparam name="T">Enum type.</typeparam>
    /// <returns>
    ///     <c>True</c> if at least one registry value has changed; otherwise <c>False</c>, e.g. when enum was already
    ///     registered.
    /// </returns>
    public static bool RegisterType<T>() where T : Enum
    {
        return RegisterType(typeof(T));
    }
}
