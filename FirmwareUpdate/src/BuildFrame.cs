using System;

namespace FirmwareUpdate
{
    /// <summary>
    /// Builds the update frames in the device's frame layout:
    /// 0x55, proId (u16), command (u8), body length in 32-bit words (u32), body, checksum (u32).
    /// All values little-endian; the checksum makes word count + body words + checksum sum to 0.
    /// The reply has the same layout, its body starting with the status byte (index 8, 0 = OK).
    /// </summary>
    internal static class BuildFrame
    {
        public const byte AskCmd = 0x40;
        public const byte BlockCmd = 0x41;
        public const int BlockSize = 512;

        public static byte[] BuildAsk(W_Ask ask, ushort proId)
        {
            byte[] body = new byte[4];
            body[0] = ask.AskEnd;
            body[1] = ask.PresetErase;
            body[2] = (byte)ask.Size;
            body[3] = (byte)(ask.Size >> 8);
            return Package(proId, AskCmd, body);
        }

        /// <summary>
        /// The data is copied into the frame, so the caller may reuse the W_Block and its array.
        /// </summary>
        public static byte[] BuildBlock(W_Block block, ushort proId)
        {
            byte[] body = new byte[4 + BlockSize];
            body[0] = (byte)block.CurrentNum;
            body[1] = (byte)(block.CurrentNum >> 8);
            body[2] = (byte)block.Size;
            body[3] = (byte)(block.Size >> 8);
            Array.Copy(block.BlockDatas, 0, body, 4, Math.Min(BlockSize, block.BlockDatas.Length));
            return Package(proId, BlockCmd, body);
        }

        /// <summary>
        /// body must be a whole number of 32-bit words.
        /// </summary>
        public static byte[] Package(ushort proId, byte cmd, byte[] body)
        {
            uint words = (uint)(body.Length / 4);
            byte[] frame = new byte[12 + body.Length];
            frame[0] = 0x55;
            frame[1] = (byte)proId;
            frame[2] = (byte)(proId >> 8);
            frame[3] = cmd;
            Array.Copy(BitConverter.GetBytes(words), 0, frame, 4, 4);
            Array.Copy(body, 0, frame, 8, body.Length);
            Array.Copy(BitConverter.GetBytes(CheckSum(frame, 8, words)), 0, frame, 8 + body.Length, 4);
            return frame;
        }

        /// <summary>
        /// Two's complement of the word count plus every body word (u32, little-endian).
        /// </summary>
        public static uint CheckSum(byte[] frame, int offset, uint words)
        {
            uint sum = words;
            for (int i = 0; i < words; i++)
                sum += BitConverter.ToUInt32(frame, offset + i * 4);
            return ~sum + 1;
        }
    }
}
