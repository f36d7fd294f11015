/*
 * Turns a stream of volume samples into breaths. Each Update call scales one sample by 10 into the
 * 0–1000 guide range and compares it with RespValidLine. Crossing above starts a breath, staying
 * above tracks its peak, and dropping below finishes it, scores it in RespirationData and appends
 * a MaxVolumePointList. flag, beginTime, endTime and delay carry this state between calls, so
 * samples must arrive in order, and Clear resets it.
 */
using System;
using System.Collections.Generic;

namespace Lansabex
{
    [Serializable]
    public class Respiration
    {
        private int flag;
        private int beginTime;
        private int endTime;
        private int delay;

        private List<MaxVolumePointList> maxVolumePointList = new List<MaxVolumePointList>();
        private RespirationData respirationData = new RespirationData();

        public Respiration()
        {
            Clear();
        }

        public List<MaxVolumePointList> MaxVolumePointList
        {
            get { return maxVolumePointList; }
        }
        public RespirationData RespirationData
        {
            get { return respirationData; }
        }

        /// <summary>
        /// flag 1 means a breath is in progress. beginTime and endTime are dList indexes, and each
        /// index step counts as 50 time units, so a peak 20 samples after the start gives time
        /// 1000. An exception, such as an empty data array, is reported and that sample is dropped.
        /// </summary>
        public void Update(byte [] data, TimeInfo time, List<DataList> dList, GuideLine guideLine)
        {
            try
            {
                if (data[0] * 10 >= guideLine.RespValidLine)
                {
                    if (flag == 0)
                    {
                        respirationData.setCount(respirationData.getCount() + 1);
                        endTime = 0;

                        respirationData.setMaxVolume(0);
                        respirationData.setTime(0);
                        respirationData.setVelocity(0);
                        
                        delay = 0;
                        flag = 1;
                    }

                    //최고점 구함
                    if (respirationData.getMaxVolume() <= data[0] * 10)
                    {
                        // Because the test above is <=, a later equal sample moves endTime, so
                        // time runs to the last sample at the peak value.
                        respirationData.setMaxVolume(data[0] * 10);
                        endTime = dList.Count - 1;
                    }
                    respirationData.setTime((endTime - beginTime) * 50);
                }
                else
                {
                   if (flag == 1)
                    {
                        respirationData.setTime((endTime - beginTime) * 50);
                        respirationData.setTimeTable(respirationData.getTime(), guideLine);   //시간 적합도
                        respirationData.setVolTable(respirationData.getMaxVolume(), guideLine);  //호흡량 적합도

                        // Velocity is peak volume per 1000 time units; for example, 600 over time
                        // 1500 gives 400. Zero time gives 0 rather than dividing by zero.
                        if (respirationData.getTime() != 0)
                            respirationData.setVelocity(respirationData.getMaxVolume() * 1000 / respirationData.getTime());
                        else
                            respirationData.setVelocity(0);
                        respirationData.setVelTable(respirationData.getVelocity(), guideLine);   //속도 적합도
                        respirationData.setAccurateCount(guideLine);

                        // X is the peak index, which LineVolume uses to place labels and
                        // CalcVentilationPerMinute uses for spacing.
                        maxVolumePointList.Add(new MaxVolumePointList(endTime, respirationData.getMaxVolume(), respirationData.getTime(), respirationData.getVelocity()));
                        respirationData.setVentilationPerMinute(CalcVentilationPerMinute(maxVolumePointList));
                        beginTime = dList.Count - 1;

                        flag = 0;
                    }
                    else
                    {
                        // While below the line, beginTime follows the newest index, so the next
                        // breath is timed from the last sample under the threshold.
                        beginTime = dList.Count - 1;
                    }

                    if (flag == 0)
                    {
                        // After 20 calls below the line, counting the call that ends a breath, the
                        // live peak, time and velocity return to 0, which hides the LineVolume
                        // gauge. Counts and tables are kept.
                        delay++;
                        if (delay >= 20)
                        {
                            respirationData.setMaxVolume(0);
                            respirationData.setTime(0);
                            respirationData.setVelocity(0);
                            delay = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e, null);
            }
        }

        /// <summary>
        /// Computes a rate from the gaps between consecutive peaks, ignoring gaps over 200 samples,
        /// as count * 1200 / sum. Three gaps of 100 samples give 3 * 1200 / 300 = 12. Fewer than
        /// two peaks, or only long gaps, give 0.
        /// </summary>
        private int CalcVentilationPerMinute(List<MaxVolumePointList> list)
        {
            int sum = 0;
            //sum of time
            int count = 0;
            //numOfData

            for (int i = list.Count - 1; i > -1; i--)
            {
                if (i > 0)
                {
                    int time = list[i].X - list[i - 1].X;
                    if (time <= 200)
                    {
                        sum += time;
                        count++;
                    }
                }
            }
            if (sum != 0)
                return (count * 2 * 600 / sum);
            return 0;
        }

        public void Clear()
        {
            flag = 0;
            beginTime = 0;
            endTime = 0;
            delay = 0;
            maxVolumePointList.Clear();
            respirationData.clear();
        }
    }
}
