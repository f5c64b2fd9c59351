/*
 * Checks core helpers against the two ARXML sample files: byte-wise file comparison, pairing of
 * two ordered name lists by their difference, merging of sorted sequences, and path validation.
 * Each test stands alone and reads its input from the AutosarCompareData folder beside the test
 * assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using Xunit;

namespace Tests.Core015
{
    public class CoreTests
    {
        /// <summary>
        /// Resolved from the test assembly's base directory, so the sample ARXML files must be
        /// copied to the test output.
        /// </summary>
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData");

        [Fact]
        public void BinaryComparisonOfTwoFiles()
        {
            string left = Path.Combine(Data, "Left.arxml");
            // A 32-digit hex GUID ("N" format, no dashes) keeps the copy's name unique per run.
            string copy = Path.Combine(Path.GetTempPath(), "h10_copy_" + Guid.NewGuid().ToString("N") + ".arxml");
            File.Copy(left, copy);

            Assert.True(BinaryComparison.AreIdentical(left, copy));
            Assert.False(BinaryComparison.AreIdentical(left, Path.Combine(Data, "Right.arxml")));
            // Same length, one byte apart, found past the first buffer.
            byte[] bytes = File.ReadAllBytes(copy);
            // XOR with 1 flips the lowest bit of the third-to-last byte, so the length stays equal
            // and the only difference lies near the end; with bufferSize 16, several buffers are
            // read before it is found.
            bytes[bytes.Length - 3] ^= 1;
            File.WriteAllBytes(copy, bytes);
            Assert.False(BinaryComparison.AreIdentical(left, copy, bufferSize: 16));
        }

        /// <summary>
        /// Takes the SHORT-NAME of each APPLICATION-PRIMITIVE-DATA-TYPE in document order, matching
        /// local names only so the file's XML namespace needs no handling.
        /// </summary>
        private static string[] ElementNames(string file) =>
            XDocument.Load(Path.Combine(Data, file)).Descendants()
                .Where(e => e.Name.LocalName == "APPLICATION-PRIMITIVE-DATA-TYPE")
                .Select(e => e.Elements().First(c => c.Name.LocalName == "SHORT-NAME").Value).ToArray();

        [Fact]
        public void OrderedCollectionsArePairedByTheirDiff()
        {
            // Left: Speed, Torque; right: Speed, Voltage (Torque removed, Voltage added).
            var pairs = new OrderedComparedEnumerable<string>(ElementNames("Left.arxml"), ElementNames("Right.arxml")).ToList();

            // Three pairs: Speed matched at index 0 on both sides, Torque left only at left index
            // 1, Voltage right only at right index 1.
            Assert.Equal(3, pairs.Count);
            Assert.Equal(("Speed", 0, "Speed", 0), (pairs[0].Left, pairs[0].LeftIndex, pairs[0].Right, pairs[0].RightIndex));
            Assert.Contains(pairs, p => p.Sides == Sides.Left && p.Left == "Torque" && p.LeftIndex == 1);
            Assert.Contains(pairs, p => p.Sides == Sides.Right && p.Right == "Voltage" && p.RightIndex == 1);
        }

        [Fact]
        public void SortedSequencesAreMergedInOrder()
        {
            var merged = new MergedEnumerable<string>(new[] { "Speed", "Torque" }, new[] { "Angle", "Speed", "Voltage" }).ToList();

            // Trace: Angle sorts before Speed, so it comes first with Right; Speed is in both
            // inputs; Torque precedes Voltage.
            Assert.Equal(new[] { ("Angle", Sides.Right), ("Speed", Sides.Both), ("Torque", Sides.Left), ("Voltage", Sides.Right) }, merged);
        }

        [Fact]
        public void FileHelperRejectsPathsWithSeveralColons()
        {
            // The directory name "a:b:c" adds colons to the path, and ValidatePath must throw
            // ArgumentException for it.
            Assert.Throws<ArgumentException>(() => FileHelper.ValidatePath(Path.Combine(Path.GetTempPath(), "a:b:c", "file.arxml")));
        }
    }
}
