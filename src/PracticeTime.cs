using System;

namespace Lansabex
{
    /// <summary>
    /// Practice length in minutes, stored as practiceTime.txt.
    /// </summary>
    [Serializable]
    public class PracticeTime
    {
        int time;
        public int Time { get { return time; } set { time = value; } }

        public PracticeTime(int minutes)
        {
            time = minutes;
        }
    }
}
