/*
 * Writes a small MDF 4.10 measurement into a temporary file for each test and checks what
 * MF4Access reads back from it. Mdf lays the given blocks out one after another behind the 64-byte
 * identification block. It first works out each block's offset by name, so links can point
 * forward, then writes each block's header, link addresses, data and zero padding.
 * WriteMeasurement uses Mdf to build one data group that holds a time master channel, a speed
 * channel with a linear conversion, and three records. The first test reads these through
 * ReadContent and ReadData; the second gives ReadContent a plain text file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using torneTec.Common.MF4AccessDotNet;
using torneTec.Common.MF4AccessDotNet.MF4Content;
using Xunit;
using Content = torneTec.Common.MF4AccessDotNet.MF4Content.MF4Content;
using ReadUnit = torneTec.Common.MF4AccessDotNet.MF4ReadUnit.MF4ReadUnit;

namespace Tests.MF4AccessTests
{
    /// <summary>087 over the stand-in of the native MF4 library, with a small MDF 4.10 file written here.</summary>
    public class MF4AccessTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own file name. Dispose
        /// removes the file, and File.Delete does not throw when a test never wrote it.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "h12_087_" + Guid.NewGuid().ToString("N") + ".mf4");

        public void Dispose() => File.Delete(file);

        /// <summary>Blocks laid out one after another; links name other blocks (null: no link).</summary>
        private static byte[] Mdf(params (string name, string id, string[] links, byte[] data)[] blocks)
        {
            // Maps each block name to its file offset; the first block lands at 64, right after
            // the identification block. A repeated name would keep only the last offset.
            var positions = new Dictionary<string, long>();
            long position = 64;
            foreach (var b in blocks)
            {
                positions[b.name] = position;
                position += Size(b.links, b.data);
            }
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            // The identification block is 24 ASCII characters in three fields of eight, four
            // reserved bytes, the version number 410 and 34 zero bytes. Together they make up the
            // 64 bytes assumed for the first offset.
            writer.Write(Encoding.ASCII.GetBytes("MDF     4.10    h12test "));
            writer.Write(new byte[4]);
            writer.Write((ushort)410);
            writer.Write(new byte[34]);
            foreach (var b in blocks)
            {
                // Each id must be four ASCII characters, because Size and the offsets count a
                // 4-byte id plus 4 reserved bytes.
                writer.Write(Encoding.ASCII.GetBytes(b.id));
                writer.Write(new byte[4]);
                // Block length and link count are written as 8-byte values, which completes the
                // 24-byte header that Size counts.
                writer.Write(Size(b.links, b.data));
                writer.Write((long)b.links.Length);
                foreach (string link in b.links)
                {
                    // A null link becomes address 0, while a name that has no block throws
                    // KeyNotFoundException from the dictionary.
                    writer.Write(link == null ? 0L : positions[link]);
                }
                writer.Write(b.data);
                // Pads the data to its 8-byte multiple. For Text("10ms"), which is 5 bytes, Size
                // is 24 + 0 + 8 = 32, so 3 zero bytes follow.
                writer.Write(new byte[Size(b.links, b.data) - 24 - 8 * b.links.Length - b.data.Length]);
            }
            return output.ToArray();
        }

        /// <summary>
        /// The size is a 24-byte header, 8 bytes per link, and the data rounded up to a multiple of
        /// 8: 13 data bytes give (13 + 7) / 8 * 8 = 16.
        /// </summary>
        private static long Size(string[] links, byte[] data) => 24 + 8 * links.Length + (data.Length + 7) / 8 * 8;

        private static byte[] Bytes(Action<BinaryWriter> write)
        {
            var output = new MemoryStream();
            write(new BinaryWriter(output));
            return output.ToArray();
        }

        /// <summary>
        /// Zero-terminated UTF-8, because the text blocks are read back as names, units and the
        /// raster name.
        /// </summary>
        private static byte[] Text(string text) => Encoding.UTF8.GetBytes(text + "\0");

        /// <summary>
        /// Channel data is the type, sync type, data type, a zero bit offset, the byte offset in
        /// the record and the bit count, followed by 60 zero bytes for the remaining fields.
        /// </summary>
        private static byte[] Channel(byte type, byte sync, byte dataType, uint byteOffset, uint bits) =>
            Bytes(w => { w.Write(type); w.Write(sync); w.Write(dataType); w.Write((byte)0); w.Write(byteOffset); w.Write(bits); w.Write(new byte[60]); });

        private void WriteMeasurement()
        {
            byte[] records = Bytes(w =>
            {
                // Each record is an 8-byte double time followed by a 2-byte unsigned speed, 10
                // bytes in all. This matches the 10 data bytes given in the channel group and the
                // speed channel's byte offset 8.
                foreach (var (time, speed) in new[] { (0.0, 100), (0.1, 120), (0.2, 140) })
                {
                    w.Write(time);
                    w.Write((ushort)speed);
                }
            });
            // The header links the data group and the file history, whose comment supplies the
            // tool id and vendor. The channel group records 3 cycles of 10 data bytes with 0
            // invalidation bytes and names its raster "10ms". Time (type 2, sync 1, 64-bit float)
            // is the master channel and links speed as its next channel. Speed is a 16-bit
            // unsigned integer at byte 8, with a linear conversion of offset 0.0 and factor 0.5.
            File.WriteAllBytes(file, Mdf(
                ("hd", "##HD", new[] { "dg", "fh", null, null, null, null }, Bytes(w => { w.Write(1234567890L); w.Write(new byte[24]); })),
                ("fh", "##FH", new[] { null, "fhmd" }, new byte[16]),
                ("fhmd", "##MD", new string[0], Text("<FHcomment><TX>written by the test</TX><tool_id>h12</tool_id><tool_vendor>test vendor</tool_vendor><tool_version>1.0</tool_version></FHcomment>")),
                ("dg", "##DG", new[] { null, "cg", "dt", null }, new byte[8]),
                ("cg", "##CG", new[] { null, "time", "rastername", null, null, null }, Bytes(w => { w.Write(0L); w.Write(3L); w.Write(new byte[8]); w.Write(10); w.Write(0); })),
                ("rastername", "##TX", new string[0], Text("10ms")),
                ("time", "##CN", new[] { "speed", null, "timename", null, null, null, "s", null }, Channel(2, 1, 4, 0, 64)),
                ("timename", "##TX", new string[0], Text("time")),
                ("s", "##TX", new string[0], Text("s")),
                ("speed", "##CN", new[] { null, null, "speedname", null, "cc", null, "kmh", null }, Channel(0, 0, 0, 8, 16)),
                ("speedname", "##TX", new string[0], Text("speed")),
                ("kmh", "##TX", new string[0], Text("km/h")),
                ("cc", "##CC", new string[4], Bytes(w => { w.Write((byte)1); w.Write((byte)0); w.Write((short)0); w.Write((short)0); w.Write((short)2); w.Write(0.0); w.Write(0.0); w.Write(0.0); w.Write(0.5); })),
                ("dt", "##DT", new string[0], records)));
        }

        [Fact]
        public void ReadsTheChannelsAndValuesOfAMeasurementFile()
        {
            WriteMeasurement();
            using (Content content = MF4Access.ReadContent(file))
            using (var readUnit = new ReadUnit())
            {
                Assert.Equal(new[] { "time", "speed" }, content.Signals.Select(s => s.Name));
                MF4Signal speed = content.Signals[1];
                Assert.Equal("km/h", speed.Unit);
                Assert.Equal(VarEnum.VT_UI2, speed.DataType);
                // The speed signal's ScalingIndex selects its entry in Scalings, which is the
                // linear conversion written with factor 0.5.
                Assert.Equal(0.5, ((MF4Scaling.Mf4ScalingUnionLinCoeffs)content.Scalings[(int)speed.ScalingIndex]).Factor);
                MF4Raster raster = Assert.Single(content.Rasters);
                // The cycle count gives three samples, and master channel id 0 is the time
                // channel, the first signal.
                Assert.Equal((3UL, 0UL, "10ms"), (raster.NumberOfSamples, raster.MasterChannelId, raster.Name));
                Assert.Equal(MF4SignalType.MasterChannel, content.Signals[0].SignalType);
                Assert.Equal("test vendor", content.ToolVendor);
                Assert.Equal("h12", Assert.Single(content.FileHistoryEntries).ToolId);
                // The start time written into the header data, in nanoseconds.
                Assert.Equal(1234567890UL, content.StartTimeNs);

                var units = readUnit.MF4AllocateReadDataUnits(2);
                units[0].Id = speed.ChannelId;
                // Start 1 skips the first record, so only 120 and 140 are read into a buffer of
                // three slots.
                units[0].Start = 1;
                ReadUnit.MF4AllocateData(units[0].Data, speed.DataType, 3);
                // The raster unit reads the master channel's time stamps as doubles.
                units[1].Id = raster.RasterId;
                ReadUnit.MF4AllocateData(units[1].Data, VarEnum.VT_R8, 3);
                readUnit.SignalDataUnits = new List<torneTec.Common.MF4AccessDotNet.MF4ReadUnit.MF4ReadDataUnit> { units[0] };
                readUnit.RasterDataUnits = new List<torneTec.Common.MF4AccessDotNet.MF4ReadUnit.MF4ReadDataUnit> { units[1] };
                MF4Access.ReadData(content, readUnit);

                // Two values were read, so the third slot keeps the 0 it was allocated with.
                Assert.Equal(2UL, units[0].Data.NumberOfValues);
                Assert.Equal(new ushort[] { 120, 140, 0 }, units[0].Data.Union.PusData);
                Assert.Equal(new[] { 0.0, 0.1, 0.2 }, units[1].Data.Union.PdData);
                // 28 is two speed values of 2 bytes plus three time stamps of 8 bytes: 2 × 2 + 3 ×
                // 8.
                Assert.Equal(28UL, readUnit.Size);
            }
        }

        [Fact]
        public void AFileThatIsNoMeasurementIsReported()
        {
            // A plain text file has no MDF identification, so ReadContent throws instead of
            // returning content.
            File.WriteAllText(file, "no measurement");
            MF4Exception exception = Assert.Throws<MF4Exception>(() => MF4Access.ReadContent(file));
            Assert.Equal(MF4ReturnCode.Error, exception.ReturnCode);
            Assert.StartsWith("The file is no MDF 4 file", exception.Message);
        }
    }
}
