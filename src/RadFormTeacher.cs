/*
 * Edits a main title, a title, a name and a logo image, which persist between runs in the
 * application settings and in Logo\image.png under the startup folder. The constructor builds the
 * controls, loads the stored values and image into them, then applies fonts. Load shows a copy of
 * a chosen image file. Save writes the three texts to settings, overwrites image.png, marks the
 * form saved and closes it. Escape in any text box closes the form without saving, and every close
 * disposes the shown image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public partial class RadFormTeacher : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Becomes true only after both the settings and the image are written; callers read it
        /// through Saved after the form closes to tell a save from a cancel.
        /// </summary>
        private bool saved = false;
        #region Init
        public RadFormTeacher()
        {
            InitializeComponent();
            // Init fills the controls that InitializeComponent created. If image.png is missing or
            // unreadable, the error is reported and the form opens with the stored texts but no
            // image.
            Init();
            InitFont();
        }

        private void Init()
        {
            try
            {
                Text = ResourceLib.teacherInfo;
                radTextBoxMainTitle.Focus();
                radTextBoxMainTitle.SelectionStart = 0;
                radTextBoxMainTitle.Text = Properties.Settings.Default.result_mainTitle;
                radTextBoxTitle.Text = Properties.Settings.Default.result_title;
                radTextBoxContent.Text = Properties.Settings.Default.result_name;
                // The stream is closed right after reading, so image.png is not held open for the
                // save that deletes and rewrites it; the shown image is a copy that needs no stream.
                using (System.IO.FileStream fs = new System.IO.FileStream(Application.StartupPath + "\\Logo\\image.png", System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (Image image = Image.FromStream(fs))
                {
                    pictureBoxImage.Image = new Bitmap(image);
                }
                saved = false;
            }
            catch (Exception ex)
            {
                Lansabex.ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Only top-level controls and their direct children get the small font; controls nested
        /// deeper keep their own.
        /// </summary>
        private void InitFont()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                if (Controls[i].HasChildren)
                {
                    for (int j = 0; j < Controls[i].Controls.Count; j++)
                    {
                        Controls[i].Controls[j].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }
            }           
            // The main title uses the same face and style, 4 larger; a default size of 9 gives 13.
            radTextBoxMainTitle.Font = new Font(StaticList.FONT_DEFAULT_SMALL.Name, StaticList.FONT_DEFAULT_SMALL.Size + 4, StaticList.FONT_DEFAULT_SMALL.Style);
        }
        #endregion

        #region Property
        public bool Saved
        {
            get
            {
                return saved;
            }
        }
        #endregion

        #region event
        private void radButtonLoad_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog openfile = new System.Windows.Forms.OpenFileDialog())
            {
                openfile.Filter = "Image files (*.jpg, *.jpeg, *.bmp, *.png) | *.jpg; *.jpeg; *.bmp; *.png";
                openfile.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                openfile.RestoreDirectory = true;
                // Cancelling the dialog leaves the current image unchanged.
                if (openfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A bitmap built from a file path keeps that file open for as long as it
                    // lives, so a copy is shown and the file is released; the image shown before is disposed.
                    Image previous = pictureBoxImage.Image;
                    using (Bitmap bitmap = new Bitmap(openfile.FileName))
                        pictureBoxImage.Image = new Bitmap(bitmap);
                    if (previous != null)
                        previous.Dispose();
                }
            }
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.result_mainTitle = radTextBoxMainTitle.Text;
                Properties.Settings.Default.result_title = radTextBoxTitle.Text;
                Properties.Settings.Default.result_name = radTextBoxContent.Text;
                Properties.Settings.Default.Save();

                string fileName = Application.StartupPath + "\\Logo\\image.png";
                // The shown image is copied before it is saved. If no image is shown, this throws
                // after the settings are already saved; the error is reported, the form stays open
                // and Saved stays false.
                using (Bitmap bitmap = new Bitmap(pictureBoxImage.Image))
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }
                    // GDI+ takes the path as it is (no backslash mapping under Mono), so it gets the platform's separator.
                    bitmap.Save(fileName.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                }
                // Saved is set only after both writes succeed, so an exception above skips this
                // flag and the close.
                saved = true;
                Close();
            }
            catch (Exception ex)
            {
                Lansabex.ErrorTrapper.ReportError(ex);
            }
        }
                
        private void radButtonFit_Click(object sender, EventArgs e)
        {
            // StretchImage scales the image to fill the 160x45 box, which can distort it.
            pictureBoxImage.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void radButtonAutoSize_Click(object sender, EventArgs e)
        {            
            // CenterImage shows the image at its own size, so a larger image is clipped at the
            // edges.
            pictureBoxImage.SizeMode = PictureBoxSizeMode.CenterImage;
        }
        #endregion       
       
        /// <summary>
        /// Each button shows only an icon, so its tooltip names its action from ResourceLib.
        /// </summary>
        private void radButtonLoad_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.load;
        }

        private void radButtonSave_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.save;
        }

        private void radButtonFit_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.fit;
        }

        private void radButtonAutoSize_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.original;
        }

        /// <summary>
        /// This runs on every close: after Save, on Escape and from the title bar. If an image is
        /// shown, it and the form are disposed, and a full garbage collection runs before closing
        /// completes.
        /// </summary>
        private void RadFormTeacher_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pictureBoxImage.Image != null)
            {
                pictureBoxImage.Image.Dispose();
                this.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a bare Escape matches. Shift+Escape does
        /// nothing, and closing this way leaves Saved false.
        /// </summary>
        private void radTextBoxMainTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)  { Close(); }
        }

        private void radTextBoxTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) { Close(); }
        }

        private void radTextBoxContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) { Close(); }
        }
    }
}
