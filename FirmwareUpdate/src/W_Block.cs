namespace FirmwareUpdate
{
    /// <summary>
    /// One 512-byte block of the image. CurrentNum counts from 1, Size is the number of blocks.
    /// Sent as CurrentNum (u16), Size (u16), then the 512 data bytes.
    /// </summary>
    internal class W_Block
    {
        public byte[] BlockDatas;
        public ushort CurrentNum;
        public ushort Size;
    }
}
