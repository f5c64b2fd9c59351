using System;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using Xunit;

namespace Tests.Core015
{
    public class CoreTests
    {
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData");

        [Fact]
        public void BinaryComparisonOfTwoFiles()
        {
            string left = Path.Combine(Data, "Left.arxml");
            string copy = Path.Combine(Path.GetTempPath(), "h10_copy_" + Guid.NewGuid().ToString("N") + ".arxml");
            File.Copy(left, copy);

            Assert.True(BinaryComparison.AreIdentical(left, copy));
            Assert.False(BinaryComparison.AreIdentical(left, Path.Combine(Data, "Right.arxml")));
            // Same length, one byte apart, found past the first buffer.
            byte[] bytes = File.ReadAllBytes(copy);
            bytes[bytes.Length - 3] ^= 1;
            File.WriteAllBytes(copy, bytes);
            Assert.False(BinaryComparison.AreIdentical(left, copy, bufferSize: 16));
        }

        [Fact]
        public void FileHelperRejectsPathsWithSeveralColons()
        {
            Assert.Throws<ArgumentException>(() => FileHelper.ValidatePath(Path.Combine(Path.GetTempPath(), "a:b:c", "file.arxml")));
        }
    }
}
