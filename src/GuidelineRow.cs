/*
 * Describes one guideline row: an icon, an item caption, a unit caption and one or two integer
 * values. `Range` turns the values into display text, either "a" or "a ~ b", with an optional unit
 * in parentheses. All four members can be replaced through their properties after construction.
 */
namespace Lansabex
{
    using System;
    using System.Drawing;

    [Serializable]
    public class GuidelineRow
    {
        private Image icon;
        private string item;
        private string unit;
        /// <summary>
        /// Holds one value for a single limit or two for a min–max pair; `Range` formats only
        /// lengths 1 and 2.
        /// </summary>
        private int[] value;

        /// <summary>
        /// Because of `params`, callers may pass the ints directly or an array; passing none stores
        /// an empty array.
        /// </summary>
        public GuidelineRow(Image icon, string item, string unit, params int[] value)
        {
            this.icon = icon;
            this.item = item;
            this.unit = unit;
            this.value = value;
        }

        public Image Icon
        {
            get
            {
                return this.icon;
            }
            set
            {
                this.icon = value;
            }
        }

        public string Item
        {
            get
            {
                return this.item;
            }
            set
            {
                this.item = value;
            }
        }

        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }

        public int[] Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Uses the `unit` argument, not the stored field, which it shadows here. Example: values
        /// {400, 700} with "ml" give "400 ~ 700 (ml)", and with string.Empty give "400 ~ 700". A
        /// null argument is not equal to string.Empty, so it takes the unit branch and prints empty
        /// parentheses. A null array, or a length other than 1 or 2, returns string.Empty.
        /// </summary>
        public string Range(string unit)
        {
            if (this.value != null)
            {
                if (unit != string.Empty)
                {
                    if (this.value.Length == 1)
                    {
                        return string.Format("{0} ({1})", value[0], unit);
                    }
                    if (this.value.Length == 2)
                    {
                        return string.Format("{0} ~ {1} ({2})", value[0], value[1], unit);
                    }
                }
                else
                {
                    if (this.value.Length == 1)
                    {
                        return string.Format("{0}", value[0]);
                    }
                    if (this.value.Length == 2)
                    {
                        return string.Format("{0} ~ {1}", value[0], value[1]);
                    }
                }
            }
            return string.Empty;
        }
    }
}
