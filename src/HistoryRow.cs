/*
 * Holds one history entry: an Id that selects its colour and filter, a settable Count that
 * positions it on the timeline, and an item label. Time turns the count into text through
 * TimeInfo.
 */
using System;

namespace Lansabex {
    [Serializable]
    public class HistoryRow {
        int id;
        public int Id { get { return id; } }
        int count;
        public int Count { get { return count; } set { count = value; } }
        string item;
        public string Item { get { return item; } }

        public HistoryRow(int id, int count, string item) {
            this.id = id;
            this.count = count;
            this.item = item;
        }

        public string Time() {
            return new TimeInfo(count).getTime();
        }
    }
}
