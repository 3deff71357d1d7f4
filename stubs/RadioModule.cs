// Stand-in for the VALTAREX radio module (a device, not rebuilt): a base module on a pseudo-terminal
// linked as COM<n> in the current folder, holding remote modules it reaches over the air. It keeps
// each module's settings and answers the program's text commands and API frames from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace RadioStub
{
    /// <summary>
    /// One module's settings, pins and last signal strength, and the commands it carries out.
    /// </summary>
    public class Module
    {
        public Dictionary<string, int> Settings = new Dictionary<string, int>();
        public int[] Analog = { 512, 512, 512, 512, 512, 512, 512, 512 };    // 0..1023 per pin
        public int Levels;              // digital line levels, bit n for pin Dn
        public int LastRssi;            // signal strength of the last packet received, in -dBm
        Dictionary<string, int> startSettings;

        public Module(int ch, int my, int dl, int ap, params int[] pins)
        {
            Settings["CH"] = ch;
            Settings["MY"] = my;
            Settings["DL"] = dl;
            Settings["BD"] = 3;
            Settings["AP"] = ap;
            for (int n = 0; n < 8; n++)
                Settings["D" + n] = pins[n];
            Settings["SP"] = 0;
            Settings["SM"] = 0;
        }

        /// <summary>Keeps the settings as they are now, for ATRE to put back.</summary>
        public void Power()
        {
            startSettings = new Dictionary<string, int>(Settings);
        }

        /// <summary>
        /// Carries out one AT command, with its parameter bytes or none for a query. Returns the
        /// status (0 OK, 2 invalid command) and the value bytes of a query.
        /// </summary>
        public byte Execute(string cmd, byte[] param, out byte[] value)
        {
            value = new byte[0];
            if (cmd == "WR")
                return 0;
            if (cmd == "RE")
            {
                Settings = new Dictionary<string, int>(startSettings);
                return 0;
            }
            if (cmd == "DB")
            {
                value = new byte[] { (byte)LastRssi };
                return 0;
            }
            if (cmd == "IS")
            {
                value = Samples();
                return 0;
            }
            int number = 0;
            foreach (byte b in param)
                number = (number << 8) | b;
            if (cmd == "IO" && param.Length > 0)
            {
                Levels = number;
                return 0;
            }
            if (!Settings.ContainsKey(cmd))
                return 2;
            if (param.Length == 0)
            {
                int width = (cmd == "MY" || cmd == "DL" || cmd == "SP") ? 2 : 1;
                value = new byte[width];
                for (int i = 0; i < width; i++)
                    value[i] = (byte)(Settings[cmd] >> (8 * (width - 1 - i)));
                return 0;
            }
            Settings[cmd] = number;
            // An output pin set to 5 is driven high, and set to 4 low.
            if (cmd[0] == 'D' && char.IsDigit(cmd[1]) && (number == 4 || number == 5))
            {
                int bit = 1 << (cmd[1] - '0');
                Levels = number == 5 ? Levels | bit : Levels & ~bit;
            }
            return 0;
        }

        /// <summary>
        /// One I/O sample: count 1, channel mask (bit n a digital pin Dn, bit 9 + n an ADC pin),
        /// digital bits, then one big-endian value per ADC pin in pin order.
        /// </summary>
        byte[] Samples()
        {
            int mask = 0;
            List<byte> adc = new List<byte>();
            for (int n = 0; n < 8; n++)
            {
                int mode = Settings["D" + n];
                if (mode == 2)
                {
                    mask |= 1 << (9 + n);
                    adc.Add((byte)(Analog[n] >> 8));
                    adc.Add((byte)Analog[n]);
                }
                else if (mode >= 3 && mode <= 5)
                    mask |= 1 << n;
            }
            int digital = Levels & mask & 0xFF;
            List<byte> sample = new List<byte> { 1, (byte)(mask >> 8), (byte)mask, (byte)(digital >> 8), (byte)digital };
            sample.AddRange(adc);
            return sample.ToArray();
        }
    }

    /// <summary>
    /// The base module on the serial line: text command mode after "+++", and API frames while AP
    /// is 1, at the line speed its BD setting names.
    /// </summary>
    public class RadioModule : Module
    {
        public static readonly int[] BaudRates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        static readonly uint[] SpeedCodes = { 9, 11, 12, 13, 14, 15, 4097, 4098 };     // termios B1200..B115200

        public Dictionary<int, Module> Remotes = new Dictionary<int, Module>();
        public int Rssi = 60;                   // the link's signal strength, in -dBm
        public string PortName;
        public string Unanswered;               // a text command whose reply is lost, such as "ATMY"
        public string Device;

        int master = -1, slave = -1;
        int activeBd;
        bool running, commandMode;
        DateTime lastByte, lastCommand;
        StringBuilder text = new StringBuilder();
        List<byte> frame;
        Thread thread;

        /// <summary>A configured VALTAREX base: AP 1, MY 1000, pins DO, DI, ADC; one remote at 1.</summary>
        public RadioModule(int com)
            : base(0x0C, 0x1000, 0x1001, 1, 4, 3, 2, 0, 2, 4, 4, 4)
        {
            PortName = "COM" + com;
            AddRemote(1);
        }

        public Module AddRemote(int address)
        {
            Module remote = new Module(0x0C, 0x1000 | address, 0x1000, 0, 2, 4, 4, 3, 2, 4, 4, 4);
            remote.Power();
            Remotes[address] = remote;
            return remote;
        }

        public void Start()
        {
            Power();
            activeBd = Settings["BD"];
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("No pseudo-terminal");
            Device = Marshal.PtrToStringAnsi(ptsname(master));
            // Holding the other side open keeps the line up while the program closes its port.
            slave = open(Device, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            File.Delete(PortName);
            if (symlink(Device, PortName) != 0)
                throw new IOException("Cannot link " + PortName);
            running = true;
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            running = false;
            if (thread != null)
                thread.Join();
            File.Delete(PortName);
            close(slave);
            close(master);
        }

        void Run()
        {
            byte[] buffer = new byte[256];
            PollFd[] fds = { new PollFd { fd = master, events = 1 } };
            while (running)
            {
                if (poll(fds, 1, 20) > 0)
                {
                    int count = (int)read(master, buffer, (IntPtr)buffer.Length);
                    // At another line speed a real module sees no characters it can read.
                    if (count > 0 && LineSpeedMatches())
                        for (int i = 0; i < count; i++)
                            Receive(buffer[i]);
                }
                DateTime now = DateTime.Now;
                // "+++" then a guard time with nothing after it enters command mode.
                if (text.ToString() == "+++" && (now - lastByte).TotalMilliseconds >= 200)
                {
                    text.Length = 0;
                    commandMode = true;
                    lastCommand = now;
                    Send("OK\r");
                }
                if (commandMode && (now - lastCommand).TotalSeconds >= 10)
                    LeaveCommandMode();
            }
        }

        bool LineSpeedMatches()
        {
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            return activeBd < SpeedCodes.Length && cfgetospeed(termios) == SpeedCodes[activeBd];
        }

        void Receive(byte b)
        {
            lastByte = DateTime.Now;
            if (frame != null)
            {
                frame.Add(b);
                if (frame.Count >= 3 && frame.Count == ((frame[1] << 8) | frame[2]) + 4)
                {
                    List<byte> complete = frame;
                    frame = null;
                    Frame(complete);
                }
                return;
            }
            if (!commandMode && Settings["AP"] == 1 && b == 0x7E && text.Length == 0)
            {
                frame = new List<byte> { b };
                return;
            }
            text.Append((char)b);
            if (commandMode && b == '\r')
            {
                string line = text.ToString(0, text.Length - 1);
                text.Length = 0;
                lastCommand = lastByte;
                Command(line);
            }
            else if (!commandMode && !"+++".StartsWith(text.ToString()))
                text.Length = 0;
        }

        void LeaveCommandMode()
        {
            commandMode = false;
            activeBd = Settings["BD"];
        }

        /// <summary>A text command: "AT" then the command, and a hex parameter for a setting.</summary>
        void Command(string line)
        {
            if (line == Unanswered)
                return;
            if (line == "ATCN")
            {
                Send("OK\r");
                LeaveCommandMode();
                return;
            }
            byte[] param = new byte[0];
            int number;
            if (line.Length < 4 || !line.StartsWith("AT"))
            {
                Send("ERROR\r");
                return;
            }
            if (line.Length > 4)
            {
                if (!int.TryParse(line.Substring(4), System.Globalization.NumberStyles.HexNumber, null, out number))
                {
                    Send("ERROR\r");
                    return;
                }
                param = new byte[] { (byte)(number >> 24), (byte)(number >> 16), (byte)(number >> 8), (byte)number };
            }
            byte[] value;
            if (Execute(line.Substring(2, 2), param, out value) != 0)
            {
                Send("ERROR\r");
                return;
            }
            if (value.Length == 0)
            {
                Send("OK\r");
                return;
            }
            string hex = "";
            foreach (byte b in value)
                hex += b.ToString("X2");
            hex = hex.TrimStart('0');
            Send((hex == "" ? "0" : hex) + "\r");
        }

        /// <summary>
        /// An API frame: 0x08 local AT command, answered by 0x88 (or an 0x83 sample for IS); 0x17
        /// remote AT command to 16-bit address [13..14], answered by 0x97 from that remote, or
        /// with status 4 when no remote has that address.
        /// </summary>
        void Frame(List<byte> received)
        {
            byte[] data = received.GetRange(3, received.Count - 4).ToArray();
            byte sum = 0;
            foreach (byte b in data)
                sum += b;
            if ((byte)(sum + received[received.Count - 1]) != 0xFF || data.Length < 4)
                return;
            byte[] value;
            List<byte> reply = new List<byte>();
            if (data[0] == 0x08)
            {
                string cmd = "" + (char)data[2] + (char)data[3];
                byte status = Execute(cmd, Sub(data, 4), out value);
                if (cmd == "IS")
                    reply.AddRange(new byte[] { 0x83, (byte)(Settings["MY"] >> 8), (byte)Settings["MY"], (byte)LastRssi, 0 });
                else
                    reply.AddRange(new byte[] { 0x88, data[1], data[2], data[3], status });
                reply.AddRange(value);
            }
            else if (data[0] == 0x17 && data.Length >= 15)
            {
                int address = (data[10] << 8) | data[11];
                Module remote = null;
                foreach (Module m in Remotes.Values)
                    if (m.Settings["MY"] == address)
                        remote = m;
                reply.AddRange(new byte[] { 0x97, data[1], 0, 0, 0, 0, 0, 0, 0, 0, data[10], data[11], data[13], data[14] });
                if (remote == null)
                    reply.Add(4);
                else
                {
                    // The remote hears the command, and the base hears the remote's answer.
                    remote.LastRssi = Rssi;
                    LastRssi = Rssi;
                    reply.Add(remote.Execute("" + (char)data[13] + (char)data[14], Sub(data, 15), out value));
                    reply.AddRange(value);
                }
            }
            else
                return;
            byte checksum = 0xFF;
            foreach (byte b in reply)
                checksum -= b;
            reply.InsertRange(0, new byte[] { 0x7E, (byte)(reply.Count >> 8), (byte)reply.Count });
            reply.Add(checksum);
            Send(reply.ToArray());
        }

        static byte[] Sub(byte[] data, int start)
        {
            byte[] rest = new byte[data.Length - start];
            Array.Copy(data, start, rest, 0, rest.Length);
            return rest;
        }

        void Send(string reply)
        {
            Send(Encoding.ASCII.GetBytes(reply));
        }

        public void Send(byte[] reply)
        {
            write(master, reply, (IntPtr)reply.Length);
        }

        /// <summary>
        /// Options: --com N (3), --baud RATE (9600), --rssi DBM (60), --remotes A,B (1),
        /// --analog V0,V1,.. (512 each). Runs until standard input ends or a line is entered.
        /// </summary>
        public static void Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                options[args[i]] = args[i + 1];
            string option;
            RadioModule module = new RadioModule(options.TryGetValue("--com", out option) ? int.Parse(option) : 3);
            if (options.TryGetValue("--baud", out option))
                module.Settings["BD"] = Array.IndexOf(BaudRates, int.Parse(option));
            if (options.TryGetValue("--rssi", out option))
                module.Rssi = int.Parse(option);
            if (options.TryGetValue("--remotes", out option))
            {
                module.Remotes.Clear();
                foreach (string address in option.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    module.AddRemote(int.Parse(address));
            }
            if (options.TryGetValue("--analog", out option))
            {
                string[] values = option.Split(',');
                List<Module> modules = new List<Module>(module.Remotes.Values);
                modules.Add(module);
                foreach (Module m in modules)
                    for (int n = 0; n < values.Length && n < 8; n++)
                        m.Analog[n] = int.Parse(values[n]);
            }
            module.Start();
            Console.WriteLine("VALTAREX module stand-in on " + module.PortName + " (" + module.Device + ")");
            Console.ReadLine();
            module.Stop();
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern uint cfgetospeed(byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string link);
    }
}
