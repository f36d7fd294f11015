/*
 * Checks the scoring model by building a Result with the default guideline and pushing synthetic
 * 12-byte frames through the compression, history and respiration analysers, in the same order for
 * every frame. Helpers compose idle stretches, single strokes and breath volume curves. The tests
 * then read the counters and classification tables, the shock history and its event, and a
 * BinaryFormatter round trip of the saved lists and a Result.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Lansabex;
using Lansabex.Score;
using Xunit;

public class ModelTests
{
    // The guideline as RadFormMain.LoadGuideline builds it from the default GuidelineList.
    static Result NewResult()
    {
        // Rows 0, 1, 3 and 4 supply their first two values and rows 2, 5 and 6 only their first;
        // 10, 1000 and 100 are fixed arguments.
        var g = new GuidelineList(false).List;
        return new Result { GuideLine = new GuideLine(g[0].Value[0], g[0].Value[1], g[1].Value[0], g[1].Value[1], 10, g[2].Value[0],
            g[3].Value[0], g[3].Value[1], g[4].Value[0], g[4].Value[1], 1000, 100, g[5].Value[0], g[6].Value[0]) };
    }

    // touched airway detT detP depthRaw pos vol rr power pad shock stop (device.md 2.7)
    static byte[] F(int depthRaw = 100, int pos = 0, int vol = 0, int shock = 0)
    {
        // Only depth, hand position, volume and shock count vary; power is 1 and the stop byte 55
        // on every frame. A raw depth of 100 is the rest level, and the assertions read depth as
        // 100 minus raw, so a peak of 45 is the 55 mm checked below and 60 is the 40 mm shallow
        // stroke.
        return new byte[] { 1, 0, 0, 0, (byte)depthRaw, (byte)pos, (byte)vol, 0, 1, 0, (byte)shock, 55 };
    }

    /// <summary>
    /// These are frames at rest with no volume. At the 50 ms a frame that the timing assertions
    /// imply, Idle(260) is the 13 s pause.
    /// </summary>
    static IEnumerable<byte[]> Idle(int n) { return Enumerable.Range(0, n).Select(i => F()); }

    /// <summary>
    /// Each raw depth is 100 minus the rounded value of (100 − peak)·k/4, capped at restRaw. For
    /// the default peak of 45 this gives 100, 86, 72, 59, 45 and back, then three rest frames. With
    /// restRaw 85 the rest frames stay at 85, so the chest is never released.
    /// </summary>
    static IEnumerable<byte[]> Stroke(int peakRaw = 45, int pos = 0, int restRaw = 100)
    {
        // 11 frames, rising and falling evenly to the peak (device.md 2.7)
        return new[] { 0, 1, 2, 3, 4, 3, 2, 1, 0, 0, 0 }.Select(k => F(System.Math.Min(100 - (int)System.Math.Round((100 - peakRaw) * k / 4.0), restRaw), pos));
    }

    /// <summary>
    /// One frame is made per volume sample, with depth at rest so no compression is seen.
    /// </summary>
    static IEnumerable<byte[]> Breath(params int[] vol) { return vol.Select(v => F(vol: v)); }

    // Joins the frame to the analysers as Bluetooth.Read and Bluetooth.Update do.
    static void Feed(Result r, IEnumerable<byte[]> frames)
    {
        foreach (byte[] b in frames)
        {
            DataList data = new DataList();
            for (int i = 0; i < 12; i++)
                data[i] = b[i];
            r.dList.Add(data);
            // The frame is appended and timed before the analysers run, since each one reads the
            // newest dList entry through index n and the time just set.
            r.TimeInfo.setTime();
            int n = r.dList.Count - 1;
            // Compression gets depth and hand position, Respiration gets volume and rate, and
            // History gets the whole list. All three share the same dList, TimeInfo and GuideLine.
            r.Compression.Update(new byte[] { r.dList[n].depth, r.dList[n].handPosition }, r.TimeInfo, r.dList, r.GuideLine);
            r.History.Update(r.dList);
            r.Respiration.Update(new byte[] { r.dList[n].volume, r.dList[n].respiratoryRate }, r.TimeInfo, r.dList, r.GuideLine);
        }
    }

    [Fact]
    public void Compressions_AreCountedAndClassified()
    {
        Result r = NewResult();
        Feed(r, Idle(20));
        for (int i = 0; i < 5; i++) Feed(r, Stroke());
        CompressionData c = r.Compression.CompressionData;
        Assert.Equal(5, c.getCount());
        // At 50 ms a frame, peaks 11 frames apart are 550 ms apart, and 60000 / 550 is 109 per
        // minute after truncation.
        Assert.Equal(109, c.getVelocity());            // peaks 11 frames apart
        Assert.Equal(55, r.Compression.MaxDepthPointList[4].Depth);

        Feed(r, Stroke(peakRaw: 60));                    // 40 mm: too shallow
        Feed(r, Stroke(pos: 3));                         // left of centre
        Feed(r, Stroke(restRaw: 85));                    // not released below 10 mm...
        Feed(r, Stroke(restRaw: 85));                    // ...before this one
        Feed(r, Idle(260));                              // 13 s hands off
        Feed(r, Stroke());
        Feed(r, Idle(30));

        // This is the first five plus the shallow, the off-centre, the two unreleased and the one
        // after the pause.
        Assert.Equal(10, c.getCount());
        // Of the ten, one is too shallow, one is off-centre (position 3 lands in slot 3) and one
        // is incompletely released, which leaves seven accurate.
        Assert.Equal(new[] { 9, 1, 0 }, c.getDepthTable());
        Assert.Equal(new[] { 9, 0, 0, 1, 0 }, c.getPositionTable());
        Assert.Equal(1, c.getIncompleteRelease());
        Assert.Equal(7, c.getAccurateCount());
        // The 13 s pause counts as one excessive hands-off period and none as normal.
        Assert.Equal(new[] { 0, 1 }, new[] { c.normalHandsOffTime, c.excessivHandsOffTime });
    }

    [Fact]
    public void Breaths_AreCountedAndClassified()
    {
        Result r = NewResult();
        Feed(r, Idle(20));
        // This breath peaks at a raw volume of 50, which the assertion below reads as 500 ml, so
        // one raw unit is 10 ml. The next breath peaks at 90.
        Feed(r, Breath(0, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 25, 27, 29, 31, 33, 35, 37, 39, 41, 43, 45, 47, 50, 45, 41, 37, 33, 29, 25, 20, 16, 12, 8, 4, 0, 0, 0, 0));
        Feed(r, Breath(0, 3, 7, 11, 15, 18, 22, 26, 30, 33, 37, 41, 45, 48, 52, 56, 60, 63, 67, 71, 75, 78, 82, 86, 90, 82, 75, 67, 60, 52, 45, 37, 30, 22, 15, 7, 0, 0));
        RespirationData d = r.Respiration.RespirationData;
        Assert.Equal(2, d.getCount());
        Assert.Equal(new[] { 1, 0, 1 }, d.getVolTable());          // 500 ml ok, 900 ml too much
        // The times fit 50 ms frames counted from the last sample under 10 to the peak. The first
        // breath's 8 lies 20 frames before its peak (1000 ms), and the second's 7 lies 22 frames
        // before (1100 ms).
        Assert.Equal(new[] { 1000, 1100 }, r.Respiration.MaxVolumePointList.Select(p => p.Time));   // from the last sample below the line
        Assert.Equal(1, d.getAccurateCount());
        // Breath frames keep depth at rest, so they add no compressions.
        Assert.Equal(0, r.Compression.CompressionData.getCount());

        Feed(r, Breath(20, 40, 50, 40, 20, 0, 20, 40, 50, 40, 20, 0, 0));   // one sample below the line between two breaths
        // Each new breath peaks three frames after a zero, which is 150 ms, so a single low sample
        // is enough to split the two breaths.
        Assert.Equal(new[] { 1000, 1100, 150, 150 }, r.Respiration.MaxVolumePointList.Select(p => p.Time));
    }

    [Fact]
    public void History_RaisesAddedWhenShockCountRises()
    {
        Result r = NewResult();
        int added = 0;
        r.History.Added += (s, e) => { Assert.Same(r.History, s); added++; };
        Feed(r, Idle(5));
        // The rises from 0 to 1 and from 1 to 2 raise Added; the repeated 1 and the drop to 0 do
        // not.
        Feed(r, new[] { F(shock: 1), F(shock: 1), F(shock: 2), F(shock: 0) });   // rises twice, then the device resets
        Assert.Equal(2, added);
        Assert.Equal(2, r.History.TotalCount);
        HistoryRow row = r.History.List[1];
        // Count 8 is the number of frames in dList when the second rise arrives: five idle frames
        // plus three.
        Assert.Equal(new object[] { 0, 8, "Shock 2" }, new object[] { row.Id, row.Count, row.Item });

        // Clear empties both the history list and its total.
        r.Clear();
        Assert.Empty(r.History.List);
        Assert.Equal(0, r.History.TotalCount);
    }

    [Fact]
    public void SavedLists_SurviveBinaryFormatter()
    {
        Result r = NewResult();
        r.History.Added += (s, e) => { };                 // the subscriber is not serialized
        r.ScoreList = new ScoreList(false);
        r.CheckList = new CheckList(false);
        r.ScenarioList = new ScenarioList(false);
        Feed(r, Stroke());
        var students = new StudentList(false) { Group = "A" };
        students.List.Add(new StudentRow { Number = "1", Name = "Kim" });
        object[] saved = { new GuidelineList(false), new ScenarioList(false), new ScoreList(false), new CheckList(false), students, new PracticeTime(30), r };

        var f = new BinaryFormatter();
        var ms = new MemoryStream();
        // The graph includes the Result with its analysers and its 11 stroke frames, so every type
        // reached from it must be serializable.
        f.Serialize(ms, saved);
        ms.Position = 0;
        object[] back = (object[])f.Deserialize(ms);

        Assert.Equal("Compression Velocity", ((GuidelineList)back[0]).List[0].Item);
        Assert.NotNull(((GuidelineList)back[0]).List[0].Icon);
        Assert.Equal(2, ((ScenarioList)back[1]).List.Count);
        Assert.Equal(new[] { 9, 4 }, new[] { ((ScoreList)back[2]).List.Count, ((CheckList)back[3]).List.Count });
        Assert.Equal("1_Kim", ((StudentList)back[4]).List[0].Student());
        Assert.Equal(30, ((PracticeTime)back[5]).Time);
        Result r2 = (Result)back[6];
        Assert.Equal(1, r2.Compression.CompressionData.getCount());
        // One Stroke is 11 frames, and all of them are kept in dList through the round trip.
        Assert.Equal(11, r2.dList.Count);

        // Each manikin gets its own copy of the score list (RadFormMain Clone).
        var copy = (ScoreList)r.ScoreList.Clone();
        copy.List[0].Accuracy = 50;
        // The clone's rows are separate objects, so editing the copy leaves the original's
        // accuracy at 0.
        Assert.Equal(0, r.ScoreList.List[0].Accuracy);
    }
}
