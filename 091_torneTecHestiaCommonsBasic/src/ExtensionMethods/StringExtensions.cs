using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Text;

using static System.String;

namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for the <see cref="string" /> type.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// UTF-8 without a byte order mark, shared by Compress and Decompress so the round trip reads
    /// back the same text.
    /// </summary>
    private static readonly Encoding CompressionEncoding = new UTF8Encoding(false);

    /// <summary>
    /// Indicates whether the specified string is <see langword="null" /> or an <see cref="Empty" /> string.
    /// </summary>
    /// <param name="source">The string to test.</param>
    /// <returns>
    /// <see langword="true" /> if the <paramref name="source" /> parameter is <see langword="null" />
    /// or an empty string (""); otherwise, <see langword="false" />.
    /// </returns>
    public static bool IsNullOrEmpty([NotNullWhen(false)] this string? source) => string.IsNullOrEmpty(source);

    /// <summary>
    /// Indicates whether the specified string is <see langword="null" />, an <see cref="Empty" />
    /// string, or consists only of white-space characters.
    /// </summary>
    /// <param name="source">The string to test.</param>
    /// <returns>
    /// <see langword="true" /> if the <paramref name="source" /> parameter is <see langword="null" />
    /// or an empty string (""), or if <paramref name="source" /> consists exclusively of white-space
    /// characters; otherwise, <see langword="false" />.
    /// </returns>
    public static bool IsNullOrWhiteSpace([NotNullWhen(false)] this string? source) => string.IsNullOrWhiteSpace(source);

    /// <summary>
    /// Truncates the specified <paramref name="source"/> to the specified <paramref name="length"/>.
    /// A <see langword="null"/> value for the <paramref name="source"/> is allowed.
    /// </summary>
    /// <param name="source">The source string value.</param>
    /// <param name="length">The length of the result string after truncation. Must not be negative.</param>
    public static string? Truncate(this string? source, int length)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(length);
        
        // A null source is returned unchanged, as is a string already within the limit, without
        // allocating a copy.
        if (source == null || source.Length <= length)
        {
            return source;
        }

        // Truncation counts UTF-16 code units, so it can split a surrogate pair.
        return source.Substring(0, length);
    }

    /// <summary>
    ///     Compresses the specified <see cref="string"/> with GZip to a byte array.
    /// </summary>
    /// <param name="source">The string to compress with GZip.</param>
    /// <returns>The GZip compression result of the <paramref name="source"/>.</returns>
    /// <exception cref="ArgumentNullException"><paramref name="source"/> is <see langword="null"/>.</exception>
    public static byte[] Compress(this string source)
    {
        ArgumentNullException.ThrowIfNull(source);

        using var uncompressedStream = new MemoryStream(CompressionEncoding.GetBytes(source));
        using var compressedStream = new MemoryStream();

        // The GZip stream must be disposed before ToArray, because disposal writes the final block
        // and trailer; reading earlier yields an incomplete stream.
        using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Compress))
        {
            uncompressedStream.CopyTo(gzipStream);
        }

        // ToArray still works after the gzip stream has closed the memory stream.
        return compressedStream.ToArray();
    }

    /// <summary>
    ///     Decompresses the specified GZip <paramref name="bytes"/> to a <see cref="string"/>.
    /// </summary>
    /// <param name="bytes">The GZip compressed bytes.</param>
    /// <returns>The decompressed string.</returns>
    /// <exception cref="ArgumentNullException"><paramref name="bytes"/> is <see langword="null"/>.</exception>
    public static string Decompress(this byte[] bytes)
    {
        ArgumentNullException.ThrowIfNull(bytes);

        using var compressedStream = new MemoryStream(bytes);
        using var uncompressedStream = new MemoryStream();

        using (var gzipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
        {
            gzipStream.CopyTo(uncompressedStream);
        }

        // Input that is not GZip data makes the GZip stream throw during the copy above.
        return CompressionEncoding.GetString(uncompressedStream.ToArray());
    }
}
