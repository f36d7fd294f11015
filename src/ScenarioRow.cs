/*
 * Stores the five column values of one scenario row, deriving the icon from the ECG text when the
 * row is built, and copies itself memberwise.
 */
using System;
using System.Drawing;

namespace Lansabex
{
    [Serializable]
    public class ScenarioRow:ICloneable
    {
        private Image icon;
        private string ecg;
        private string pulse;
        private string rr;
        private string pupil;

        public ScenarioRow(string ecg, string pulse, string rr, string pupil)
        {
            // ecg must be one of the seven ECG texts; otherwise ECG(ecg) returns -1 and indexing
            // ICON throws ArgumentOutOfRangeException. Setting Ecg later does not update Icon.
            this.icon = ScenarioDescription.ICON[ScenarioDescription.ECG(ecg)];
            this.ecg = ecg;
            this.pulse = pulse;
            this.rr = rr;
            this.pupil = pupil;
        }

        #region ScenarioList Columns Load & Save
        public Image Icon{ get { return this.icon; } set { this.icon = value; } }
        public string Ecg { get { return this.ecg; } set { this.ecg = value; } }
        public string Pulse { get { return this.pulse; } set { this.pulse = value; } }
        public string Rr { get { return this.rr; } set { this.rr = value; } }
        public string Pupil { get { return this.pupil; } set { this.pupil = value; } }

        #endregion

        public object Clone()
        {
            // A shallow copy: the strings are immutable, but the copy shares the same Image object
            // with the source row.
            return this.MemberwiseClone();
        }
    }
}
