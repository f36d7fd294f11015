/*
 * Holds a name with save flags and a serializable list of patient states. SavedList ties whether
 * saving is allowed to whether a name is set, while IsSaved is a separate flag. PatientStateList
 * keeps PatientState entries with an index of the selected one, and its Clone deep-copies through
 * each state's Clone. A PatientState is a title plus ECG, HR, PR, RR, a periodic flag and a
 * defibrillation value.
 */
using System;
using System.Collections.Generic;

namespace Lansabex
{
    public class SavedList
    {
        private string name;
        private bool canSave;
        private bool isSaved;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // A non-empty name allows saving and an empty one does not; a null name is not
                // equal to string.Empty, so it also sets canSave to true. CanSave can still be set
                // directly afterwards.
                this.name = value;
                if (this.name != string.Empty)
                {
                    this.canSave = true;
                }
                else
                {
                    this.canSave = false;
                }
            }
        }
        
        public bool CanSave
        {
            get
            {
                return this.canSave;
            }
            set
            {
                this.canSave = value;
            }
        }

        public bool IsSaved
        {
            get
            {
                return this.isSaved;
            }
            set
            {
                this.isSaved = value;
            }
        }
    }
	
    [Serializable]
    public class PatientStateList : ICloneable
    {
        private List<PatientState> list;
        /// <summary>
        /// Index into list of the selected state; -1 means none is selected.
        /// </summary>
        public int current = -1;

        public PatientStateList(bool isDefault)
        {
            list = new List<PatientState>();
            // The default entry has the same values as the PatientState parameterless constructor:
            // title State, ECG 0, HR 80, PR 80, RR 12.
            if (isDefault)
            {
                list.Add(new PatientState("State", 0, 80, 80, 12));
            }
        }

        public List<PatientState> List
        {
            get
            {
                return list;
            }
        }

        public object Clone()
        {
            // Built with isDefault false, so the copy holds clones of every source entry alone. The
            // current index is not copied and stays at -1.
            PatientStateList patientStateList = new PatientStateList(false);
            for (int i = 0; i < this.list.Count; i++)
            {
                patientStateList.List.Add((PatientState)this.list[i].Clone());
            }
            return patientStateList;
        }

        public PatientState selectedPatientState()
        {
            // Returns null only for -1; any other value is used as an index, so it must be within
            // the list's range.
            if (current != -1)
            {
                return list[current];
            }
            else
            {
                return null;
            }
        }
    }
	
    [Serializable]
    public class PatientState : ICloneable
    {
        private string title;
        private int ecg;
        private decimal hr;
        private bool isPeriodic;
        private int pr;
        private decimal rr;
        private int defibrillation;
		
        /// <summary>
        /// isPeriodic and defibrillation stay at false and 0 here and in the other constructor.
        /// </summary>
        public PatientState()
        {
            Title = "State";
            ecg = 0;
            hr = 80;
            pr = 80;
            rr = 12;
        }

        public PatientState(string title, int ecg, decimal hr, int pr, decimal rr)
        {
            this.title = title;
            this.ecg = ecg;
            this.hr = hr;
            this.pr = pr;
            this.rr = rr;
        }

        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        public int ECG
        {
            get { return ecg; }
            set { ecg = value; }
        }

        public decimal HR
        {
            get { return hr; }
            set { hr = value; }
        }

        public bool IsPeriodic
        {
            get { return isPeriodic; }
            set { isPeriodic = value; }
        }

        public int PR
        {
            get { return pr; }
            set { pr = value; }
        }

        public decimal RR
        {
            get { return rr; }
            set { rr = value; }
        }

        public int Defibrillation
        {
            get { return defibrillation; }
            set { defibrillation = value; }
        }

        public object Clone()
        {
            // A shallow copy is enough: every field is a value type or an immutable string, so the
            // clone shares nothing that can change.
            return MemberwiseClone();
        }
    }
}
