/*
 * Buffer lays out a root offset, a vtable at 4, a table at 16 and length-prefixed byte vectors
 * padded to four bytes. The test reads two such buffers back through Packet and Message.
 */
using System;
using System.IO;
using com.teldevel.cps.rt;
using Xunit;

namespace Tests.PacketMessageTests
{
    /// <summary>084: packets and messages read from a buffer (root offset, vtable, table, byte vectors; little endian).</summary>
    public class PacketMessageTests
    {
        /// <summary>Root offset, the vtable at 4 (its field offsets), the table at 16 (its fields), then the vectors.</summary>
        private static IWireReader Buffer(short[] fieldOffsets, uint[] tableValues, params byte[][] vectors)
        {
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            // The table sits at 16, so the vtable (4 + 2 per field) fits at most four field
            // offsets.
            writer.Write(16);
            writer.Write((short)(4 + 2 * fieldOffsets.Length));
            writer.Write((short)(4 + 4 * tableValues.Length));
            Array.ForEach(fieldOffsets, writer.Write);
            output.Position = 16;
            // Distance from the table at 16 back to the vtable at 4.
            writer.Write(12);
            // The first vector goes after the table: 20 + 4 per value, e.g. 32 for three values.
            int vector = 20 + 4 * tableValues.Length;
            for (int i = 0, v = 0; i < tableValues.Length; i++)
            {
                // A value of uint.MaxValue marks the place of the next vector's offset.
                if (tableValues[i] != uint.MaxValue)
                {
                    writer.Write(tableValues[i]);
                    continue;
                }
                int at = (int)output.Position;
                // Offsets count from their own slot. For the packet, the slot at 24 points to 32,
                // so 8 is written; the second slot at 28 points to 40, so 12.
                writer.Write(vector - at);
                output.Position = vector;
                writer.Write(vectors[v].Length);
                writer.Write(vectors[v]);
                // Rounds up to four: the three bytes ending at 39 give 40.
                vector = (int)(output.Position + 3) / 4 * 4;
                v++;
                output.Position = at + 4;
            }
            // Trims the buffer to the aligned end of the last vector (44 for the packet).
            output.SetLength(vector);
            return new IWireReader(output.ToArray());
        }

        [Fact]
        public void PacketAndMessage_ReadTheirCountsAndBodies()
        {
            Packet packet = Packet.FromCursor(Buffer(new short[] { 4, 8, 12 }, new uint[] { 7, uint.MaxValue, uint.MaxValue }, new byte[] { 1, 2, 3 }, new byte[] { 9, 8 }));
            Assert.Equal(3, packet.ItemCount());
            Assert.Equal(2, packet.ExtraCount());
            PacketBody body = packet.CreateBody();
            Assert.Equal(7u, body.Version());
            Assert.Equal(new byte[] { 1, 2, 3 }, body.Head());
            Assert.Equal(new byte[] { 9, 8 }, body.Tail());
            Assert.Equal(new byte[] { 9, 8 }, packet.ReadTail());

            Message message = Message.FromCursor(Buffer(new short[] { 4, 8, 12, 16 }, new uint[] { 5, 6, uint.MaxValue, 9 }, new byte[] { 0xA, 0xB }));
            Assert.Equal(2, message.ItemCount());
            MessageHeader header = message.CreateHeader();
            Assert.Equal(5u, header.Kind());
            Assert.Equal(6u, header.Size());
            Assert.Equal(new byte[] { 0xA, 0xB }, header.Items());
            Assert.Equal(9u, header.Length());
        }
    }
}
