/*
 * Holds one result's score table as a list of ScoreRow items, each with an icon, a label, its full
 * points (Criteria) and a measured Accuracy. A list starts either empty or seeded with nine
 * default rows. Clone copies it row by row, so editing the copy's rows leaves the original's
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Lansabex.Properties;

namespace Lansabex.Score
{
    [Serializable]
    public class ScoreList : ICloneable
    {
        List<ScoreRow> list;
        public List<ScoreRow> List
        {
            get { return list; }
        }

        /// <summary>
        /// Pass true for an empty list; false seeds the nine items in the order of
        /// StaticList.SCORE_ITEMS: six for compression, then three for respiration.
        /// </summary>
        public ScoreList(bool existed)
        {
            list = new List<ScoreRow>();
            if (!existed)
            {
                // These are the full points per row, by SCORE_ITEMS index; they sum to 100.
                int[] criteria = { 20, 10, 10, 20, 10, 10, 10, 5, 5 };
                for (int i = 0; i < criteria.Length; i++)
                    list.Add(new ScoreRow(i < 6 ? Resources.compression : Resources.respiration, StaticList.SCORE_ITEMS[i], criteria[i]));
            }
        }

        public object Clone()
        {
            // Passing true keeps the default rows out, so the copy holds exactly the cloned rows.
            ScoreList scoreList = new ScoreList(true);
            for (int i = 0; i < list.Count; i++)
                scoreList.List.Add((ScoreRow)list[i].Clone());
            return scoreList;
        }
    }

    [Serializable]
    public class ScoreRow : ICloneable
    {
        public ScoreRow(Image icon, string item, int criteria)
        {
            this.icon = icon;
            this.item = item;
            this.criteria = criteria;
        }

        Image icon;
        public Image Icon
        {
            get { return icon; }
            set { icon = value; }
        }
        string item;
        public string Item
        {
            get { return item; }
            set { item = value; }
        }
        int criteria;
        public int Criteria
        {
            get { return criteria; }
            set { criteria = value; }
        }
        /// <summary>
        /// 0..100 per cent.
        /// </summary>
        float accuracy;
        /// <summary>
        /// The constructor never sets this, so a new row has accuracy 0.
        /// </summary>
        public float Accuracy
        {
            get { return accuracy; }
            set { accuracy = value; }
        }

        public object Clone()
        {
            // This is a shallow copy, so both rows share one Image object.
            return this.MemberwiseClone();
        }
    }
}
