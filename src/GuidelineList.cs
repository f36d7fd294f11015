/*
 * Builds the ordered list of guideline rows shown to the user. Passing false seeds seven default
 * rows, grouped under compression, respiration and cycle icons. Passing true starts with an empty
 * list for the caller to fill.
 */
namespace Lansabex
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class GuidelineList
    {
        /// <summary>
        /// Exposed by reference through `List`, so callers add, remove and edit rows in place.
        /// </summary>
        private List<GuidelineRow> list;

        public List<GuidelineRow> List
        {
            get
            {
                return this.list;
            }
        }

        /// <summary>
        /// `existed` only controls whether defaults are added; true leaves the list empty.
        /// </summary>
        public GuidelineList(bool existed)
        {
            this.list = new List<GuidelineRow>();

            if (!existed)
            {
                // A one-element array becomes a single figure in `GuidelineRow.Range`, and a
                // two-element array becomes "min ~ max", e.g. {100, 120} gives "100 ~ 120".
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.compression, ResourceLib.compVelocity, ResourceLib.unit_comp_velocity, new int[] { 100, 120 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.compression, ResourceLib.compDepth, ResourceLib.unit_comp_depth_mm, new int[] { 50, 60 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.compression, ResourceLib.handsOffTime, ResourceLib.unit_sec, new int[] { 10 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.respiration, ResourceLib.respTime, ResourceLib.unit_resp_time, new int[] { 500, 1500 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.respiration, ResourceLib.respVolume, ResourceLib.unit_resp_volume, new int[] { 400, 700 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.cycle, ResourceLib.compCount, ResourceLib.unit_count, new int[] { 150 }));
                this.list.Add(new GuidelineRow(Lansabex.Properties.Resources.cycle, ResourceLib.respCount, ResourceLib.unit_count, new int[] { 10 }));
            }
        }
    }
}
