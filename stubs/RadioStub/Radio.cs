// Stand-in for the digital repeater at the far end of TR200's serial line; it is not the radio,
// only what the program needs of it. It opens a pseudo-terminal, links the terminal's other end
// at the path it is given (for example /dev/ttyUSB0, which Mono's port list shows), and answers
// each "$body*XX" frame from the values it holds, so what a setting sends is what the next query
// returns. Start: mono RadioStub.exe [path]; a line "code=value" on its input changes a value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace RadioStub
{
    public class Radio
    {
        /// <summary>
        /// Settings and readings by code. A 0xx code answers in field 4, a 4xx or 5xx code in
        /// field 2.
        /// </summary>
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        /// <summary>
        /// Channel "01".."99" and the ten fields after "T712,001,NN," in the order the program
        /// writes them: mode, RX Hz, TX Hz, power, 0, RX code, bandwidth, TX code, RX and TX codes.
        /// </summary>
        public readonly Dictionary<string, string> Channels = new Dictionary<string, string>();

        /// <summary>
        /// A radio switched off: the line stays open, nothing is answered.
        /// </summary>
        public volatile bool Off;

        readonly string path;
        int master = -1, slave = -1;
        Thread thread;
        volatile bool running;

        public Radio(string path)
        {
            this.path = path;
            string[] start =
            {
                "019=V2.7.0", "020=TR2000001", "022=H1.2", "030=01", "035=01", "041=1000", "042=1200",
                "043=1200", "053=100", "077=01", "078=03", "079=02", "080=02", "081=01", "087=100",
                "088=01", "089=00", "091=60", "092=60", "093=00", "098=04", "100=(--Normal--)",
                "402=2", "403=45", "404=45", "407=150", "421=128", "423=100", "430=01", "431=T1.0.3",
                "432=TX0000017", "434=TH1.1", "435=01", "441=00", "502=66", "504=120", "505=0",
                "507=1", "508=1", "509=45", "530=01", "531=R1.0.4", "532=RX0000023", "534=RH1.1",
                "535=01", "536=0"
            };
            foreach (string s in start)
            {
                Set(s);
            }
            Channels["01"] = "01,435125000,445125000,3,0,014,0001,0014,0000,0000";
            Channels["02"] = "03,436000000,446000000,2,0,002,0001,0002,0000,0000";
            Channels["03"] = "02,437006250,447006250,1,0,003,0000,0003,0101,0101";
            Channels["04"] = "01,405000000,405000000,0,0,000,0000,0000,0000,0000";
        }

        /// <summary>
        /// Takes "code=value", as the command line's input gives it.
        /// </summary>
        public void Set(string line)
        {
            int eq = line.IndexOf('=');
            if (eq > 0)
            {
                lock (this)
                {
                    Values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        public void Start()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                throw new IOException("no pseudo-terminal");
            }
            string pts = Marshal.PtrToStringAnsi(ptsname(master));
            // The radio's end keeps the terminal open and raw, so the program's end never sees an
            // echo and the radio's end never reads an error while the program is disconnected.
            slave = open(pts, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            if (File.Exists(path) && (File.GetAttributes(path) & FileAttributes.ReparsePoint) == 0)
            {
                throw new IOException(path + " exists and is not a link");
            }
            unlink(path);
            if (symlink(pts, path) != 0)
            {
                throw new IOException("cannot link " + path);
            }
            running = true;
            thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            running = false;
            if (thread != null)
            {
                thread.Join();
            }
            unlink(path);
            close(slave);
            close(master);
            slave = master = -1;
        }

        void Serve()
        {
            byte[] buf = new byte[512];
            byte[] pfd = new byte[8];
            List<byte> frame = null;
            BitConverter.GetBytes(master).CopyTo(pfd, 0);
            pfd[4] = POLLIN;
            while (running)
            {
                if (poll(pfd, 1, 100) <= 0)
                {
                    continue;
                }
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                for (int i = 0; i < n; i++)
                {
                    if (buf[i] == '$')
                    {
                        frame = new List<byte>();
                    }
                    else if (buf[i] == '\n' && frame != null)
                    {
                        Handle(Encoding.UTF8.GetString(frame.ToArray()).TrimEnd('\r'));
                        frame = null;
                    }
                    else if (frame != null)
                    {
                        frame.Add(buf[i]);
                    }
                }
            }
        }

        public static string Checksum(string body)
        {
            byte sum = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(body))
            {
                sum ^= b;
            }
            return sum.ToString("X2");
        }

        void Handle(string text)
        {
            int star = text.LastIndexOf('*');
            if (Off || star < 0 || text.Substring(star + 1) != Checksum(text.Substring(0, star)))
            {
                return;
            }
            string[] f = text.Substring(0, star).Split(',');
            string reply = null;
            lock (this)
            {
                if (f[0] == "DUAIQ" && f.Length > 1)
                {
                    reply = Answer(f);
                }
                else if (f[0] == "T712" && f.Length > 2)
                {
                    Store(f);
                    reply = "DUAIR,1," + f[1];
                }
            }
            if (reply != null)
            {
                byte[] b = Encoding.UTF8.GetBytes("$" + reply + "*" + Checksum(reply) + "\r\n");
                write(master, b, (IntPtr)b.Length);
            }
        }

        string Answer(string[] f)
        {
            string code = f[1], value;
            if (code == "001")
            {
                return f.Length > 2 && Channels.TryGetValue(f[2], out value) ? "T712,001," + f[2] + "," + value : null;
            }
            if (code == "409")
            {
                value = Band().ToString();
            }
            else if (!Values.TryGetValue(code, out value))
            {
                return null;
            }
            return code[0] == '0' ? "T712," + code + ",,," + value : "T712," + code + "," + value;
        }

        void Store(string[] f)
        {
            string code = f[1];
            if (code == "001" && f.Length > 3)
            {
                Channels[f[2]] = string.Join(",", f, 3, f.Length - 3);
            }
            else if (code == "100" || code == "200")
            {
                Values["100"] = f.Length > 4 ? f[4] : "";
            }
            else if (code[0] == '0')
            {
                Values[code] = f.Length > 4 ? f[4] : "";
            }
            else if (code[0] == '4' || code[0] == '5')
            {
                Values[code] = f[2];
            }
            else
            {
                Values[code] = string.Join(",", f, 2, f.Length - 2);
            }
        }

        /// <summary>
        /// 409: the band of the current channel's transmit frequency, 1..8 for 430..470 MHz in
        /// 5 MHz steps, 11..18 for 400..430 MHz, 0 outside.
        /// </summary>
        public int Band()
        {
            string ch, fields;
            string cur = Values.TryGetValue("035", out ch) ? ch.PadLeft(2, '0') : "01";
            if (!Channels.TryGetValue(cur, out fields))
            {
                return 0;
            }
            double mhz = Convert.ToDouble(fields.Split(',')[2]) / 1000000;
            double[] low = { 400, 403.75, 407.5, 411.25, 415, 418.75, 422.5, 426.25, 430 };
            if (mhz >= 430 && mhz <= 470)
            {
                return Math.Min(8, (int)((mhz - 430) / 5) + 1);
            }
            for (int i = low.Length - 2; i >= 0; i--)
            {
                if (mhz >= low[i])
                {
                    return 11 + i;
                }
            }
            return 0;
        }

        public static void Main(string[] args)
        {
            Radio radio = new Radio(args.Length > 0 ? args[0] : "/dev/ttyUSB0");
            radio.Start();
            Console.WriteLine("radio stand-in on " + radio.path);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                radio.Set(line);
            }
            Thread.Sleep(Timeout.Infinite);
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const byte POLLIN = 1;
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern int poll(byte[] fds, uint count, int timeout);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
    }
}
