// Stand-in for the OctaFlow III controller, a USB HID device that is not rebuilt here.
// It does what ../shared/device-reports.md says of it: it keeps the state that the output reports set
// and answers every read with the status computed from that state.
using System.Collections.Generic;
using System.Diagnostics;

namespace CyUSB
{
    public class OctaFlowController
    {
        public const int VID = 0x04B4;
        public const int PID = 0x1004;
        public const byte FirmwareMajor = 2, FirmwareMinor = 1;

        public bool Power, Latching, Momentary, Ttl, SpillDisabled, Executing, Paused;
        public int Valves;//bit i = valve i+1
        public int Step;
        public byte Threshold, Pressure;
        public int FirmwareBytes;
        public List<byte[]> Steps = new List<byte[]>();
        public readonly List<byte[]> Received = new List<byte[]>();//every report, the last of an id is its value

        private List<byte[]> loading = new List<byte[]>();
        private readonly Stopwatch clock = new Stopwatch();

        public void Receive(byte[] report)
        {
            Received.Add(report);
            int valve = 1 << (report[1] & 15);
            switch (report[0])
            {
                case 0: Function(report[1]); break;
                case 1: if (!Latching) Valves &= ~valve; break;
                case 2: Valves = Latching ? Valves ^ valve : Valves | valve; break;
                case 3: Sequence(report); break;
                case 4: Threshold = report[1]; break;
                case 5: SpillDisabled = report[1] == 1; break;
                case 8: Pressure = report[1]; break;
                case 9: Valves ^= valve; break;
                case 10:
                    if (report[1] == 0) FirmwareBytes = 0;
                    else if (report[1] == 1) FirmwareBytes += report[2];
                    break;
            }
        }

        private void Function(byte code)
        {
            if (code == 0)
            {
                Power = !Power;
                if (!Power)
                {
                    Latching = Momentary = Ttl = false;
                    Valves = 0;
                    Stop();
                }
            }
            else if (code == 1) Ttl = !Ttl;
            else
            {
                Latching = code == 2;
                Momentary = code == 3;
            }
        }

        private void Sequence(byte[] report)
        {
            switch (report[1])
            {
                case 0:
                    if (report[2] == 0) loading = new List<byte[]>();
                    else if (report[2] == 1) loading.Add(report);
                    else Steps = loading;
                    break;
                case 1:
                    Executing = Steps.Count > 0;
                    Paused = false;
                    Step = 0;
                    clock.Restart();
                    break;
                case 2: Paused = Executing; clock.Stop(); break;
                case 3: Paused = false; if (Executing) clock.Start(); break;
                case 4: Stop(); break;
            }
        }

        private void Stop()
        {
            Executing = Paused = false;
            clock.Reset();
        }

        private static long Ms(byte[] report, int at)
        {
            return ((long)report[at] << 24) | ((long)report[at + 1] << 16) | ((long)report[at + 2] << 8) | report[at + 3];
        }

        //status as StatusUpdate reads it, [0] is the report id
        public byte[] Status()
        {
            int valves = Valves;
            if (Executing)
            {
                long t = clock.ElapsedMilliseconds;
                for (Step = 0; Step < Steps.Count && (t -= Ms(Steps[Step], 5) + Ms(Steps[Step], 9)) >= 0; Step++) { }
                if (Step == Steps.Count) Stop();
                else valves = 1 << Steps[Step][3];
            }
            byte[] status = new byte[65];
            status[1] = 255;
            status[3] = (byte)(SpillDisabled ? 0x04 : 0);
            status[4] = (byte)((Power ? 1 : 0) | (Latching ? 0x04 : 0) | (Momentary ? 0x08 : 0) | (Executing ? 0x20 : 0) | (Paused ? 0x80 : 0));
            status[5] = (byte)valves;
            status[6] = (byte)(Step >> 24);
            status[7] = (byte)(Step >> 16);
            status[8] = (byte)(Step >> 8);
            status[9] = (byte)Step;
            status[10] = FirmwareMinor;
            status[11] = FirmwareMajor;
            status[12] = Threshold;
            status[13] = Pressure;
            status[14] = (byte)(Ttl ? 1 : 0);
            status[15] = (byte)(valves >> 8);
            return status;
        }
    }
}
