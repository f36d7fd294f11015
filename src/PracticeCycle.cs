/*
 * Turns one session's compression peaks and respiration peaks into numbered cycles, either for an
 * array of devices or for a single Result. Each path runs three steps in order. GetPeaks merges
 * both peak lists into one time-sorted list of Number entries, GetRuns collapses consecutive
 * entries of the same kind into Cycle runs with counts and sums, and PairRuns joins the runs two
 * at a time into ResultCycle rows. The array path keeps its rows in the shared resultCycles field,
 * which the array GetPeaks allocates and the array PairRuns fills, while the single path returns
 * its rows. GetCycle wraps each path and passes any exception to ErrorTrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lansabex
{
    public class PracticeCycle
    {
        /// <summary>
        /// Holds one list of ResultCycle rows per device, indexed like the bluetooth array given to
        /// GetPeaks. It stays null until the array GetPeaks runs on a non-empty array, and a later
        /// null or empty array leaves the previous contents in place.
        /// </summary>
        public List<ResultCycle>[] resultCycles = null;
        /// <summary>
        /// Builds one time-ordered list of peaks per device, in the same order as the bluetooth
        /// array. It also allocates resultCycles at that length, and the array PairRuns writes into
        /// it, so this overload must run first. Returns null for a null or empty array.
        /// </summary>
        public List<Number>[] GetPeaks(Bluetooth[] bluetooth)
        {
            List<Number>[] result = null;
            if (bluetooth != null)
            {
                if (bluetooth.Length != 0)
                {
                    result = new List<Number>[bluetooth.Length];
                    resultCycles = new List<ResultCycle>[bluetooth.Length];
                    for (int j = 0; j < bluetooth.Length; j++)
                    {
                        result[j] = new List<Number>();
                        resultCycles[j] = new List<ResultCycle>();
                        // Compression peaks become id 0 entries, with the point's X as time and
                        // its Depth as value. The respiration loop below adds id 1 entries that
                        // carry Volume instead.
                        for (int i = 0; i < bluetooth[j].Result.Compression.MaxDepthPointList.Count; i++)
                        {
                            result[j].Add(new Number(0, bluetooth[j].Result.Compression.MaxDepthPointList[i].X, bluetooth[j].Result.Compression.MaxDepthPointList[i].Depth));
                        }
                        for (int i = 0; i < bluetooth[j].Result.Respiration.MaxVolumePointList.Count; i++)
                        {
                            result[j].Add(new Number(1, bluetooth[j].Result.Respiration.MaxVolumePointList[i].X, bluetooth[j].Result.Respiration.MaxVolumePointList[i].Volume));
                        }
                        // List.Sort is not stable, so a compression and a breath at the same time
                        // may come out in either order. That can split or merge runs in GetRuns.
                        result[j].Sort((A, B) =>
                        {
                            if (A.time > B.time)
                                return 1;
                            else if (A.time == B.time)
                                return 0;
                            else
                                return -1;
                        });
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Splits each device's time-sorted list into runs of consecutive entries of one kind, with
        /// one Cycle per run, kept in time order. For example, ids 0,0,0,1,1,0 give three runs:
        /// compressions with compCnt 3, breaths with respCnt 2, then compressions with compCnt 1.
        /// An empty device list gives an empty run list, and a null or empty array gives null.
        /// </summary>
        public List<Cycle>[] GetRuns(List<Number>[] numbers)
        {
            List<Cycle>[] result = null;
            if (numbers != null)
            {
                if (numbers.Length != 0)
                {
                    result = new List<Cycle>[numbers.Length];
                    for (int j = 0; j < numbers.Length; j++)
                    {
                        result[j] = new List<Cycle>();
                        // Starting at -1, which matches no id, makes the first entry always open a
                        // run.
                        int prevId = -1;
                        for (int i = 0; i < numbers[j].Count; i++)
                        {
                            if (prevId != numbers[j][i].id)
                            {
                                if (numbers[j][i].id == 0)
                                    result[j].Add(new Cycle(0));
                                else if (numbers[j][i].id == 1)
                                    result[j].Add(new Cycle(1));
                            }
                            prevId = numbers[j][i].id;
                            // Entries with an id other than 0 or 1 open no run and add to nothing,
                            // so this only guards the index when such entries come first.
                            if (result[j].Count > 0)
                            {
                                if (numbers[j][i].id == 0)
                                {
                                    // Each run holds one kind, so a compression run keeps respCnt
                                    // and sumVolume at zero and a breath run does the reverse;
                                    // PairRuns relies on these zeros.
                                    result[j][result[j].Count - 1].compCnt++;
                                    result[j][result[j].Count - 1].sumDepth += numbers[j][i].value;
                                }
                                else if (numbers[j][i].id == 1)
                                {
                                    result[j][result[j].Count - 1].respCnt++;
                                    result[j][result[j].Count - 1].sumVolume += numbers[j][i].value;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Joins each device's runs two by two, index 0 with 1, 2 with 3 and so on, and appends one
        /// numbered ResultCycle per pair to resultCycles[j]. GetPeaks must therefore have allocated
        /// resultCycles with at least as many lists as there are devices. Pairing goes by position,
        /// not by kind, so a session that starts with breaths pairs each breath run with the
        /// compression run after it.
        /// </summary>
        public void PairRuns(List<Cycle>[] cycles)
        {
            if (cycles != null)
            {
                if (cycles.Length != 0)
                {
                    for (int j = 0; j < cycles.Length; j++)
                    {
                        // Cycle numbers start at 1 and restart for each device.
                        int cycle = 0;
                        for (int i = 0; i < cycles[j].Count; i++)
                        {
                            if (i % 2 == 0)
                            {
                                cycle++;
                                // With an odd number of runs, the last one is left unpaired and
                                // becomes a cycle of its own, with its own counts and averages.
                                if (i != cycles[j].Count - 1)
                                {
                                    // Taking the larger of each value picks the one from the run
                                    // of the matching kind, since the other run has a zero count
                                    // and its average comes back as 0. For example, a compression
                                    // run with compCnt 30 and average depth 50, paired with a
                                    // breath run with respCnt 2 and average volume 500, gives 30,
                                    // 2, 50 and 500.
                                    int compCnt = cycles[j][i].compCnt > cycles[j][i + 1].compCnt ? cycles[j][i].compCnt : cycles[j][i + 1].compCnt;
                                    int respCnt = cycles[j][i].respCnt > cycles[j][i + 1].respCnt ? cycles[j][i].respCnt : cycles[j][i + 1].respCnt;
                                    float avgDepth = cycles[j][i].getAverageDepth() > cycles[j][i + 1].getAverageDepth() ? cycles[j][i].getAverageDepth() : cycles[j][i + 1].getAverageDepth();
                                    float avgVolume = cycles[j][i].getAverageVolume() > cycles[j][i + 1].getAverageVolume() ? cycles[j][i].getAverageVolume() : cycles[j][i + 1].getAverageVolume();
                                    resultCycles[j].Add(new ResultCycle(cycle, compCnt, respCnt, avgDepth, avgVolume));
                                }
                                else
                                {
                                    resultCycles[j].Add(new ResultCycle(cycle, cycles[j][i].compCnt, cycles[j][i].respCnt, cycles[j][i].getAverageDepth(), cycles[j][i].getAverageVolume()));
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// One peak: id 0 for a compression and 1 for a breath, time taken from the point's X, and
        /// value the depth or volume at that point.
        /// </summary>
        public class Number
        {
            public int id;
            public int time;
            public int value;
            public Number(int id, int time, int value)
            {
                this.id = id;
                this.time = time;
                this.value = value;
            }
            public override string ToString()
            {
                return string.Format("{0} {1} {2}", id, time, value);
            }
        }
        /// <summary>
        /// A run of same-kind peaks, where id records the kind of the run's first entry. The sums
        /// are floats so the averages below divide without integer truncation.
        /// </summary>
        public class Cycle
        {
            public int id;
            public int compCnt;
            public int respCnt;
            public float sumDepth;
            public float sumVolume;
            public Cycle(int id)
            {
                this.id = id;
            }
            /// <summary>
            /// Returns the run's mean depth, for example sumDepth 150 over compCnt 3 gives 50. A
            /// breath run has compCnt 0 and gets 0, so this never divides by zero.
            /// </summary>
            public float getAverageDepth()
            {
                if (compCnt != 0)
                    return sumDepth / compCnt;
                else
                    return 0;
            }
            public float getAverageVolume()
            {
                if (respCnt != 0)
                    return sumVolume / respCnt;
                else
                    return 0;
            }
            public override string ToString()
            {
                return string.Format("{0} {1} {2} {3} {4}", id, compCnt, respCnt, getAverageDepth(), getAverageVolume());
            }
        }
        public class ResultCycle
        {
            int cycle, compCnt, respCnt;
            float averageDepth, averageVolume;

            /// <summary>
            /// Browsable(false) keeps Cycle out of property lists that honour the attribute, such
            /// as a PropertyGrid, while the other four properties stay visible.
            /// </summary>
            [Browsable(false)]
            public int Cycle { get => cycle; set => cycle = value; }
            public int CompCnt { get => compCnt; set => compCnt = value; }
            public int RespCnt { get => respCnt; set => respCnt = value; }
            /// <summary>
            /// The getters cast the stored float average to int, which truncates toward zero, so
            /// 52.8 reads as 52; the setters store the int back as a float.
            /// </summary>
            public int AverageDepth { get => (int)averageDepth; set => averageDepth = value; }
            public int AverageVolume { get => (int)averageVolume; set => averageVolume = value; }

            public ResultCycle(int cycle, int compCnt, int respCnt, float averageDepth, float averageVolume)
            {
                this.cycle = cycle;
                this.compCnt = compCnt;
                this.respCnt = respCnt;
                this.averageDepth = averageDepth;
                this.averageVolume = averageVolume;
            }
        }
        /// <summary>
        /// Runs the three array steps so their rows land in resultCycles. An exception, such as one
        /// from a null device or Result, goes to ErrorTrapper, and resultCycles keeps whatever was
        /// written before it.
        /// </summary>
        public void GetCycle(Bluetooth[] bluetooth)
        {
            try
            {
                PairRuns(GetRuns(GetPeaks(bluetooth)));
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e);
            }
        }

        /// <summary>
        /// The single-Result form of GetPeaks builds the same id 0 and id 1 entries in the same
        /// time order, but returns the list and leaves resultCycles alone. A null Result gives
        /// null, and a Result with no peaks gives an empty list.
        /// </summary>
        public List<Number> GetPeaks(Result result)
        {
            List<Number> resultList = null;
            if (result != null)
            {
                resultList = new List<Number>();
                for (int i = 0; i < result.Compression.MaxDepthPointList.Count; i++)
                {
                    resultList.Add(new Number(0, result.Compression.MaxDepthPointList[i].X, result.Compression.MaxDepthPointList[i].Depth));
                }
                for (int i = 0; i < result.Respiration.MaxVolumePointList.Count; i++)
                {
                    resultList.Add(new Number(1, result.Respiration.MaxVolumePointList[i].X, result.Respiration.MaxVolumePointList[i].Volume));
                }
                // Entries with equal times may come out in either order here too, because the sort
                // is unstable.
                resultList.Sort((A, B) =>
                {
                    if (A.time > B.time)
                        return 1;
                    else if (A.time == B.time)
                        return 0;
                    else
                        return -1;
                });
            }
            return resultList;
        }
        /// <summary>
        /// Groups runs the same way as the array form, for one list; null input gives null.
        /// </summary>
        public List<Cycle> GetRuns(List<Number> numbers)
        {
            List<Cycle> resultList = null;
            if (numbers != null)
            {
                resultList = new List<Cycle>();
                int prevId = -1;
                for (int i = 0; i < numbers.Count; i++)
                {
                    if (prevId != numbers[i].id)
                    {
                        if (numbers[i].id == 0)
                            resultList.Add(new Cycle(0));
                        else if (numbers[i].id == 1)
                            resultList.Add(new Cycle(1));
                    }
                    prevId = numbers[i].id;
                    if (resultList.Count > 0)
                    {
                        if (numbers[i].id == 0)
                        {
                            resultList[resultList.Count - 1].compCnt++;
                            resultList[resultList.Count - 1].sumDepth += numbers[i].value;
                        }
                        else if (numbers[i].id == 1)
                        {
                            resultList[resultList.Count - 1].respCnt++;
                            resultList[resultList.Count - 1].sumVolume += numbers[i].value;
                        }
                    }
                }
            }
            return resultList;
        }
        /// <summary>
        /// Pairs runs the same way as the array form, but puts the rows in a new list that is
        /// returned, numbered from 1. Null input gives null, and an empty list gives an empty list.
        /// </summary>
        public List<ResultCycle> PairRuns(List<Cycle> cycles)
        {
            List<ResultCycle> resultList = null;
            if (cycles != null)
            {
                resultList = new List<ResultCycle>();
                int cycleCnt = 0;
                for (int i = 0; i < cycles.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        cycleCnt++;
                        if (i != cycles.Count - 1)
                        {
                            int compCnt = cycles[i].compCnt > cycles[i + 1].compCnt ? cycles[i].compCnt : cycles[i + 1].compCnt;
                            int respCnt = cycles[i].respCnt > cycles[i + 1].respCnt ? cycles[i].respCnt : cycles[i + 1].respCnt;
                            float avgDepth = cycles[i].getAverageDepth() > cycles[i + 1].getAverageDepth() ? cycles[i].getAverageDepth() : cycles[i + 1].getAverageDepth();
                            float avgVolume = cycles[i].getAverageVolume() > cycles[i + 1].getAverageVolume() ? cycles[i].getAverageVolume() : cycles[i + 1].getAverageVolume();
                            resultList.Add(new ResultCycle(cycleCnt, compCnt, respCnt, avgDepth, avgVolume));
                        }
                        else
                        {
                            resultList.Add(new ResultCycle(cycleCnt, cycles[i].compCnt, cycles[i].respCnt, cycles[i].getAverageDepth(), cycles[i].getAverageVolume()));
                        }
                    }
                }
            }
            return resultList;
        }
        /// <summary>
        /// Returns the rows for one Result, or null when the Result is null or when any step
        /// throws; in that case the exception goes to ErrorTrapper first.
        /// </summary>
        public List<ResultCycle> GetCycle(Result result)
        {
            try
            {
                return PairRuns(GetRuns(GetPeaks(result)));
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e);
            }
            return null;
        }
    }
}
