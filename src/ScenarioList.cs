/*
 * Holds an ordered list of scenario rows, optionally seeded with two default rows, and copies it
 * row by row.
 */
using System;
using System.Collections.Generic;

namespace Lansabex
{
    [Serializable]
    public class ScenarioList :ICloneable
    {
        private List<ScenarioRow> list;

        public List<ScenarioRow> List { get { return list; } }

        public ScenarioList(bool existed)
        {
            this.list = new List<ScenarioRow>();
            // A new list gets ECG code 2 with pulse "0", RR "0" and pupil code 2, then ECG code 1
            // with pulse "80" and RR "12".
            if (!existed)
            {
                list.Add(new ScenarioRow(ScenarioDescription.ECG(2), ScenarioDescription.Pulse(0), ScenarioDescription.RR(0), ScenarioDescription.Pupil(2)));
                list.Add(new ScenarioRow(ScenarioDescription.ECG(1), ScenarioDescription.Pulse(80), ScenarioDescription.RR(1), ScenarioDescription.Pupil(1)));
            }
        }

        public object Clone()
        {
            // Passing true starts the copy empty, so default rows don't precede the cloned ones.
            ScenarioList ret = new ScenarioList(true);
            for (int i = 0; i < list.Count; i++)
                ret.List.Add((ScenarioRow)list[i].Clone());

            return ret;
        }
    }
}
