/*
 * Holds the fourteen integer limits that other code reads to judge compression and respiration
 * results. It is a serializable bag of values: the constructor sets every field, and each field
 * also has a plain property to read or replace it. `LineDepth` reads it through `result.GuideLine`
 * and uses the compression velocity and depth bounds, the valid line, the hands-off limit and the
 * target compression count. Nothing checks that a minimum is at or below its maximum.
 */
namespace Lansabex
{
    using System;

    [Serializable]
    public class GuideLine
    {
        /// <summary>
        /// Inclusive bounds for compression velocity. `LineDepth.GetColor` uses them to pick the OK
        /// or NG colour for the velocity arc and for each compressing segment in the time strip.
        /// `VelocityRange` uses them to place the velocity band.
        /// </summary>
        private int compVelocityMin;
        private int compVelocityMax;
        /// <summary>
        /// Inclusive depth bounds on the same 0–100 scale as the depth samples. `LineDepth` draws
        /// the band between them at CompDepthMin/100 and CompDepthMax/100 of the chart height. It
        /// also colours each max-depth label NG when the depth falls outside them.
        /// </summary>
        private int compDepthMin;
        private int compDepthMax;
        /// <summary>
        /// `LineDepth.Bg` draws a faint full-width horizontal line at this value divided by 100 of
        /// the chart height.
        /// </summary>
        private int compValidLine;
        /// <summary>
        /// Hands-off limit. The live display treats a value strictly below it as OK, while the
        /// pause segments in the time strip treat a value equal to it as OK too.
        /// </summary>
        private int handsOffTime;
        private int respTimeMin;
        private int respTimeMax;
        private int respVolumeMin;
        private int respVolumeMax;
        private int limitVelocity;
        private int respValidLine;
        /// <summary>
        /// `LineDepth.DrawTable` shows this in parentheses under the live compression count as the
        /// target.
        /// </summary>
        private int compCount;
        private int respCount;

        public int CompVelocityMin
        {
            get
            {
                return this.compVelocityMin;
            }
            set
            {
                this.compVelocityMin = value;
            }
        }

        public int CompVelocityMax
        {
            get
            {
                return this.compVelocityMax;
            }
            set
            {
                this.compVelocityMax = value;
            }
        }

        public int CompDepthMin
        {
            get
            {
                return this.compDepthMin;
            }
            set
            {
                this.compDepthMin = value;
            }
        }

        public int CompDepthMax
        {
            get
            {
                return this.compDepthMax;
            }
            set
            {
                this.compDepthMax = value;
            }
        }

        public int CompValidLine
        {
            get
            {
                return this.compValidLine;
            }
            set
            {
                this.compValidLine = value;
            }
        }

        public int HandsOffTime
        {
            get
            {
                return this.handsOffTime;
            }
            set
            {
                this.handsOffTime = value;
            }
        }

        public int RespTimeMin
        {
            get
            {
                return this.respTimeMin;
            }
            set
            {
                this.respTimeMin = value;
            }
        }

        public int RespTimeMax
        {
            get
            {
                return this.respTimeMax;
            }
            set
            {
                this.respTimeMax = value;
            }
        }

        public int RespVolumeMin
        {
            get
            {
                return this.respVolumeMin;
            }
            set
            {
                this.respVolumeMin = value;
            }
        }

        public int RespVolumeMax
        {
            get
            {
                return this.respVolumeMax;
            }
            set
            {
                this.respVolumeMax = value;
            }
        }

        public int LimitVelocity
        {
            get
            {
                return this.limitVelocity;
            }
            set
            {
                this.limitVelocity = value;
            }
        }

        public int RespValidLine
        {
            get
            {
                return this.respValidLine;
            }
            set
            {
                this.respValidLine = value;
            }
        }

        public int CompCount
        {
            get
            {
                return this.compCount;
            }
            set
            {
                this.compCount = value;
            }
        }

        public int RespCount
        {
            get
            {
                return this.respCount;
            }
            set
            {
                this.respCount = value;
            }
        }

        /// <summary>
        /// Copies each argument into the field of the same name, with no validation. All fourteen
        /// parameters are int, so two swapped arguments still compile and silently exchange limits;
        /// callers must keep this exact order.
        /// </summary>
        public GuideLine(int compVelocityMin, int compVelocityMax, int compDepthMin, int compDepthMax, int compValidLine, int handsOffTime, int respTimeMin, int respTimeMax, int respVolumeMin, int respVolumeMax, int limitVelocity, int respValidLine, int compCount, int respCount)
        {
            this.compVelocityMin = compVelocityMin;
            this.compVelocityMax = compVelocityMax;
            this.compDepthMin = compDepthMin;
            this.compDepthMax = compDepthMax;
            this.compValidLine = compValidLine;
            this.handsOffTime = handsOffTime;
            this.respTimeMin = respTimeMin;
            this.respTimeMax = respTimeMax;
            this.respVolumeMin = respVolumeMin;
            this.respVolumeMax = respVolumeMax;
            this.limitVelocity = limitVelocity;
            this.respValidLine = respValidLine;
            this.compCount = compCount;
            this.respCount = respCount;
        }
    }
}
