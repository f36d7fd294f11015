/*
 * Detects compressions in a stream of samples and keeps running statistics in CompressionData.
 * Each Update call takes one sample, turns data[0] into a depth and data[1] into a position, and
 * tracks a peak while the depth rises at or above the guide line's CompValidLine; the first fall
 * after a peak records one compression, its depth and its position. The first rise over the line
 * opens an active period, and staying below the line for 20 more dList entries closes it. The open
 * and close times go into beginTimeList, which HandsOffTime splits into active and hands-off
 * intervals. Samples must arrive in time order, and Clear, also called by the constructor, resets
 * every piece of state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansabex
{
    [Serializable()]
    public class Compression
    {
        /// <summary>
        /// Window of five peak timestamps, spanning four intervals between them, used for the rate.
        /// </summary>
        const int MAX = 5;

        /// <summary>
        /// flag1 is 1 while depth is at or above the valid line; flag2 is 1 once the current peak
        /// is recorded, until depth rises again.
        /// </summary>
        int flag1;
        int flag2;
        bool isEnter;
        int tempDepth;
        /// <summary>
        /// Incomplete-release count from the previous peak, compared against the current one to
        /// decide whether a compression counts as accurate.
        /// </summary>
        int tempIncompleteRelease;

        long beginTime;
        long endTime;
        long totalEndTime;

        List<long> velocityList = new List<long>();

        /// <summary>
        /// Entries alternate: even indexes hold period starts and odd indexes hold period ends.
        /// beginTimeCount holds the compression count at each entry.
        /// </summary>
        public List<long> beginTimeList = new List<long>();
        public List<long> beginTimeCount = new List<long>();

        /// <summary>
        /// dList.Count at the last peak or the last drop below the line; a period closes 20 entries
        /// after it.
        /// </summary>
        int delay;

        List<MaxDpethPointList> maxDepthPointList = new List<MaxDpethPointList>();
        public List<MaxDpethPointList> MaxDepthPointList { get { return maxDepthPointList; } }

        CompressionData compressionData = new CompressionData();
        public CompressionData CompressionData { get { return compressionData; } }

        public Compression()
        {
            Clear();     
        }
        public void Update(byte[] data, TimeInfo time, List<DataList> dList, GuideLine guideLine)
        {
            try
            {
                // The first byte is inverted, so 60 gives a depth of 40.
                int depth = 100 - data[0];
                int position = data[1];

                if (depth >= guideLine.CompValidLine && flag1 == 0)
                {
                    compressionData.setReleaseTable(0);
                    if (isEnter == false)
                    {
                        beginTime = time.Count;
                        beginTimeList.Add(beginTime-1);
                        beginTimeCount.Add(compressionData.getCount());
                        isEnter = true;

                        if (maxDepthPointList.Count != 0)
                        {                           
                            // Replaces the last point with a copy whose final argument, the one
                            // the peak branch fills with getVelocity(), is 0. The Insert goes
                            // before the last entry, and RemoveAt then drops the old last entry.
                            maxDepthPointList.Insert(maxDepthPointList.Count - 1, new MaxDpethPointList(maxDepthPointList[maxDepthPointList.Count - 1].X, maxDepthPointList[maxDepthPointList.Count - 1].Depth, maxDepthPointList[maxDepthPointList.Count - 1].Position, 0));
                            maxDepthPointList.RemoveAt(maxDepthPointList.Count - 1);
                        }
                    }
                    flag1 = 1;
                }
                else if (depth < guideLine.CompValidLine && flag1 == 1)
                {
                    flag1 = 0;
                    delay = dList.Count;
                }

                // While depth climbs at or above the line, tempDepth holds the running maximum.
                if (depth >= guideLine.CompValidLine && tempDepth < depth)
                {
                    tempDepth = depth;
                    compressionData.setPositionVisible(false);
                    flag2 = 0;

                }
                else if (tempDepth > depth)
                {
                    // Records only the first fall after each peak; later falls just lower
                    // tempDepth.
                    if (flag2 == 0)
                    {
                        delay = dList.Count;
                        compressionData.setCount(compressionData.getCount() + 1);
                        compressionData.setMaxDepth(tempDepth);
                        compressionData.setDepthTable(compressionData.getMaxDepth(), guideLine);
                        compressionData.setPosition(position);
                        compressionData.setPositionTable(position);
                        compressionData.setReleaseTable(1);

                        // Counts the compression as accurate only when getIncompleteRelease is
                        // unchanged since the previous peak.
                        if (tempIncompleteRelease == compressionData.getIncompleteRelease())
                        {
                            compressionData.setAccurateCount(guideLine);                            
                        }
                        tempIncompleteRelease = compressionData.getIncompleteRelease();

                        
                        maxDepthPointList.Add(new MaxDpethPointList(dList.Count, compressionData.getMaxDepth(), position, compressionData.getVelocity()));

                        Velocity(time.Count);
                        compressionData.setPositionVisible(true);

                        flag2 = 1;
                    }

                    // Following the depth down means the next peak is measured from the lowest
                    // point reached.
                    tempDepth = depth;
                }

                // Closes the period after 20 entries below the line: the depth, rate and window
                // are reset.
                if (dList.Count > (delay + 20) && flag1 == 0)
                {
                    compressionData.setMaxDepth(0);
                    compressionData.setVelocity(0);
                    velocityList.Clear();
                    compressionData.setPositionVisible(false);                    
                    delay = 0;
                    if (isEnter == true)
                    {
                        // Leaves out the 20-entry wait: with a start at 100 and a current time of
                        // 400, the period lasts 280 and its end entry is 380.
                        endTime = (time.Count - beginTime) - 20;
                        beginTimeList.Add(time.Count - 20);
                        beginTimeCount.Add(compressionData.getCount());
                        totalEndTime += endTime;
                        // Average rate = count * 1200 / total active time; 60 compressions over
                        // 600 gives 120.
                        compressionData.setAverageVelocity((int)((compressionData.getCount() * 1200) / (float)totalEndTime));
                        isEnter = false;
                    }                   
                    
                }
                HandsOffTime( time);
                compressionData.EvaluateHandsOffTime(guideLine);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Once five timestamps are held, rate = 4800 / (t4 - t0) using integer division:
        /// timestamps 0, 10, 20, 30, 40 give 120. The oldest timestamp is then dropped, so the
        /// window slides by one peak.
        /// </summary>
        void Velocity(long count)
        {            
            velocityList.Add(count);
            
            if ( velocityList.Count == MAX )
            {
                compressionData.setVelocity(Convert.ToInt32(1200 * 4 /(velocityList[4] - velocityList[0])));
                velocityList.RemoveAt(0);
            }
        }

        void HandsOffTime(TimeInfo time)
        {
            // Needs at least one start and one end. Both lists are rebuilt from scratch on every
            // call: an even i gives an active span (start to end), and an odd i gives a hands-off
            // span (end to the next start). For example, [100, 380, 500] gives an active span of
            // 280 and a hands-off span of 120.
            if (beginTimeList.Count > 1)
            {
                long sum = 0;
                compressionData.HandsOffTimeList.Clear();
                compressionData.ChestCompressionFractionList.Clear();

                for (int i = 0; i < beginTimeList.Count - 1; i++)
                {
                    if (i % 2 != 0)
                    {
                        sum += beginTimeList[i + 1] - beginTimeList[i];
                        compressionData.HandsOffTimeList.Add(beginTimeList[i + 1] - beginTimeList[i]);
                    }
                    else                    
                        compressionData.ChestCompressionFractionList.Add(beginTimeList[i + 1] - beginTimeList[i]);                    
                }

                // Current hands-off time is measured from the newest entry in the list up to now.
                compressionData.setHandsOffTime(time.Count - beginTimeList[beginTimeList.Count - 1]);
            }
        }

        public void Clear()
        {
            flag1 = 0;
            flag2 = 0;
            isEnter = false;
            tempDepth = 0;
            tempIncompleteRelease = 0;

            velocityList.Clear();

            beginTime = 0;
            endTime = 0;
            totalEndTime = 0;            

            delay = 0;

            maxDepthPointList.Clear();

            compressionData.clear();

            beginTimeList.Clear();
            beginTimeCount.Clear();
        }
    }
}
