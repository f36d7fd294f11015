/*
 * Holds one finished breath as Respiration.Update records it: X is the dList index of its peak,
 * alongside peak volume, duration and velocity, all fixed at construction and exposed read-only.
 */
using System;

namespace Lansabex
{
    [Serializable]
    public class MaxVolumePointList
    {
        private int x;
        private int volume;
        private int time;
        private int velocity;

        public MaxVolumePointList(int x, int volume, int time, int velocity)
        {
            this.x = x;
            this.volume = volume;
            this.time = time;
            this.velocity = velocity;
        }

        public int X
        {
            get { return x; }
        }
        public int Volume
        {
            get { return volume; }
        }
        public int Time
        {
            get { return time; }
        }
        public int Velocity
        {
            get { return velocity; }
        }
    }
}
