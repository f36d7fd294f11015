/*
 * Records one compression peak: the sample index `X`, its depth, a position index and the
 * velocity. `LineDepth` places labels at `X`, looks up `Position` in `HAND_POSITION`, and draws a
 * velocity trace through successive `Velocity` values.
 */
namespace Lansabex
{
    using System;

    [Serializable]
    public class MaxDpethPointList
    {
        private int x;
        private int depth;
        private int position;
        private int velocity;

        /// <summary>
        /// The values are set only here; the properties have no setters, so a point cannot change
        /// after it is created.
        /// </summary>
        public MaxDpethPointList(int x, int depth, int position, int velocity)
        {
            this.x = x;
            this.depth = depth;
            this.position = position;
            this.velocity = velocity;
        }

        public int X
        {
            get
            {
                return this.x;
            }
        }

        public int Depth
        {
            get
            {
                return this.depth;
            }
        }

        public int Position
        {
            get
            {
                return this.position;
            }
        }

        public int Velocity
        {
            get
            {
                return this.velocity;
            }
        }
    }
}
