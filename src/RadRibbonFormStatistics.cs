/*
 * Lists the given results in a grid, one read-only row per Result bound to its Statistics object;
 * Escape closes the form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// The Statistics of the results checked in the review tree, a row each.
    /// </summary>
    public partial class RadRibbonFormStatistics : RadRibbonForm
    {
        public RadRibbonFormStatistics(List<Result> resultList)
        {
            InitializeComponent();
            Text = ResourceLib.statistics;
            // The grid generates its columns from the Statistics objects, one per public property.
            radGridViewStatistics.DataSource = resultList.ConvertAll(result => result.Statistics);
            // In the order of the Statistics properties.
            string[] headers = { ResourceLib.file, ResourceLib.group, ResourceLib.number, ResourceLib.name, ResourceLib.score,
                ResourceLib.compCount, ResourceLib.aveDepth, ResourceLib.aveCompVelocity, ResourceLib.compDepth, ResourceLib.correctPosition, ResourceLib.compRelease,
                ResourceLib.respCount, ResourceLib.aveVolume, ResourceLib.averRespVelocity, ResourceLib.respVolume, ResourceLib.respTime, ResourceLib.vpm };
            // headers is indexed by column position, so its 17 entries must stay in step with the
            // columns generated from Statistics; an added property needs a matching header.
            for (int i = 0; i < radGridViewStatistics.Columns.Count; i++)
            {
                radGridViewStatistics.Columns[i].HeaderText = headers[i];
                radGridViewStatistics.Columns[i].ReadOnly = true;
            }
        }

        private void radGridViewStatistics_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) Close();
        }
    }
}
