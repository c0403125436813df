/*
 * Stand-in for the DSP device: placeholder for the firmware-update side of the USB link (replaced
 * by the firmware stand-in). Returns false, so every frame goes to the DSP part.
 */
namespace DspStub
{
    internal static class FirmwareDevice
    {
        internal static bool TryHandle(byte[] frame, out byte[] reply)
        {
            reply = null;
            return false;
        }
    }
}
