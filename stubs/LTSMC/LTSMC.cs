using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Leadshine.SMC.IDE.Motion
{
    /// <summary>
    /// Stand-in for the MOC-03 motion card and the vendor's wrapper around its native library: only
    /// the functions VALVANEX calls, with the signatures its calls force. It simulates one card in
    /// this process: six axes that move at the profile's speed over time (a decelerating stop slows
    /// them to rest over the deceleration time) between two limit
    /// switches (EL- and EL+, 150000 pulses either side of where the axis starts), homing to an end
    /// switch, digital outputs wired back to the inputs of the same number (a loopback plug: input n
    /// reads 1, idle, while output n is high), a file store that starts with the parameter file
    /// "5BSysParam" (the embedded 5BSysParam.ini), and the card's network address, 127.0.0.1 until
    /// smc_set_ipaddr changes it. A network init succeeds only for the card's address; a serial
    /// init for any "COMn". Every call returns 0 on success, as the card does.
    /// </summary>
    public static class LTSMC
    {
        private const double HalfTravel = 150000;           // pulses from the start to either end switch
        private const short NotConnected = 9;
        private static readonly object Gate = new object();
        private static readonly Axis[] Axes = NewAxes();
        private static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        private static readonly ushort[] Outputs = new ushort[32];
        private static readonly DateTime[] OutputRose = new DateTime[32];
        private static readonly TimeSpan AnswerTime = TimeSpan.FromMilliseconds(200);
        private static string ipAddress = "127.0.0.1";
        private static bool connected;

        static LTSMC()
        {
            using (Stream stream = typeof(LTSMC).Assembly.GetManifestResourceStream("5BSysParam"))
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                Files["5BSysParam"] = copy.ToArray();
            }
        }

        /// <summary>One axis: physical place (pulses from its start), counter origins, the move under way.</summary>
        private class Axis
        {
            public double Place, Target, Speed, CommandOrigin, EncoderOrigin;
            public double MinSpeed = 100, MaxSpeed = 10000, HomeSpeed = 10000, HomeOffset;
            public double DecTime = 0.1, Deceleration;          // s to rest in a decelerating stop; pulses/s² while it runs
            public ushort HomeDirection, HomeOffsetMode, HomeResult;
            public bool Homing;
            public DateTime Last = DateTime.UtcNow;

            /// <summary>Where the move under way ends: its target, or the end switch before it.</summary>
            public double Goal { get { return Math.Max(-HalfTravel, Math.Min(HalfTravel, Target)); } }

            /// <summary>Brings the axis to where its move has taken it by now.</summary>
            public void Update()
            {
                DateTime now = DateTime.UtcNow;
                double seconds = (now - Last).TotalSeconds;
                Last = now;
                if (Speed == 0) return;
                double slower = Math.Max(0, Speed - Deceleration * seconds);
                double step = (Speed + slower) / 2 * seconds;
                double goal = Goal;
                if (Math.Abs(goal - Place) <= step || slower == 0)
                {
                    Place = goal;
                    Speed = Deceleration = 0;
                    if (Homing) FinishHoming();
                }
                else
                {
                    Place += goal > Place ? step : -step;
                    Speed = slower;
                }
            }

            private void FinishHoming()
            {
                if (HomeOffsetMode != 0 && Place == (HomeDirection == 0 ? -HalfTravel : HalfTravel) && HomeOffset != 0)
                {
                    // Back off the switch by the offset; that place becomes zero.
                    Target = Place + (HomeDirection == 0 ? Math.Abs(HomeOffset) : -Math.Abs(HomeOffset));
                    HomeOffset = 0;
                    Speed = HomeSpeed;
                    return;
                }
                Homing = false;
                HomeResult = 1;
                CommandOrigin = EncoderOrigin = Place;
            }

            public bool AtNegativeEnd { get { return Place <= -HalfTravel; } }
            public bool AtPositiveEnd { get { return Place >= HalfTravel; } }
        }

        private static Axis[] NewAxes()
        {
            var axes = new Axis[6];
            for (int i = 0; i < axes.Length; i++) axes[i] = new Axis();
            return axes;
        }

        /// <summary>Runs a call on one axis of a connected card; 9 when the card is not connected or the axis does not exist.</summary>
        private static short OnAxis(ushort axis, Action<Axis> action)
        {
            lock (Gate)
            {
                if (!connected || axis >= Axes.Length) return NotConnected;
                Axes[axis].Update();
                action(Axes[axis]);
                return 0;
            }
        }

        private static string Text(byte[] bytes)
        {
            string text = Encoding.ASCII.GetString(bytes);
            int end = text.IndexOf('\0');
            return end >= 0 ? text.Substring(0, end) : text;
        }

        public static short smc_board_init(ushort ConnectNo, ushort type, string pconnectstring, uint dwBaudRate)
        {
            lock (Gate)
            {
                connected = type == 2 ? pconnectstring == ipAddress
                    : pconnectstring != null && pconnectstring.StartsWith("COM") && pconnectstring.Length > 3;
                return (short)(connected ? 0 : 3);
            }
        }

        public static short smc_board_close(ushort ConnectNo)
        {
            lock (Gate)
            {
                connected = false;
                return 0;
            }
        }

        public static short smc_set_emg_mode(ushort ConnectNo, ushort axis, ushort enable, ushort emg_logic) { return OnAxis(axis, a => { }); }
        public static short smc_set_counter_inmode(ushort ConnectNo, ushort axis, ushort mode) { return OnAxis(axis, a => { }); }
        public static short smc_set_pulse_outmode(ushort ConnectNo, ushort axis, ushort outmode) { return OnAxis(axis, a => { }); }
        public static short smc_set_equiv(ushort ConnectNo, ushort axis, double equiv) { return OnAxis(axis, a => { }); }
        public static short smc_set_el_home(ushort ConnectNo, ushort axis, ushort mode) { return OnAxis(axis, a => { }); }
        public static short smc_set_s_profile(ushort ConnectNo, ushort axis, ushort s_mode, double s_para) { return OnAxis(axis, a => { }); }
        public static short smc_set_dec_stop_time(ushort ConnectNo, ushort axis, double time) { return OnAxis(axis, a => a.DecTime = time); }

        public static short smc_set_profile_unit(ushort ConnectNo, ushort axis, double Min_Vel, double Max_Vel, double Tacc, double Tdec, double Stop_Vel)
        {
            return OnAxis(axis, a => { a.MinSpeed = Min_Vel; a.MaxSpeed = Math.Abs(Max_Vel); a.DecTime = Tdec; });
        }

        /// <summary>posi_mode 0 moves by dist, 1 moves to dist (command units).</summary>
        public static short smc_pmove_unit(ushort ConnectNo, ushort axis, double dist, ushort posi_mode)
        {
            return OnAxis(axis, a =>
            {
                a.Target = posi_mode == 0 ? a.Place + dist : a.CommandOrigin + dist;
                a.Speed = a.MaxSpeed;
                a.Deceleration = 0;
                a.Homing = false;
            });
        }

        /// <summary>0 while the axis moves, 1 at rest.</summary>
        public static short smc_check_done(ushort ConnectNo, ushort axis)
        {
            short done = 1;
            OnAxis(axis, a => done = (short)(a.Speed == 0 ? 1 : 0));
            return done;
        }

        /// <summary>
        /// stop_mode 0 stops at once; 1 decelerates from the present speed to rest over the deceleration
        /// time, short of the target, and the axis reads as moving until then.
        /// </summary>
        public static short smc_stop(ushort ConnectNo, ushort axis, ushort stop_mode)
        {
            return OnAxis(axis, a =>
            {
                a.Homing = false;
                if (stop_mode == 0 || a.Speed == 0 || a.DecTime <= 0)
                {
                    a.Target = a.Place;
                    a.Speed = a.Deceleration = 0;
                    return;
                }
                double left = a.Goal - a.Place;
                a.Deceleration = a.Speed / a.DecTime;
                a.Target = a.Place + Math.Sign(left) * Math.Min(Math.Abs(left), a.Speed * a.DecTime / 2);
            });
        }

        public static short smc_read_current_speed_unit(ushort ConnectNo, ushort axis, ref double current_speed)
        {
            double speed = 0;
            short result = OnAxis(axis, a => speed = a.Target >= a.Place ? a.Speed : -a.Speed);
            current_speed = speed;
            return result;
        }

        public static short smc_get_position_unit(ushort ConnectNo, ushort axis, ref double pos)
        {
            double value = 0;
            short result = OnAxis(axis, a => value = Math.Round(a.Place - a.CommandOrigin));
            if (result == 0) pos = value;
            return result;
        }

        public static short smc_set_position_unit(ushort ConnectNo, ushort axis, double pos)
        {
            return OnAxis(axis, a => a.CommandOrigin = a.Place - pos);
        }

        /// <summary>The encoder follows the motion one count a pulse, from its own origin.</summary>
        public static short smc_get_encoder_unit(ushort ConnectNo, ushort axis, ref double pos)
        {
            double value = 0;
            short result = OnAxis(axis, a => value = Math.Round(a.Place - a.EncoderOrigin));
            if (result == 0) pos = value;
            return result;
        }

        public static short smc_set_encoder_unit(ushort ConnectNo, ushort axis, double pos)
        {
            return OnAxis(axis, a => a.EncoderOrigin = a.Place - pos);
        }

        /// <summary>Bit 1 EL+, bit 2 EL- (bit 3 EMG is never set: the stand-in has no emergency stop).</summary>
        public static uint smc_axis_io_status(ushort ConnectNo, ushort axis)
        {
            uint status = 0;
            OnAxis(axis, a => status = (a.AtPositiveEnd ? 2u : 0u) | (a.AtNegativeEnd ? 4u : 0u));
            return status;
        }

        /// <summary>home_dir 0 seeks the negative end switch, 1 the positive one.</summary>
        public static short smc_set_homemode(ushort ConnectNo, ushort axis, ushort home_dir, double vel_mode, ushort mode, ushort pos_source)
        {
            return OnAxis(axis, a => a.HomeDirection = home_dir);
        }

        /// <summary>With enable other than 0, homing backs off the switch by position before that place becomes zero.</summary>
        public static short smc_set_home_position_unit(ushort ConnectNo, ushort axis, ushort enable, double position)
        {
            return OnAxis(axis, a => { a.HomeOffsetMode = enable; a.HomeOffset = position; });
        }

        public static short smc_set_home_profile_unit(ushort ConnectNo, ushort axis, double Low_Vel, double High_Vel, double Tacc, double Tdec)
        {
            return OnAxis(axis, a => a.HomeSpeed = Math.Abs(High_Vel));
        }

        public static short smc_home_move(ushort ConnectNo, ushort axis)
        {
            return OnAxis(axis, a =>
            {
                a.Target = a.HomeDirection == 0 ? -HalfTravel : HalfTravel;
                a.Speed = a.HomeSpeed;
                a.Deceleration = 0;
                a.Homing = true;
                a.HomeResult = 0;
            });
        }

        /// <summary>1 once the last homing has finished.</summary>
        public static short smc_get_home_result(ushort ConnectNo, ushort axis, ref ushort state)
        {
            ushort value = 0;
            short result = OnAxis(axis, a => value = a.HomeResult);
            state = value;
            return result;
        }

        public static short smc_write_outbit(ushort ConnectNo, ushort bitno, ushort on_off)
        {
            lock (Gate)
            {
                if (!connected || bitno >= Outputs.Length) return NotConnected;
                if (on_off != 0 && Outputs[bitno] == 0) OutputRose[bitno] = DateTime.UtcNow;
                Outputs[bitno] = on_off;
                return 0;
            }
        }

        /// <summary>Input n answers output n: 0 while it is low and for 200 ms after it rose, else 1 (idle).</summary>
        public static short smc_read_inbit(ushort ConnectNo, ushort bitno)
        {
            lock (Gate)
            {
                if (!connected || bitno >= Outputs.Length) return 1;
                return (short)(Outputs[bitno] == 0 || DateTime.UtcNow - OutputRose[bitno] < AnswerTime ? 0 : 1);
            }
        }

        /// <summary>Copies a local file to the card under pfilenameinControl.</summary>
        public static short smc_download_file(ushort ConnectNo, string pfilename, byte[] pfilenameinControl, ushort filetype)
        {
            lock (Gate)
            {
                if (!connected) return NotConnected;
                if (!File.Exists(pfilename)) return 2;
                Files[Text(pfilenameinControl)] = File.ReadAllBytes(pfilename);
                return 0;
            }
        }

        /// <summary>Copies the card's file pfilenameinControl to a local file.</summary>
        public static short smc_upload_file(ushort ConnectNo, string pfilename, byte[] pfilenameinControl, ushort filetype)
        {
            lock (Gate)
            {
                byte[] content;
                if (!connected) return NotConnected;
                if (!Files.TryGetValue(Text(pfilenameinControl), out content)) return 2;
                File.WriteAllBytes(pfilename, content);
                return 0;
            }
        }

        /// <summary>The card's address as NUL-padded ASCII, as much as IpAddr holds.</summary>
        public static short smc_get_ipaddr(ushort ConnectNo, byte[] IpAddr)
        {
            lock (Gate)
            {
                if (!connected) return NotConnected;
                byte[] text = Encoding.ASCII.GetBytes(ipAddress);
                Array.Clear(IpAddr, 0, IpAddr.Length);
                Array.Copy(text, IpAddr, Math.Min(text.Length, IpAddr.Length));
                return 0;
            }
        }

        /// <summary>Gives the card a new address; the next network init must use it.</summary>
        public static short smc_set_ipaddr(ushort ConnectNo, byte[] IpAddr)
        {
            lock (Gate)
            {
                if (!connected) return NotConnected;
                ipAddress = Text(IpAddr);
                return 0;
            }
        }
    }
}
