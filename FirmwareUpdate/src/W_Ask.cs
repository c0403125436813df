namespace FirmwareUpdate
{
    /// <summary>
    /// Start or end request of a firmware update: AskEnd 0xaa starts, 0x55 ends. Size is a byte
    /// count or a block count depending on which request it is (see UpdateFrm). Sent as one
    /// 32-bit word: AskEnd, PresetErase, Size (u16, little-endian).
    /// </summary>
    internal class W_Ask
    {
        public byte AskEnd;
        public byte PresetErase;
        public ushort Size;
    }
}
