using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
/// Provides extension method for XML serialization and deserialization.
/// </summary>
public static class XmlSerializationExtensions
{
	/// <summary>
	/// Serializes the specified <paramref name="source"/> to a string representation.
	/// </summary>
	/// <typeparam name="T">The type of the object to serialize.</typeparam>
	/// <param name="source">The source object.</param>
    /// <param name="encoding">The delivered encoding.</param>
	/// <returns>A string representation of the source object.</returns>
	/// <exception cref="ArgumentNullException">The specified <paramref name="source" /> is <see langword="null"/>
	///     and/or the <paramref name="encoding"/> is <see langword="null"/>.</exception>
	/// <exception cref="InvalidOperationException">An error occurs during serialization.</exception>
	public static string XmlSerialize<T>(this T source, Encoding encoding)
	{
        ArgumentNullException.ThrowIfNull(source);

        ArgumentNullException.ThrowIfNull(encoding);

        using StringWriterWithEncoding sw = new(encoding);
		// XmlSerializer requires T to be public with a parameterless constructor; serializing uses
		// the static type T, not the runtime type.
		XmlSerializer serializer = new(typeof(T));
		serializer.Serialize(sw, source);
		// The encoding only sets the declaration written in the XML header; the text itself is a
		// .NET string.
		return sw.ToString();
	}

	/// <summary>
	/// Deserializes the specified xml <paramref name="source"/> to the object of given type.
	/// </summary>
	/// <typeparam name="T">The target object type.</typeparam>
	/// <param name="source">The xml data to be deserialized.</param>
	/// <param name="encoding">The delivered encoding.</param>
	/// <returns>Newly created object deserialized from the given xml.</returns>
	/// <exception cref="ArgumentNullException">The specified <paramref name="source" /> is <see langword="null" />
	///     and/or the <paramref name="encoding"/> is <see langword="null"/>.</exception>
	/// <exception cref="InvalidOperationException">An error occurs during deserialization.</exception>
	public static T XmlDeserialize<T>(this string source, Encoding encoding)
	{
        ArgumentNullException.ThrowIfNull(source);

        ArgumentNullException.ThrowIfNull(encoding);

        // Bytes are produced with the given encoding, so it should match any encoding declared
        // inside the XML.
        using var ms = new MemoryStream(encoding.GetBytes(source));
		XmlSerializer serializer = new(typeof(T));
		using var reader = XmlReader.Create(ms);
		return (T)serializer.Deserialize(reader)!;
	}

    /// <summary>
    /// StringWriter reports UTF-16 by default, which the serializer writes into the XML
    /// declaration; overriding it changes that declaration.
    /// </summary>
    private sealed class StringWriterWithEncoding(Encoding encoding) : StringWriter
	{
		public override Encoding Encoding { get; } = encoding;
	}
}
