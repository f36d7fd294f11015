using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;

namespace Lansabex
{
    /// <summary>
    /// The patient monitor: ECG, pulse (PR), respiration (RR) and defibrillation traces swept left
    /// to right from the PatientState it is given, one row per visible channel, with a beep on
    /// each beat of a periodic rhythm. It fills its host.
    /// </summary>
    public class DrawSignal : UserControl
    {
        public const int ECG = 0;
        // Per channel (ECG, PR, RR, defibrillation): set to start that trace afresh.
        public bool[] IsUpdated = new bool[4];
        public PatientState patientState;
        public Parameter parameter = new Parameter();
        public WaveState waveState = new WaveState();
        public Defibrillator defibrillator = new Defibrillator();
        public Beat beat = new Beat();

        static readonly Color[] COLORS = { Color.Lime, Color.Cyan, Color.Yellow, Color.OrangeRed };
        static readonly string[] LEADS = { "I", "II", "III" };
        static readonly float[] LEAD_GAIN = { 0.6f, 1f, 0.8f };
        bool on = true;
        bool[] visible = { true, true, true, true };
        float[][] trace = new float[4][];
        int lead = 1, cursor;
        long lastBeat;
        double time, pending, shockTime = -1, last;
        Stopwatch clock = Stopwatch.StartNew();
        Timer timer = new Timer { Interval = 25 };

        public DrawSignal()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Dock = DockStyle.Fill;
            timer.Tick += (s, e) => Tick();
            Clear();
        }

        public bool On { get { return on; } set { on = value; } }
        public bool IsStarted { get { return timer.Enabled; } set { timer.Enabled = value; } }
        public void GraphInvalidate() { Invalidate(); }
        public void SetPatientState(PatientState state) { patientState = state; }
        // Start(false) goes on from where Pause stopped; Reset starts a clean sweep.
        public void Start(bool clear) { if (clear) Clear(); last = clock.Elapsed.TotalSeconds; IsStarted = true; }
        public void Pause() { IsStarted = false; }
        public void Reset() { time = 0; shockTime = -1; Start(true); }
        // Lead 0..2 = I..III.
        public void SelectLead(int lead) { this.lead = lead; waveState.ecgList.lead = lead; Invalidate(); }
        // Channel 0 ECG, 1 PR, 2 RR, 3 defibrillation.
        public void SetVisibility(int channel, CheckState state) { visible[channel] = state == CheckState.Checked; Invalidate(); }

        void Clear()
        {
            cursor = 0;
            for (int c = 0; c < 4; c++)
                Clear(c);
        }

        void Clear(int channel)
        {
            trace[channel] = new float[Math.Max(1, ClientSize.Width)];
            for (int x = 0; x < trace[channel].Length; x++)
                trace[channel][x] = float.NaN;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Clear();
        }

        void Tick()
        {
            double now = clock.Elapsed.TotalSeconds, seconds = now - last;
            last = now;
            if (patientState == null)
                return;
            // One pixel stands for frameRate / 400 s: 20 mm/s (frame rate 5) sweeps 80 px/s.
            double step = parameter.frameRate / 400.0;
            if (defibrillator.shocked)
            {
                defibrillator.shocked = false;
                shockTime = time;
            }
            for (int c = 0; c < 4; c++)
            {
                if (IsUpdated[c])
                {
                    IsUpdated[c] = false;
                    Clear(c);
                }
            }
            for (pending += seconds; pending >= step; pending -= step)
            {
                // Each pixel keeps the largest of four values in its time, so short peaks show.
                for (int c = 0; c < 4; c++)
                {
                    float v = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        float s = Sample(c, time + k * step / 4);
                        if (Math.Abs(s) > Math.Abs(v)) v = s;
                    }
                    trace[c][cursor % trace[c].Length] = v;
                }
                cursor = (cursor + 1) % trace[0].Length;
                time += step;
                long n = (long)(time * waveState.beatsPerSecond);
                if (n != lastBeat && on && patientState.IsPeriodic)
                    beat.soundPlayer.Play();
                lastBeat = n;
            }
            Invalidate();
        }

        // Values about -1..1 for channel c at time t (s).
        float Sample(int c, double t)
        {
            switch (c)
            {
                case ECG: return Ecg(waveState.rhythm, t, waveState.beatsPerSecond);
                case 1:
                    double q = t * patientState.PR / 60.0;
                    q -= Math.Floor(q);
                    return patientState.PR == 0 ? 0 : (float)(Gauss(q, 0.25, 0.08) + 0.35 * Gauss(q, 0.55, 0.07) - 0.4);
                case 2: return (float)(0.8 * Math.Sin(2 * Math.PI * t * (double)patientState.RR / 60.0));
                default:
                    // A shock: a biphasic pulse fading over 0.2 s.
                    double d = t - shockTime;
                    return shockTime < 0 || d < 0 || d > 0.2 ? 0 : (float)((d < 0.08 ? 1 : -0.5) * Math.Exp(-d / 0.1));
            }
        }

        // Rhythm in ScenarioDescription.ICON order: 1 sinus and 6 PEA (P, QRS and T per beat),
        // 2 VF, 3 polymorphic VT, 4 monomorphic VT; 0 and 5 asystole are flat.
        static float Ecg(int rhythm, double t, float beatsPerSecond)
        {
            double s = (t * beatsPerSecond - Math.Floor(t * beatsPerSecond)) / beatsPerSecond;
            switch (rhythm)
            {
                case 1:
                case 6: return (float)(0.15 * Gauss(s, 0.08, 0.02) - 0.1 * Gauss(s, 0.17, 0.008) + Gauss(s, 0.2, 0.012) - 0.25 * Gauss(s, 0.23, 0.01) + 0.3 * Gauss(s, 0.4, 0.04));
                case 2: return (float)(0.4 * Math.Sin(2 * Math.PI * 5 * t) * (0.6 + 0.4 * Math.Sin(2 * Math.PI * 0.7 * t)) + 0.2 * Math.Sin(2 * Math.PI * 7.3 * t));
                case 3: return (float)(0.8 * Math.Sin(2 * Math.PI * 4 * t) * Math.Sin(2 * Math.PI * 0.3 * t));
                case 4: return (float)(0.8 * Math.Sin(2 * Math.PI * t * beatsPerSecond));
                default: return 0f;
            }
        }

        static double Gauss(double x, double centre, double width)
        {
            return Math.Exp(-(x - centre) * (x - centre) / (2 * width * width));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int rows = 0;
            foreach (bool v in visible)
                if (v) rows++;
            if (!on || patientState == null || rows == 0)
                return;
            string[] text = { string.Format("{0} {1}  HR {2}", ResourceLib.ecg, LEADS[lead], patientState.HR), string.Format("{0} {1}", ResourceLib.pulse, patientState.PR),
                string.Format("{0} {1}", ResourceLib.rr, patientState.RR), string.Format("{0} {1}", ResourceLib.shock, patientState.Defibrillation) };
            float h = ClientSize.Height / (float)rows, top = 0, gain = 1;
            float Y(float v) { return Math.Max(top, Math.Min(top + h - 1, top + h / 2 - v * gain * h * 0.4f)); }
            for (int c = 0; c < 4; c++)
            {
                if (!visible[c])
                    continue;
                // Scale index 0 is 1/2, then X1, X2 .. X256; the lead sets the ECG size.
                gain = c != ECG ? 1 : (parameter.scale == 0 ? 0.5f : 1 << (parameter.scale - 1)) * LEAD_GAIN[lead];
                Pen pen = new Pen(COLORS[c], 2f);
                e.Graphics.DrawString(text[c], Font, new SolidBrush(COLORS[c]), 2f, top);
                for (int x = 1; x < trace[c].Length; x++)
                {
                    // A gap just ahead of the cursor wipes the previous sweep.
                    if (float.IsNaN(trace[c][x - 1]) || float.IsNaN(trace[c][x]) || (x >= cursor && x <= cursor + 10))
                        continue;
                    e.Graphics.DrawLine(pen, x - 1, Y(trace[c][x - 1]), x, Y(trace[c][x]));
                }
                top += h;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        public class Parameter
        {
            internal int frameRate = 5, scale = 1;
            // 100 / sweep speed in mm/s.
            public void SetFrameRate(int frameRate) { this.frameRate = frameRate; }
            // Index of 1/2, X1, X2 .. X256.
            public void SetScale(int scale) { this.scale = scale; }
        }

        public class WaveState
        {
            public EcgList ecgList = new EcgList();
            internal int rhythm;
            internal float beatsPerSecond = 1;
            // ecgIndex is PatientState.ECG, the ScenarioDescription.ECG index less 1.
            public void SelectECG(int ecgIndex, float beatsPerSecond) { rhythm = ecgIndex + 1; this.beatsPerSecond = beatsPerSecond; }
        }

        public class EcgList
        {
            // Lead shown, 0..2 = I..III.
            public int lead = 1;
        }

        public class Defibrillator
        {
            internal bool shocked;
            public void Shock() { shocked = true; }
        }

        public class Beat
        {
            public SoundPlayer soundPlayer = new SoundPlayer();
        }

        public class SoundPlayer
        {
            public WindowsMediaPlayer wplayer = new WindowsMediaPlayer();
            // The main window's volume label starts at 60.
            public SoundPlayer() { wplayer.settings.volume = 60; }
            public void Play() { wplayer.controls.play(); }
            public void Stop() { wplayer.controls.stop(); }
        }
    }
}
