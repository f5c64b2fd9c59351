using System;
using System.IO;
using System.Linq;
using System.Text;

// Part of the update engine, missing from the sources; written from its callers: the CRC-32 of
// firmware archives, counted over their entries as they are extracted or over an extracted folder.
namespace CRCCalculation
{
    internal static class CRC32Utils
    {
        private static readonly uint[] Table = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++)
            {
                c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
            }
            return c;
        }).ToArray();

        /// <summary>Continues the CRC-32 crc over count bytes of buffer from offset (start with 0).</summary>
        public static uint CountCrc(byte[] buffer, int offset, int count, uint crc)
        {
            uint c = crc ^ 0xFFFFFFFFu;
            for (int i = offset; i < offset + count; i++)
            {
                c = Table[(c ^ buffer[i]) & 0xFF] ^ (c >> 8);
            }
            return c ^ 0xFFFFFFFFu;
        }

        /// <summary>The position of the first occurrence of pattern in buffer from start, or -1.</summary>
        public static int patternMatch(byte[] buffer, int start, string pattern)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(pattern);
            for (int i = Math.Max(start, 0); i <= buffer.Length - bytes.Length; i++)
            {
                int j = 0;
                while (j < bytes.Length && buffer[i + j] == bytes[j])
                {
                    j++;
                }
                if (j == bytes.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>The CRC-32 over the files of the folder and its subfolders, in the order of their paths.</summary>
        public static uint dirCRC32Calc(string directory)
        {
            uint crc = 0;
            foreach (string file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                byte[] content = File.ReadAllBytes(file);
                crc = CountCrc(content, 0, content.Length, crc);
            }
            return crc;
        }
    }
}
