/*
 * Decides whether two files or two seekable streams hold exactly the same bytes. The path overload
 * opens both files read-only, letting other readers share them, and hands them to the stream
 * overload. That overload rejects differing lengths first and then compares fixed-size chunks from
 * the start.
 */
using System.Diagnostics.CodeAnalysis;
namespace torneTec.AutosarCompare.Core;

[SuppressMessage("Style", "IDE0054:Use compound assignment", Justification = "use what is easier to read in this case")]
public static class BinaryComparison
{
    public static bool AreIdentical(string file1, string file2, int bufferSize = 4096)
    {
        using (System.IO.FileStream stream1 = new System.IO.FileStream(file1, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
        {
            using (System.IO.FileStream stream2 = new System.IO.FileStream(file2, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                return AreIdentical(stream1, stream2, bufferSize);
            }
        }
    }

    /// <summary>
    /// Disposing the readers below also disposes stream1 and stream2, and Length and Seek need
    /// seekable streams.
    /// </summary>
    public static bool AreIdentical(System.IO.Stream stream1, System.IO.Stream stream2, int bufferSize = 4096)
    {
        if (stream1.Length != stream2.Length)
        {
            return false;
        }

        byte[] buffer1 = new byte[bufferSize];
        byte[] buffer2 = new byte[bufferSize];

        using (System.IO.BinaryReader reader1 = new System.IO.BinaryReader(stream1))
        {
            using (System.IO.BinaryReader reader2 = new System.IO.BinaryReader(stream2))
            {
                // Rewinding makes the comparison cover the whole content, whatever position the
                // caller left the streams at.
                reader1.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                reader2.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

                // With 10000-byte streams and bufferSize 4096, passes start at 0, 4096 and 8192,
                // and the last read returns 1808 bytes.
                for (long pos = 0; pos < stream1.Length; pos += bufferSize)
                {
                    int length1 = reader1.Read(buffer1, 0, bufferSize);
                    int length2 = reader2.Read(buffer2, 0, bufferSize);

                    if (length2 != length1)
                    {
                        return false;
                    }

                    for (int i = 0; i < length2; i++)
                    {
                        if (buffer1[i] != buffer2[i])
                        {
                            return false;
                        }
                    }
                }
            }
        }

        return true;
    }
}
