// Stand-in for the ПРИРОВИА-ДЗ relay on a serial line (we have no device here).
// A console program: it opens a serial port (e.g. one end of a `socat` pty pair), reads each Modbus RTU
// request frame and answers it with the program's own virtual device (Virtual/VDevices/VPRIROVIA_DZ) over
// the memory image file named on the command line. A frame with another address, a bad CRC or a broadcast
// gets no answer, as on a real RS-485 line.
//   mono serial-device.exe <port> <memory image> [address=1] [baud=9600]
// Mono 6.8's SerialPort can't open a pseudo-terminal: its DTR/RTS call (set_signal, TIOCMGET) fails there
// with ENOTTY, so under Mono that call is made a no-op before the port opens.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using MONITOR_PRIROVIA_DZ.IO;
using MONITOR_PRIROVIA_DZ.Virtual.VDevices;

namespace SerialDevice
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: serial-device <port> <memory image> [address=1] [baud=9600]");
                return 2;
            }
            byte address = args.Length > 2 ? byte.Parse(args[2]) : (byte)1;
            int baud = args.Length > 3 ? int.Parse(args[3]) : 9600;
            VPRIROVIA_DZ device = new VPRIROVIA_DZ(args[1]) { Address = address };
            SlaveModBusRTU channel = (SlaveModBusRTU)device.Channel;
            if (Type.GetType("Mono.Runtime") != null)
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "getpid");
            SerialPort port = new SerialPort(args[0], baud, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("serial-device: " + args[0] + ", address " + address + ", image " + args[1]);
            List<byte> frame = new List<byte>();
            while (true)
            {
                port.ReadTimeout = SerialPort.InfiniteTimeout;
                frame.Clear();
                frame.Add((byte)port.ReadByte());
                port.ReadTimeout = 20;
                try
                {
                    while (frame.Count < 256 && frame.Count != FrameLength(frame))
                        frame.Add((byte)port.ReadByte());
                }
                catch (TimeoutException) { }
                byte[] answer = channel.Answer(frame.ToArray());
                if (answer != null) port.Write(answer, 0, answer.Length);
            }
        }

        [DllImport("__Internal")]
        static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        /// <summary>
        /// Length of a request frame by its function code, once the bytes that give it are in; 0 - not known yet
        /// </summary>
        static int FrameLength(List<byte> f)
        {
            if (f.Count < 2) return 0;
            switch (f[1])
            {
                case 0x01: case 0x02: case 0x03: case 0x04: case 0x05: case 0x06:
                case 0x44: case 0x78:
                    return 8;
                case 0x11:
                    return 4;
                case 0x0F: case 0x10: case 0x47:
                    return f.Count > 6 ? f[6] + 9 : 0;
                case 0x14: case 0x15:
                    return f.Count > 2 ? f[2] + 5 : 0;
                case 0x66:
                    return f.Count > 5 ? f[5] + 8 : 0;
            }
            return 0;
        }
    }
}
