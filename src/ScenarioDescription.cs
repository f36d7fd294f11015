/*
 * Pairs of overloads convert between a numeric code and its display text for five scenario
 * settings. The int overload returns the text, or null for an unknown code. The object overload
 * compares the argument's ToString() result with the same texts and returns the code, or -1 if
 * nothing matches. Each pair must stay in step, so a code sent through one overload and back
 * through the other comes out unchanged. ICON holds one image per ECG code, in the same order, so
 * an ECG code can index it directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Lansabex
{
    public static class ScenarioDescription
    {
        /// <summary>
        /// Valid codes are 0 to 6, one per ecgCase text; any other code yields null rather than the
        /// empty string ret starts with.
        /// </summary>
        public static string ECG(int idx)
        {
            string ret = string.Empty;

            switch (idx)
            {
                case 0: ret = ResourceLib.ecgCase1; break;
                case 1: ret = ResourceLib.ecgCase2; break;
                case 2: ret = ResourceLib.ecgCase3; break;
                case 3: ret = ResourceLib.ecgCase4; break;
                case 4: ret = ResourceLib.ecgCase5; break;
                case 5: ret = ResourceLib.ecgCase6; break;
                case 6: ret = ResourceLib.ecgCase7; break;
                default: ret = null; break;
            }
            return ret;
        }

        /// <summary>
        /// Checks the seven texts in order and returns the first match, so if two resource texts
        /// were equal the lower code would win; text must not be null because ToString is called on
        /// it.
        /// </summary>
        public static int ECG(object text)
        {
            int ret = -1;


            if (text.ToString() == ResourceLib.ecgCase1) { ret = 0; }
            else if (text.ToString() == ResourceLib.ecgCase2) { ret = 1; }
            else if (text.ToString() == ResourceLib.ecgCase3) { ret = 2; }
            else if (text.ToString() == ResourceLib.ecgCase4) { ret = 3; }
            else if (text.ToString() == ResourceLib.ecgCase5) { ret = 4; }
            else if (text.ToString() == ResourceLib.ecgCase6) { ret = 5; }
            else if (text.ToString() == ResourceLib.ecgCase7) { ret = 6; }

            return ret;
        }

        /// <summary>
        /// Here the code is the pulse value itself, not a position: 80 gives "80", while 1 or 2
        /// give null.
        /// </summary>
        public static string Pulse(int idx)
        {
            string ret = string.Empty;

            switch (idx)
            {
                case 0: ret = "0"; break;
                case 80: ret = "80"; break;
                case 120: ret = "120"; break;
                default: ret = null; break;
            }
            return ret;
        }

        /// <summary>
        /// Only the three exact texts match, so "80" returns 80 but "90" or " 80" returns -1.
        /// </summary>
        public static int Pulse(object text)
        {
            int ret = -1;

            switch (text.ToString())
            {
                case "0": ret = 0; break; 
                case "80" : ret = 80; break; 
                case "120": ret = 120; break; 
                default: ret = -1; break;
            }
            return ret;
        }

        /// <summary>
        /// RR codes are positions: 0 gives "0" and 1 gives "12", so the code differs from the
        /// number shown.
        /// </summary>
        public static string RR(int idx)
        {
            string ret = string.Empty;

            switch (idx)
            {
                case 0: ret ="0"; break;
                case 1: ret = "12"; break;
                default: ret = null; break;
            }
            return ret;
        }

        /// <summary>
        /// Inverse of the int overload: "12" maps back to code 1, not 12.
        /// </summary>
        public static int RR(object text)
        {
            int ret = -1;
            switch (text.ToString())
            {
                case "0": ret = 0; break;
                case "12": ret = 1; break;
                default: ret=-1; break;
            }
            return ret;
        }

        /// <summary>
        /// Codes are 0, 1, 2 and 5; codes 3 and 4 fall to the default and return null.
        /// </summary>
        public static string Pupil(int idx)
        {
            string ret = string.Empty;

            switch (idx)
            {
                case 0: ret = ResourceLib.pupilCase1; break;
                case 1: ret = ResourceLib.pupilCase2; break;
                case 2: ret = ResourceLib.pupilCase3; break;
                case 5: ret = ResourceLib.pupilCase4; break;
                default: ret = null; break;
            }
            return ret;
        }

        /// <summary>
        /// Returns 5 for pupilCase4 to match the int overload, keeping the gap at 3 and 4.
        /// </summary>
        public static int Pupil(object text)
        {
            int ret = -1;

            if (text.ToString() == ResourceLib.pupilCase1) { ret = 0; }
            else if (text.ToString() == ResourceLib.pupilCase2) { ret = 1; }
            else if (text.ToString() == ResourceLib.pupilCase3) { ret = 2; }
            else if (text.ToString() == ResourceLib.pupilCase4) { ret = 5; }

            return ret;
        }

        /// <summary>
        /// Codes 0 to 3 map to the off text and then the 100, 110 and 120 texts in that order.
        /// </summary>
        public static string Metronome(int idx)
        {
            string ret = string.Empty;

            switch (idx)
            {
                case 0: ret = ResourceLib.metronomeOFF; break;
                case 1: ret = ResourceLib.metronome100; break;
                case 2: ret = ResourceLib.metronome110; break;
                case 3: ret = ResourceLib.metronome120; break;
                default: ret = null; break;
            }
            return ret;
        }


        public static int Metronome(object text)
        {
            int ret = -1;

            if (text.ToString() == ResourceLib.metronomeOFF) { ret = 0; }
            else if (text.ToString() == ResourceLib.metronome100) { ret = 1; }
            else if (text.ToString() == ResourceLib.metronome110) { ret = 2; }
            else if (text.ToString() == ResourceLib.metronome120) { ret = 3; }
            return ret;
        }

        /// <summary>
        /// Entries line up with ECG codes 0 to 6; codes 0 and 5 share the asystole image.
        /// </summary>
        public static List<Image> ICON = new List<Image>()
        { 
            Properties.Resources.asystole, 
            Properties.Resources.nsr,
            Properties.Resources.vf,
            Properties.Resources.poly_vtach,
            Properties.Resources.mono_vtach,
            Properties.Resources.asystole,
            Properties.Resources.pea
        };
    }

}
