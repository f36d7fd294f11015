/*
 * Converts a tick count into hours, minutes, seconds and hundredths of a second at 20 ticks per
 * second, so an hour is 72000 ticks and a minute 1200. The parameterless setTime moves the stored
 * count forward one tick and then recomputes the fields. setTime(long) recomputes from its
 * argument without storing it. The formatting and Second methods read whatever fields were
 * computed last.
 */
using System;

namespace Lansabex
{
    [Serializable]
    public class TimeInfo
    {   
        private long count,hour,minute,second,milli;

        public long Count
        {
            get { return count; }
        }

        public TimeInfo()
        {
            Clear();
        }
        public TimeInfo(long count)
        {
            Clear();
            this.count = count;
            setTime(count);
        }
        
        public void setTime()
        {
            count++;

            hour = (count / 72000);
            minute = ((count / 1200) - hour * 60);
            second = ((count / 20) - hour * 3600 - minute * 60);
            // milli is in hundredths of a second, since each tick is 5 hundredths: count 25 gives
            // second 1 and milli 25.
            milli = (((count * 10) / 2) - hour * 3600 * 100 - minute * 60 * 100 - second * 100);
        }

        public void setTime(long cnt)
        {
            hour = (cnt / 72000);
            minute = ((cnt / 1200) - hour * 60);
            second = ((cnt / 20) - hour * 3600 - minute * 60);
            // Worked example: cnt 73225 gives hour 1, minute 1, second 1 and milli (3661250 -
            // 3600000 - 60000 - 1000)/10 = 25.
            milli = (((cnt * 100) / 2) - hour * 3600 * 1000 - minute * 60 * 1000 - second * 1000)/10;
        }

        public string getTime()
        {
            return string.Format("{0:00}:{1:00}:{2:00}", hour, minute, second);
        }

        public string getTimeDetail()
        {
            return string.Format("{0:00}:{1:00}:{2:00}:{3:00}", hour, minute, second, milli);
        }

        public float MilliSecond()
        {
            // Rebuilds total seconds from the formatted time and adds milli as a fraction, so
            // 01:01:01 with milli 25 gives 3661.25.
            return (DateTime.Parse(getTime()).Hour * 3600) + (DateTime.Parse(getTime()).Minute * 60) + DateTime.Parse(getTime()).Second + (float)milli / 100;
        }
        public int Second()
        {
            if (getTime() != string.Empty)
            {
                return (DateTime.Parse(getTime()).Hour * 3600) + (DateTime.Parse(getTime()).Minute * 60) + DateTime.Parse(getTime()).Second;
            }
            else
            {
                return -1;
            }
        }
        public int Second(string time)
        {
            if (time != string.Empty)
            {
                return (DateTime.Parse(time).Hour * 3600) + (DateTime.Parse(time).Minute * 60) + DateTime.Parse(time).Second;
            }
            else
            { 
                return -1;
            }
        }
        

        public void Clear()
        {
            count = 0;
            hour = 0;
            minute = 0;
            second = 0;
            milli = 0;
        }
    }
}
