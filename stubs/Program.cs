/*
 * DspStub: a stand-in for the DSP device (product 143), for running and testing the PC client
 * without the hardware. It answers the client's frames over UDP and over a pseudo-terminal that
 * plays the USB link. Written from the protocol description; it does not use DevOpt.
 *
 *   mono DspStub.exe [--udp [IP:]PORT] [--pty [LINK]] [--addr N]
 *
 *   --udp   listen for the client's frames on IP:PORT (default 127.0.0.1:1030, the client's
 *           SendIp:SendPort); replies go back to the sender
 *   --pty   create a raw pseudo-terminal for the USB link and print its slave path (give that
 *           path to the client as SystemSet.UsbDevice); with LINK also make a symbolic link
 *   --addr  device address (default 1)
 * Without --udp and --pty both links are started with their defaults. Runs until killed.
 */
using System;
using System.Threading;

namespace DspStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            DspDevice dev = new DspDevice();
            string udp = null, pty = null;
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--udp": udp = next ?? "1030"; break;
                    case "--pty": pty = next ?? ""; break;
                    case "--addr": dev.DevAddr = byte.Parse(next); break;
                    default:
                        Console.Error.WriteLine("usage: DspStub.exe [--udp [IP:]PORT] [--pty [LINK]] [--addr N]");
                        return 2;
                }
                if (next != null) i++;
            }
            if (udp == null && pty == null) { udp = "1030"; pty = ""; }
            if (udp != null)
            {
                string ip = "127.0.0.1";
                int colon = udp.LastIndexOf(':');
                if (colon >= 0) { ip = udp.Substring(0, colon); udp = udp.Substring(colon + 1); }
                dev.StartUdp(ip, int.Parse(udp));
                Console.WriteLine("UDP " + ip + ":" + udp);
            }
            if (pty != null)
                Console.WriteLine("PTY " + dev.StartPty(pty) + (pty.Length > 0 ? " (link " + pty + ")" : ""));
            Console.WriteLine("product " + dev.ProductId + ", address " + dev.DevAddr);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
