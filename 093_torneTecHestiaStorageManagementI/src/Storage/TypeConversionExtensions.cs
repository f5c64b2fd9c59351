/*
 * Turns string-backed storage entries into typed values and back. Readers come in pairs: a generic
 * wrapper calls a Type-based method, which looks up the entry, checks whether it is a value or a
 * collection entry, and converts it with TypeConversionHelper. The outcome is reported as a
 * StorageRetrievalResult instead of an exception. One set of readers works through an
 * IReadOnlyStorage and the other on an already-fetched section dictionary, with the same steps.
 * Writers format each value with ConvertToString and pass the strings to CreateOrUpdateEntry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.Hestia.Commons.Basic;

namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

public static class TypeConversionExtensions
{
    /// <summary>
    /// On every failure the Type overload returns the type's default, which is a boxed zero-like
    /// instance for non-nullable value types, so the cast to T unboxes without error; for int a
    /// missing key gives 0 with NotFound.
    /// </summary>
    public static StorageRetrievalResult TryGetValue<T>(this IReadOnlyStorage storage, string section,
        string key,
        [NotNullWhen(true)] out T? value)
    {
        var result = storage.TryGetValue(section, key, typeof(T), out var objectValue);
        value = (T?)objectValue;
        return result;
    }

    public static StorageRetrievalResult TryGetValue(this IReadOnlyStorage storage, string section,
        string key, Type type,
        [NotNullWhen(true)] out object? value)
    {
        ArgumentNullException.ThrowIfNull(storage);
        ArgumentNullException.ThrowIfNull(type);

        // The checks run in a fixed order, missing entry first, then wrong entry kind, then
        // conversion, so each result code names the first problem found.
        if (!storage.TryGetEntry(section, key, out var entry))
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.NotFound;
        }

        if (entry is not IValueEntry valueEntry)
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.InvalidEntryType;
        }

        if (!TypeConversionHelper.TryConvert(valueEntry.Value, type, out var objectValue))
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.InvalidFormat;
        }

        value = objectValue;
        return StorageRetrievalResult.Ok;
    }

    public static StorageRetrievalResult TryGetValues<T>(this IReadOnlyStorage storage, string section,
        string key, 
        [NotNullWhen(true)] out IReadOnlyList<T>? values)
    {
        // objectList is null on every failure, so values stays null; on success the boxed items
        // are cast to T into a new list.
        var result = storage.TryGetValues(section, key, typeof(T), out var objectList);
        values = objectList?.Cast<T>().ToList();
        return result;
    }

    public static StorageRetrievalResult TryGetValues(this IReadOnlyStorage storage, string section,
        string key, Type type,
        [NotNullWhen(true)] out IReadOnlyList<object>? values)
    {
        ArgumentNullException.ThrowIfNull(storage);
        ArgumentNullException.ThrowIfNull(type);

        if (!storage.TryGetEntry(section, key, out var entry))
        {
            // Unlike the single-value reader, failures here report null rather than a type
            // default.
            values = null;
            return StorageRetrievalResult.NotFound;
        }

        if (entry is not ICollectionEntry collectionEntry)
        {
            values = null;
            return StorageRetrievalResult.InvalidEntryType;
        }

        // Conversion is all-or-nothing: if the second of three items fails, the first is discarded
        // and InvalidFormat is returned; an empty collection gives Ok with an empty list.
        var result = new List<object>();

        foreach (var s in collectionEntry.Collection)
        {
            if (!TypeConversionHelper.TryConvert(s, type, out var value))
            {
                values = null;
                return StorageRetrievalResult.InvalidFormat;
            }

            result.Add(value);
        }

        values = result;
        return StorageRetrievalResult.Ok;
    }

    /// <summary>
    /// Same steps as the storage-based reader, but it needs no section name because the caller has
    /// already fetched the section's entries.
    /// </summary>
    public static StorageRetrievalResult TryGetValue<T>(
        this IReadOnlyDictionary<string, IEntry> section,
        string key,
        [NotNullWhen(true)] out T? value)
    {
        var result = section.TryGetValue(key, typeof(T), out var objectValue);
        value = (T?)objectValue;
        return result;
    }

    public static StorageRetrievalResult TryGetValue(
        this IReadOnlyDictionary<string, IEntry> section,
        string key, Type type,
        [NotNullWhen(true)] out object? value)
    {
        ArgumentNullException.ThrowIfNull(section);
        ArgumentNullException.ThrowIfNull(type);

        // This resolves to the dictionary's own TryGetValue instance method, not to the extension
        // methods in this class.
        if (!section.TryGetValue(key, out var entry))
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.NotFound;
        }

        if (entry is not IValueEntry valueEntry)
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.InvalidEntryType;
        }

        if (!TypeConversionHelper.TryConvert(valueEntry.Value, type, out var objectValue))
        {
            value = type.GetDefaultValue();
            return StorageRetrievalResult.InvalidFormat;
        }

        value = objectValue;
        return StorageRetrievalResult.Ok;
    }

    public static StorageRetrievalResult TryGetValues<T>(
        this IReadOnlyDictionary<string, IEntry> section,
        string key,
        [NotNullWhen(true)] out IReadOnlyList<T>? values)
    {
        var result = section.TryGetValues(key, typeof(T), out var objectList);
        values = objectList?.Cast<T>().ToList();
        return result;
    }

    public static StorageRetrievalResult TryGetValues(
        this IReadOnlyDictionary<string, IEntry> section,
        string key, Type type,
        [NotNullWhen(true)] out IReadOnlyList<object>? values)
    {
        ArgumentNullException.ThrowIfNull(section);
        ArgumentNullException.ThrowIfNull(type);

        if (!section.TryGetValue(key, out var entry))
        {
            values = null;
            return StorageRetrievalResult.NotFound;
        }

        if (entry is not ICollectionEntry collectionEntry)
        {
            values = null;
            return StorageRetrievalResult.InvalidEntryType;
        }

        var result = new List<object>();

        foreach (var s in collectionEntry.Collection)
        {
            if (!TypeConversionHelper.TryConvert(s, type, out var value))
            {
                values = null;
                return StorageRetrievalResult.InvalidFormat;
            }

            result.Add(value);
        }

        values = result;
        return StorageRetrievalResult.Ok;
    }

    public static void SetValue<T>(this IStorage storage, string section, string key, T value)
    {
        // typeof(T) is passed instead of the value's runtime type, so the declared type decides
        // whether the enum branch in ConvertToString is taken.
        storage.SetValue(section, key, value, typeof(T));
    }

    public static void SetValue(this IStorage storage, string section, string key, object? value, Type type)
    {
        ArgumentNullException.ThrowIfNull(storage);
        ArgumentNullException.ThrowIfNull(type);

        storage.CreateOrUpdateEntry(section, key, ConvertToString(value, type));
    }

    public static void SetValues<T>(this IStorage storage, string section, string key, IEnumerable<T> values)
    {
        // Each element is boxed through Cast<object> so the non-generic overload can format it
        // against the element type T.
        storage.SetValues(section, key, values.Cast<object>(), typeof(T));
    }

    public static void SetValues(this IStorage storage, string section, string key, IEnumerable<object> values,
        Type type)
    {
        ArgumentNullException.ThrowIfNull(storage);

        // ToList enumerates the source sequence once, here, and the storage receives the finished
        // list of strings.
        storage.CreateOrUpdateEntry(section, key, values.Select(x => ConvertToString(x, type)).ToList());
    }

    private static string? ConvertToString(object? value, Type type)
    {
        // For an enum value, GetName returns the member name; when it returns null, the value's
        // own ToString result is stored instead.
        if (value != null && type.IsEnum)
        {
            return Enum.GetName(type, value) ?? value.ToString();
        }

        switch (value)
        {
            // DateTime uses the round-trip "O" format, TimeSpan the current culture's "G" format,
            // byte arrays Base64, and Guid the hyphenated "D" form; any other value uses ToString,
            // and null stays null.
            case DateTime dateTimeValue: return dateTimeValue.ToString("O");
            case DirectoryInfo directoryInfoValue: return directoryInfoValue.FullName;
            case FileInfo fileInfoValue: return fileInfoValue.FullName;
            case TimeSpan timeSpan: return timeSpan.ToString("G", CultureInfo.CurrentCulture);
            case Guid guidValue: return guidValue.ToString("D");
            case byte[] byteArray: return Convert.ToBase64String(byteArray);
            case Version version: return version.ToString();
            default: return value?.ToString();
        }
    }

    /// <summary>
    /// Reference types and Nullable&lt;T&gt; give null; any other value type gives a boxed default
    /// instance, such as 0 for int, which keeps the generic readers' unboxing valid.
    /// </summary>
    private static object? GetDefaultValue(this Type type)
    {
        if (!type.IsValueType || Nullable.GetUnderlyingType(type) != null)
        {
            return null;
        }

        return Activator.CreateInstance(type);
    }
}
