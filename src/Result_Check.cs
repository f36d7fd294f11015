/*
 * A checklist of manually scored items. Each CheckListRow carries an icon, text, a point value, a
 * checked flag and an optional time, and CheckList sums the rows into an earned score and a
 * maximum. Clone copies the list row by row, so checking or timing rows in the copy leaves the
 * source rows unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Lansabex.Properties;

namespace Lansabex
{
    [Serializable]
    public class CheckList : ICloneable
    {
        List<CheckListRow> list;
        public List<CheckListRow> List
        {
            get { return list; }        
        }
        
        /// <summary>
        /// When existed is false, the list is seeded with four manual items worth 10 each, giving
        /// TotalCriteria 40. When it is true, the list starts empty, which Clone relies on before
        /// adding copies.
        /// </summary>
        public CheckList(bool existed)
        {
            list = new List<CheckListRow>();
            if (!existed)
            {
                list.Add(new CheckListRow(Resources.manual, ResourceLib.manual_check1,10));
                list.Add(new CheckListRow(Resources.manual, ResourceLib.manual_check2, 10));
                list.Add(new CheckListRow(Resources.manual, ResourceLib.manual_check3, 10));
                list.Add(new CheckListRow(Resources.manual, ResourceLib.manual_check4, 10));
            }
        }

        public object Clone()
        {
            CheckList checkList = new CheckList(true);
            for (int i = 0; i < list.Count; i++)
            {
                checkList.List.Add((CheckListRow)list[i].Clone());
            }
            return checkList;
        }
        /// <summary>
        /// With the default rows and two of them checked, this returns 20 against a TotalCriteria
        /// of 40.
        /// </summary>
        public int TotalScore()
        {
            int sum = 0;
            for (int i = 0; i < list.Count; i++)
                sum += list[i].Score();
            return sum;            
        }
        public int TotalCriteria()
        {
            int sum = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // Rows with zero or negative criteria are left out of the maximum.
                if (list[i].Criteria > 0)
                {
                    sum += list[i].Criteria;                    
                }
            }
            return sum;            
        }


    }
    [Serializable]
    public class CheckListRow : ICloneable
    {
        public CheckListRow(Image icon, string item, int criteria)
        {
            this.icon = icon;            
            this.item = item;
            this.criteria = criteria;                        
            chekState = false;            
            // A count of -1 marks that no time has been recorded, and getTime then returns a dash.
            count = -1;            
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
        
        bool chekState;
        public bool CheckState
        {
            get { return chekState; }
            set { chekState = value; }
        }

        int count;
        public void setTime(int count)
        {
            this.count = count;
        }
        public string getTime()
        {
            if (count != -1)
            {
                return new TimeInfo(count).getTime();
            }
            else
                return "-";
            
        }        
        public int Score()
        {
            if (chekState)
                return criteria;
            else
                return 0;
        }
      
        /// <summary>
        /// MemberwiseClone copies the fields, so the clone shares the Icon image and item string
        /// with the source while its flag, criteria and time can change independently.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
