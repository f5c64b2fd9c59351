/*
 * Parses a string into a value of a runtime-chosen type, reporting success as a bool and the value
 * through an out object. Enums, Uri, FileInfo, DirectoryInfo, TimeSpan, Guid, byte arrays and
 * Version and IPAddress are matched by explicit type checks first. Other types dispatch on their
 * TypeCode to the matching TryParse. A null source counts as success, with a null result, for Uri,
 * FileInfo, DirectoryInfo, byte[] and string. Types reaching the default case throw
 * NotSupportedException rather than returning false.
 */
namespace torneTec.Hestia.Commons.Basic;

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Security;

/// <summary>
///     Type conversion helper.
/// </summary>
public static class TypeConversionHelper
{
    /// <summary>
    ///     Converts the specified string representation or URI to its <see cref="System.Uri" /> class.
    /// </summary>
    /// <param name="source">A string that identifies a resource. The string must include the scheme, and the scheme must be supported by this instance.</param>
    /// <param name="type">Result type definition.</param>
    /// <param name="converted">The resulting object of conversion if successful.</param>
    /// <returns><c>True</c> when conversion was successful; otherwise <c>False</c>.</returns>
    [SuppressMessage("Style", "IDE0046:Convert to conditional expression")]
    [SuppressMessage("Minor Code Smell", "S3358:Ternary operators should not be nested", Justification = "Intended code. It's a cascade return.")]
    [SuppressMessage("Major Code Smell", "S6608:Prefer indexing instead of \"Enumerable\" methods on types implementing \"IList\"", Justification = "Performance.")]
    [SuppressMessage("Major Code Smell", "S1067:Expressions should not be too complex")]
    public static bool TryConvert(string source, Type type, out object converted)
    {
        ArgumentNullException.ThrowIfNull(type);

        // Failed branches leave this null, except Version and IPAddress, which set a fallback
        // value.
        converted = null;
        // Must run before the TypeCode switch: an enum's TypeCode is that of its underlying
        // integer, so it would otherwise be parsed as a plain number.
        if (type.IsEnum)
        {
            // Accepts member names and numeric strings, case-sensitively by default; a numeric
            // string such as "7" succeeds even if no member has that value.
            if (Enum.TryParse(type, source, out var parsed))
            {
                converted = parsed;
                return true;
            }

            converted = null;
            return false;
        }

        // The Uri constructor needs an absolute URI; a relative string such as "a/b" throws
        // UriFormatException and yields false.
        if (type == typeof(Uri))
        {
            try
            {
                // null will return null.
                converted = source == null ? null : new Uri(source);
            }
            catch (Exception e) when (e is ArgumentNullException or UriFormatException)
            {
                return false;
            }

            return true;
        }
        else if (type == typeof(FileInfo))
        {
            try
            {
                // Constructing a FileInfo does not touch the disk, so the file need not exist;
                // only malformed input, such as an empty string, fails.
                converted = source == null ? null : new FileInfo(source);
            }
            catch (Exception e) when (e is ArgumentException or SecurityException or UnauthorizedAccessException or PathTooLongException or NotSupportedException)
            {
                return false;
            }

            return true;
        }
        else if (type == typeof(DirectoryInfo))
        {
            try
            {
                converted = source == null ? null : new DirectoryInfo(source);
            }
            catch (Exception e) when (e is ArgumentException or SecurityException or UnauthorizedAccessException or PathTooLongException or NotSupportedException)
            {
                return false;
            }

            return true;
        }
        else if (type == typeof(TimeSpan))
        {
            if (TimeSpan.TryParse(source, out var parsed))
            {
                converted = parsed;
                return true;
            }

            return false;
        }
        else if (type == typeof(Guid))
        {
            if (Guid.TryParse(source, out var parsed))
            {
                converted = parsed;
                return true;
            }

            return false;
        }
        else if (type == typeof(byte[]))
        {
            try
            {
                // Expects Base64 text, for example "AQID" gives the bytes 1, 2, 3; invalid length
                // or characters throw FormatException and yield false.
                converted = source == null ? null : Convert.FromBase64String(source);
            }
            catch (Exception e) when (e is ArgumentNullException or FormatException)
            {
                return false;
            }

            return true;
        }
        else if (type == typeof(Version))
        {
            // Needs two to four numeric components: "1.2" succeeds, while "1" fails.
            if (Version.TryParse(source, out var parsed))
            {
                converted = parsed;
                return true;
            }

            // On failure the out value is 0.0 instead of null, unlike most other branches.
            converted = new Version();
            return false;
        }
        else if (type == typeof(IPAddress))
        {
            if (IPAddress.TryParse(source, out var parsed))
            {
                converted = parsed;
                return true;
            }

            converted = IPAddress.None;
            return false;
        }
        else
        {
            // Reference types outside the cases above, and nullable value types such as int?,
            // report TypeCode.Object and fall to the default case.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    if (bool.TryParse(source, out var boolean))
                    {
                        converted = boolean;
                        return true;
                    }

                    // Each break leads to the final return false, with converted still null.
                    break;

                case TypeCode.Byte:
                    if (byte.TryParse(source, out var number))
                    {
                        converted = number;
                        return true;
                    }

                    break;

                case TypeCode.Char:
                    // Only a string of exactly one character succeeds; null, "" and "ab" all fail.
                    if (source is { Length: 1 })
                    {
                        converted = source[0];
                        return true;
                    }

                    break;

                case TypeCode.DateTime:
                    // Parses with the current culture, so the same text can yield different values
                    // or fail on machines with different regional settings.
                    if (DateTime.TryParse(source, out var dateTime))
                    {
                        converted = dateTime;
                        return true;
                    }

                    break;

                case TypeCode.Decimal:
                    if (decimal.TryParse(source, out var number2))
                    {
                        converted = number2;
                        return true;
                    }

                    break;

                case TypeCode.Double:
                    // Floating-point and decimal parsing use the current culture's separators, so
                    // "1.5" may parse differently where ',' is the decimal separator.
                    if (double.TryParse(source, out var number3))
                    {
                        converted = number3;
                        return true;
                    }

                    break;

                case TypeCode.Int16:
                    if (short.TryParse(source, out var number4))
                    {
                        converted = number4;
                        return true;
                    }

                    break;

                case TypeCode.Int32:
                    // Integer parses reject out-of-range input without throwing; for example,
                    // "2147483648" fails for Int32.
                    if (int.TryParse(source, out var number5))
                    {
                        converted = number5;
                        return true;
                    }

                    break;

                case TypeCode.Int64:
                    if (long.TryParse(source, out var number6))
                    {
                        converted = number6;
                        return true;
                    }

                    break;

                case TypeCode.SByte:
                    if (sbyte.TryParse(source, out var number7))
                    {
                        converted = number7;
                        return true;
                    }

                    break;

                case TypeCode.Single:
                    if (float.TryParse(source, out var number8))
                    {
                        converted = number8;
                        return true;
                    }

                    break;

                case TypeCode.String:
                    // Returns the source as is, including null, and always succeeds.
                    converted = source;
                    return true;

                case TypeCode.UInt16:
                    if (ushort.TryParse(source, out var number9))
                    {
                        converted = number9;
                        return true;
                    }

                    break;

                case TypeCode.UInt32:
                    if (uint.TryParse(source, out var number10))
                    {
                        converted = number10;
                        return true;
                    }

                    break;

                case TypeCode.UInt64:
                    if (ulong.TryParse(source, out var number11))
                    {
                        converted = number11;
                        return true;
                    }

                    break;

                // Throws instead of returning false, so an unsupported target type stays distinct
                // from unparsable input.
                case TypeCode.Empty:
                default:
                    // Let runtime throw exception and trace if the type is not implementing the above cases.
                    throw new NotSupportedException($"Type [{type}] is not supported.");
            }
        }

        // Could not fulfill convert request.
        return false;
    }
}
