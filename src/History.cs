using System;
using System.Collections.Generic;

namespace Lansabex
{
    /// <summary>
    /// Timeline of a session: automatic rows (Id 0) from the device and manual rows (Id 1).
    /// </summary>
    [Serializable]
    public class History
    {
        List<HistoryRow> list = new List<HistoryRow>();
        public List<HistoryRow> List { get { return list; } }

        int index;
        public int Index { get { return index; } set { index = value; } }

        int totalCount;
        public int TotalCount { get { return totalCount; } set { totalCount = value; } }

        /// <summary>
        /// Raised on the reading thread when the device reports a shock; sender is this History.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Added;

        /// <summary>
        /// Compares the newest frame with the one before; a rise of shockCount adds a shock row.
        /// </summary>
        public void Update(List<DataList> dList)
        {
            int n = dList.Count;
            if (n < 2 || dList[n - 1].shockCount <= dList[n - 2].shockCount)
                return;
            totalCount++;
            list.Add(new HistoryRow(0, n, string.Format("{0} {1}", ResourceLib.shock, totalCount)));
            if (Added != null)
                Added(this, EventArgs.Empty);
        }

        public void Clear()
        {
            list.Clear();
            index = 0;
            totalCount = 0;
        }
    }
}
