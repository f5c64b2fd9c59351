using System;
using System.Buffers;
using System.IO;
using System.IO.Compression;
using System.Windows.Media.Imaging;
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <c>IUserSettings</c> interface.
	/// </summary>
    internal static class UserSettingsMethods
	{
        /// <summary>
        /// Gzips the whole stream and encodes it as Base64 without line breaks. A null or empty
        /// stream gives an empty string.
        /// </summary>
        internal static string ToBase64String(this MemoryStream stream)
		{
			if (stream == null || stream.Length <= 0)
			{
				return string.Empty;
			}

			using (var compressedStream = new MemoryStream())
			{
				// leaveOpen keeps compressedStream usable after the GZipStream is disposed.
				// Disposal must happen before ToArray so the gzip footer is written.
				using (var compression = new GZipStream(compressedStream, CompressionMode.Compress, leaveOpen: true))
				{
				    // Rewinds first so the result covers all content, whatever the current
				    // Position was. The position is left at the end.
				    stream.Seek(0, SeekOrigin.Begin);
				    stream.CopyTo(compression);
				}

				var base64String = Convert.ToBase64String(compressedStream.ToArray(), Base64FormattingOptions.None);
				return base64String;
			}
		}

        /// <summary>
        /// Inverse of ToBase64String. The target is always cleared first, and null or empty data
        /// leaves it empty. Invalid Base64 throws FormatException, and invalid gzip data throws
        /// InvalidDataException.
        /// </summary>
        internal static void FromBase64String(this MemoryStream stream, string? data)
		{
			Guard.NotNull(stream, nameof(stream));

			stream.SetLength(0);
			if (!string.IsNullOrEmpty(data))
			{
				using (var compressedStream = new MemoryStream(Convert.FromBase64String(data!)))
				{
					using (var decompression = new GZipStream(compressedStream, CompressionMode.Decompress, leaveOpen: true))
					{
						// Position ends after the written data, so rewind before reading.
						decompression.CopyTo(stream);
					}
				}
			}
		}

		/// <summary>
		/// Reads a bool value.
		/// </summary>
		/// <param name="settings">The settings.</param>
        /// <param name="name">The setting name.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <remarks>Bool value is written as int.</remarks>
        internal static bool ReadBool(this IUserSettings settings, string name, bool defaultValue)
		{
			// Any nonzero stored int reads as true.
			return settings.ReadInt(name, defaultValue ? 1 : 0) != 0;
		}

		/// <summary>
		/// Gets the bool value; returns <c>null</c> if the setting does not exist.
		/// </summary>
		/// <param name="settings">The settings.</param>
		/// <param name="name">The setting name.</param>
        /// <remarks>Bool value is written as int.</remarks>
        internal static bool? ReadBool(this IUserSettings settings, string name)
		{
			var data = settings.ReadInt(name);
			return data.HasValue ? data.Value != 0 : null;
		}

		/// <summary>
		/// Writes a bool value.
		/// </summary>
		/// <param name="settings">The settings.</param>
		/// <param name="name">The setting name.</param>
        /// <param name="value">The value.</param>
        /// <remarks>Bool value is written as int.</remarks>
        internal static void WriteBool(this IUserSettings settings, string name, bool value)
		{
			settings.WriteInt(name, value ? 1 : 0);
		}

        internal static BitmapSource? ReadIcon(this IUserSettings settings, string name)
        {
            var str = settings.ReadString(name, null);
            return BitmapMethods.ConvertFromString(str);
        }

        internal static void WriteIcon(this IUserSettings settings, string name, BitmapSource? icon)
        {
            var str = icon is not null ? BitmapMethods.ConvertToString(icon) : null;
            // A null icon, or one that converts to null, is stored as an empty string rather than
            // removed.
            str ??= string.Empty;
            settings.WriteString(name, str);
        }

        internal static void WriteStream(this IUserSettings settings, string name, MemoryStream stream)
        {
            // Uses the same encoding that FromBase64String reads back.
            settings.WriteString(name, stream.ToBase64String());
        }
    }
}
