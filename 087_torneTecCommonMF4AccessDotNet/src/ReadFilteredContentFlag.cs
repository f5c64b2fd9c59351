/*
 * Bit flags that combine with bitwise OR; MF4IgnoreEVBlocks occupies bit 0.
 */
namespace torneTec.Common.MF4AccessDotNet
{
    using System;

    [Flags]
    public enum ReadFilteredContentFlag
    {
        MF4IgnoreEVBlocks   = 0x00000001
    }
}
