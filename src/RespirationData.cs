/*
 * Accumulates per-session breathing statistics that Respiration.Update feeds as each breath
 * finishes and LineVolume reads. For time, volume and velocity it keeps the current value, a
 * three-slot table of in-range, below and above counts, and a running sum with an integer average.
 * count is raised when a breath starts, so averages and ratios divide by breaths begun. Accuracy
 * getters turn table slots or counts into ratios and percentages, and clear zeroes everything.
 */
using System;

namespace Lansabex
{
    [Serializable]
    public class RespirationData
    {
        //timeTable[0] 적합 / //timeTable[1] 부족 / //timeTable[2] 초과 
        private int[] timeTable;
        /// <summary>
        /// Duration of the current breath, capped at 3000 by setTime.
        /// </summary>
        private int time;
        private int sumTime;
        private int averageTime;

        //volTable[0] 적합 / //volTable[1] 부족 / //volTable[2] 초과 
        private int[] volTable;
        private int maxVolume;          //최고점
        private int sumVolume;
        private int averageVolume;

        //velTable[0] 적당 / //velTable[1] 느림 / //velTable[2] 빠름
        private int[] velTable;
        private int velocity;
        private int sumVelocity;
        private int averageVelocity;

        /// <summary>
        /// Breaths begun, used as the divisor for every average and ratio below.
        /// </summary>
        private int count;

        private int accurateCount;  //정확도 카운트

        /// <summary>
        /// Breaths per minute as computed by Respiration.CalcVentilationPerMinute.
        /// </summary>
        private int ventilationPerMinute;

        public RespirationData()
        {
            timeTable = new int[3];
            volTable = new int[3];
            velTable = new int[3];
        }

        #region Time
        /// <summary>
        /// Returns the array itself, so callers see later increments and can change its contents.
        /// </summary>
        public int [] getTimeTable()
        {
            return timeTable;
        }

        /// <summary>
        /// Tests min first, then max, so a value equal to either bound is in range. The average is
        /// an integer sum over count; for example, times 1000 and 1500 over two breaths give 1250.
        /// </summary>
        public void setTimeTable(int time, GuideLine guideLine)
        {
            if (guideLine.RespTimeMin > time)
                timeTable[1]++;
            else if (guideLine.RespTimeMax < time)
                timeTable[2]++;
            else
                timeTable[0]++;

            sumTime += time;
            if (getCount() != 0)
                averageTime = sumTime / getCount();
        }

        //적합
        public int getNormalTime()
        {
            return timeTable[0];
        }

        public int getInsufficientTime()
        {
            return timeTable[1];
        }

        public int getExcessiveTime()
        {
            return timeTable[2];
        }

        public int getTime()
        {
            return time;
        }

        public void setTime(int time)
        {
            // The cap keeps LineVolume's time arc within its 180-degree track.
            this.time = time;
            if (this.time > 3000)
                this.time = 3000;
        }

        /// <summary>
        /// The argument selects the table slot (0 in range, 1 below, 2 above). For example, 3 in
        /// range out of 4 breaths gives 0.75, and getTimeAccuracy gives 75.
        /// </summary>
        public float getTimeRatio(int time)
        {
            if (getCount() == 0)
                return 0;
            return ((float)timeTable[time] / getCount());
        }

        public float getTimeAccuracy()
        {
            return (getTimeRatio(0) * 100);
        }

        public int getAverageTime()
        {
            return averageTime;
        }
        #endregion

        #region Volume
        public int [] getVolTable()
        {
            return volTable;
        }

        //호흡량 적합도
        public void setVolTable(int volume, GuideLine guideLine)
        {
            // Uses the same bound test as setTimeTable. Respiration passes getMaxVolume() as
            // volume, so the running sum adds that same peak.
            if (guideLine.RespVolumeMin > volume)
                volTable[1]++;
            else if (guideLine.RespVolumeMax < volume)
                volTable[2]++;
            else
                volTable[0]++;

            sumVolume += maxVolume;
            if (getCount() != 0)
                averageVolume = sumVolume / getCount();
        }

        //적합
        public int getNormalVolume()
        {
            return volTable[0];
        }

        public int getInsufficientVolume()
        {
            return volTable[1];
        }

        public int getExcessiveVolume()
        {
            return volTable[2];
        }

        public float getVolumeRatio(int volume)
        {
            if (getCount() == 0)
                return 0;
            return ((float)volTable[volume] / getCount());
        }

        public float getVolumeAccuracy()
        {
            return (getVolumeRatio(0) * 100);
        }

        public int getMaxVolume()
        {
            return maxVolume;
        }

        public void setMaxVolume(int maxVolume)
        {
            // Respiration resets this to 0 when a breath starts and after a pause, and LineVolume
            // hides its gauge while it is 0.
            this.maxVolume = maxVolume;
        }

        public int getAverageVolume()
        {
            return averageVolume;
        }
        #endregion

        #region Velocity
        public int[] getVelTable()
        {
            return velTable;
        }

        //속도 적합도
        public bool setVelTable(int velocity, GuideLine guideLine)
        {
            // The average is updated before classifying. The result is false only when velocity is
            // above getVelocityMax.
            sumVelocity += velocity;
            if (getCount() != 0)
                averageVelocity = sumVelocity / getCount();

            if (velocity < getVelocityMin(guideLine))
            {
                velTable[1]++;
                return true;
            }
            
            if (velocity > getVelocityMax(guideLine))
            {
                velTable[2]++;
                return false;
            }

            velTable[0]++;
            return true;
        }

        /// <summary>
        /// The slowest allowed velocity is the smallest volume over the longest time, for example
        /// 500 * 1000 / 2000 = 250. Returns 0 when RespTimeMax is 0.
        /// </summary>
        public int getVelocityMin(GuideLine guideLine)
        {
            if (guideLine.RespTimeMax == 0)
                return 0;
            return (guideLine.RespVolumeMin * 1000 / guideLine.RespTimeMax);
        }

        /// <summary>
        /// The fastest allowed velocity is the largest volume over the shortest time, for example
        /// 600 * 1000 / 1000 = 600. Returns 0 when RespTimeMin is 0.
        /// </summary>
        public int getVelocityMax(GuideLine guideLine)
        {
            if (guideLine.RespTimeMin == 0)
                return 0;

            return (guideLine.RespVolumeMax * 1000 / guideLine.RespTimeMin);
        }

        //적합
        public int getProper()
        {
            return velTable[0];
        }

        public int getSlow()
        {
            return velTable[1];
        }

        public int getFast()
        {
            return velTable[2];
        }

        public float getVelocityRatio(int velocity)
        {
            if (getCount() == 0)
                return 0;
            return ((float)velTable[velocity] / getCount());
        }

        public float getVelocityAccuracy()
        {
            return (getVelocityRatio(0) * 100);
        }

        public int getVelocity()
        {
            return velocity;
        }

        public void setVelocity(int velocity)
        {
            this.velocity = velocity;
        }

        public int getAverageVelocity()
        {
            return averageVelocity;
        }

        #endregion

        #region Count
        public int getCount()
        {
            return count;
        }

        public void setCount(int count)
        {
            this.count = count;
        }

        /// <summary>
        /// Scores breaths against the target RespCount, reaching 1 at the target and falling
        /// linearly on both sides. With target 10, 5 or 15 breaths give 0.5, and 20 or more give 0.
        /// </summary>
        public float getCountRatio(GuideLine guideLine)
        {
            if (getCount() == 0)
                return 0;
            else
            {
                if (guideLine.RespCount >= getCount())
                    return ((float)getCount() / guideLine.RespCount);
                else if (guideLine.RespCount * 2 >= getCount())
                    return (1 - ((float)(getCount() - guideLine.RespCount) / guideLine.RespCount));
                else
                    return 0;
            }
        }

        public float getCountAccuracy(GuideLine guideLine)
        {
            return (getCountRatio(guideLine) * 100);
        }

        /// <summary>
        /// An integer percentage that can exceed 100; for example, 12 of 10 gives 120.
        /// </summary>
        public int getCompleteProgress(GuideLine guideLine)
        {
            //요구 호흡 횟수의 몇프로를 수행하였는지 
            return getCount() * 100 / guideLine.RespCount;
        }

        public int getAccurateCount()
        {
            return accurateCount;
        }

        /// <summary>
        /// Counts the current breath only when its peak volume and time are both within their guide
        /// ranges, bounds included. It must run after setTime and before the next breath resets
        /// those fields.
        /// </summary>
        public void setAccurateCount(GuideLine guideLine)
        {
            if ((maxVolume >= guideLine.RespVolumeMin && maxVolume <= guideLine.RespVolumeMax) &&
                (time >= guideLine.RespTimeMin && time <= guideLine.RespTimeMax))
                accurateCount++;
        }

        /// <summary>
        /// Rounded percentage of accurate breaths: 2 of 3 gives 66.67, which Convert.ToInt32 rounds
        /// to 67.
        /// </summary>
        public int getTotalAccuracy()
        {
            if (getCount() != 0)
                return Convert.ToInt32((float)getAccurateCount() / getCount() * 100);

            return 0;
        }

        /// <summary>
        /// Signed distance of the average volume outside the guide range; for example, average 450
        /// with minimum 500 gives "(-50)". Empty when in range or before any breath.
        /// </summary>
        public string getErrorOffset(GuideLine guideLine)
        {
            if (count != 0)
            {
                if (averageVolume < guideLine.RespVolumeMin)
                    return string.Format("(-{0})", Math.Abs(averageVolume - guideLine.RespVolumeMin));
                else if (averageVolume > guideLine.RespVolumeMax)
                    return string.Format("(+{0})", Math.Abs(guideLine.RespVolumeMax - averageVolume));
                else
                    return "";
            }
            return "";
        }
        #endregion

        #region VentilationPerMinute
        public int getVentilationPerMinute()
        {
            return ventilationPerMinute;
        }

        public void setVentilationPerMinute(int ventilationPerMinute)
        {
            this.ventilationPerMinute = ventilationPerMinute;
        }
        #endregion

        public void clear()
        {
            // The arrays are zeroed in place, so references returned by the table getters stay
            // current.
            for (int i = 0; i < timeTable.Length; i++)
                timeTable[i] = 0;
            for (int i = 0; i < volTable.Length; i++)
                volTable[i] = 0;
            for (int i = 0; i < velTable.Length; i++)
                velTable[i] = 0;
            
            count = 0;
            
            time = 0;
            sumTime = 0;
            averageTime = 0;

            sumVolume =0;
            averageVolume = 0;
            maxVolume = 0;

            velocity = 0;
            sumVelocity = 0;
            averageVelocity = 0;

            accurateCount = 0;
            ventilationPerMinute = 0;
        }
    }
}
