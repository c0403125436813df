/*
 * Stand-in for the device's firmware-update side (its boot loader), not the real device. It takes
 * the frames of FirmwareUpdate on the USB link, in the device's frame layout:
 *   55 | proId (u16 LE) | command | N (u32 LE, words) | N*4 body | checksum u32 LE
 * command 0x40 = request (body: AskEnd, PresetErase, Size u16; AskEnd 0xAA start, 0x55 end),
 * command 0x41 = block (body: CurrentNum u16, Size u16 = number of blocks, 512 data bytes).
 * Each is answered with the same header and a one-word body whose first byte is the status
 * (0 = OK, 1 = refused). Blocks must come in order from 1 after a start request; a repeated start
 * request (the device came back during a transfer) keeps the blocks already received. The end
 * request completes the image when every block has arrived.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FirmwareUpdate.Tests")]

namespace DspStub
{
    internal static class FirmwareDevice
    {
        private const byte AskCmd = 0x40, BlockCmd = 0x41;
        private const byte Ok = 0, Refused = 1;

        private static readonly object _lock = new object();
        private static bool _started;
        private static int _next = 1, _blocks;
        private static MemoryStream _data = new MemoryStream();

        /// <summary>The image of the last completed update: every block as received, padding included.</summary>
        internal static byte[] Image { get; private set; }
        /// <summary>The product id the last completed update was sent for.</summary>
        internal static ushort ProductId { get; private set; }

        /// <summary>Power cycle: a transfer in progress is forgotten; the stored image stays.</summary>
        internal static void Reset()
        {
            lock (_lock)
            {
                _started = false;
                _next = 1;
                _blocks = 0;
                _data = new MemoryStream();
            }
        }

        /// <summary>Handles a firmware-update frame; returns false for any other frame.</summary>
        internal static bool TryHandle(byte[] frame, out byte[] reply)
        {
            reply = null;
            if (frame == null || frame.Length < 12 || frame[0] != 0x55)
                return false;
            uint words = BitConverter.ToUInt32(frame, 4);
            byte status;
            lock (_lock)
            {
                if (frame[3] == AskCmd && words == 1 && frame.Length == 16)
                    status = Ask(frame);
                else if (frame[3] == BlockCmd && words == 129 && frame.Length == 528)
                    status = Block(frame);
                else
                    return false;
            }
            reply = new byte[16];
            Array.Copy(frame, reply, 4);
            reply[4] = 1;
            reply[8] = status;
            uint sum = 1u + status;
            Array.Copy(BitConverter.GetBytes(~sum + 1), 0, reply, 12, 4);
            return true;
        }

        private static byte Ask(byte[] frame)
        {
            if (frame[8] == 0xAA)
            {
                _started = true;
                return Ok;
            }
            if (frame[8] == 0x55 && _started && _blocks > 0 && _next == _blocks + 1)
            {
                Image = _data.ToArray();
                ProductId = BitConverter.ToUInt16(frame, 1);
                Reset();
                return Ok;
            }
            return Refused;
        }

        private static byte Block(byte[] frame)
        {
            int num = BitConverter.ToUInt16(frame, 8);
            int size = BitConverter.ToUInt16(frame, 10);
            if (!_started || num < 1 || num > size || (num != 1 && (num != _next || size != _blocks)))
                return Refused;
            if (num == 1)
            {
                // Block 1 starts the image anew.
                _data = new MemoryStream();
                _blocks = size;
            }
            _data.Write(frame, 12, 512);
            _next = num + 1;
            return Ok;
        }
    }
}
