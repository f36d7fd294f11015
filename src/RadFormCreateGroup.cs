using System;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// Asks for a group name, and for a new group how many students to create at once.
    /// Group.Name is set only by OK, so a cancelled dialog leaves it as it came (null for a new group).
    /// </summary>
    public partial class RadFormCreateGroup : RadForm
    {
        private Group group;
        private bool isAutoCreation;
        private int autoCreationCount;

        public Group Group { get { return group; } }
        public bool IsAutoCreation { get { return isAutoCreation; } }
        public int AutoCreationCount { get { return autoCreationCount; } }

        public RadFormCreateGroup() : this(new Group())
        {
        }

        public RadFormCreateGroup(Group group)
        {
            InitializeComponent();
            this.group = group;
            Text = ResourceLib.group;
            radTextBoxGroup.Text = group.Name;
            // A rename only renames: the automatic creation is for a new group.
            radCheckBoxAutoCreation.Visible = radSpinEditorCount.Visible = group.Name == null;
            InitFont();
        }

        private void InitFont()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] == radTextBoxGroup || Controls[i] == radSpinEditorCount)
                    Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                else
                    Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }
        }

        private void radButtonOk_Click(object sender, EventArgs e)
        {
            if (radTextBoxGroup.Text.Trim() != string.Empty)
            {
                group.Name = radTextBoxGroup.Text.Trim();
                isAutoCreation = radCheckBoxAutoCreation.Checked;
                autoCreationCount = (int)radSpinEditorCount.Value;
            }
            Close();
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
