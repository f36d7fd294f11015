/*
 * Lets the user pick one of ten UI cultures from a drop-down and stores the choice in the
 * application settings. On construction the form reads the saved culture from
 * Properties.Settings.Default.culture, applies it to ResourceLib.Culture and selects the matching
 * item. Any selection, whether made by the user or by that startup step, updates the private
 * language field through the SelectedIndexChanged handler. OK copies that field into the setting
 * and closes; Cancel closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public class RadFormLanguage : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton radButtonOk;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListLanguage;
        private Telerik.WinControls.UI.RadLabel radLabelLanguage;

        /// <summary>
        /// Holds the culture name chosen in the drop-down. It stays empty until
        /// SelectedIndexChanged fires with an index from 0 to 9, and OK writes it to the setting as
        /// it stands.
        /// </summary>
        private string language = string.Empty;

        public RadFormLanguage()
        {
            InitializeComponent();
            Init();
            InitFont();
        }

        private void Init()
        {
            this.Text = ResourceLib.language;
            // Runs after InitializeComponent because setting SelectedIndex needs the ten items to
            // be in the list already. Through the handler wired there, it also seeds language with
            // the saved culture.
            ChangeLanguage(Properties.Settings.Default.culture);
        }

        private void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Only the drop-down gets the large font; the label and both buttons get the small
                // one.
                if (this.Controls[i] == radDropDownListLanguage)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }

            // Each list entry is given the large font one by one, since the loop above touched
            // only the top-level controls.
            for (int i = 0; i < radDropDownListLanguage.Items.Count; i++)
            {
                radDropDownListLanguage.Items[i].Font = StaticList.FONT_DEFAULT_LARGE;
            }
        }

        /// <summary>
        /// Maps a culture name to both the resource culture and a list position, so the branch
        /// order must match the order in which items are added in InitializeComponent. For example,
        /// "en-US" sets ResourceLib.Culture to en-US and selects index 1, the second item added. A
        /// name outside the ten branches changes neither the culture nor the selection.
        /// </summary>
        private void ChangeLanguage(string culture)
        {
            if (culture == "ko-KR")
            {
                ResourceLib.Culture = new CultureInfo("ko-KR");

                // Setting SelectedIndex raises SelectedIndexChanged, so language is filled here
                // too: "ko-KR" selects index 0, and the handler then sets language back to
                // "ko-KR".
                radDropDownListLanguage.SelectedIndex = 0;
            }
            else if (culture == "en-US")
            {
                ResourceLib.Culture = new CultureInfo("en-US");

                radDropDownListLanguage.SelectedIndex = 1;
            }

            else if (culture == "ru-RU")
            {
                ResourceLib.Culture = new CultureInfo("ru-RU");

                radDropDownListLanguage.SelectedIndex = 2;
            }

            else if (culture == "pl-PL")
            {
                ResourceLib.Culture = new CultureInfo("pl-PL");

                radDropDownListLanguage.SelectedIndex = 3;
            }
            else if (culture == "zh-CN")
            {
                ResourceLib.Culture = new CultureInfo("zh-CN");

                radDropDownListLanguage.SelectedIndex = 4;
            }
            else if (culture == "cs-CZ")
            {
                ResourceLib.Culture = new CultureInfo("cs-CZ");

                radDropDownListLanguage.SelectedIndex = 5;
            }
            else if (culture == "it-IT")
            {
                ResourceLib.Culture = new CultureInfo("it-IT");

                radDropDownListLanguage.SelectedIndex = 6;
            }
            else if (culture == "es-ES")
            {
                ResourceLib.Culture = new CultureInfo("es-ES");

                radDropDownListLanguage.SelectedIndex = 7;
            }
            else if (culture == "pt-PT")
            {
                ResourceLib.Culture = new CultureInfo("pt-PT");

                radDropDownListLanguage.SelectedIndex = 8;
            }
            else if (culture == "tr-TR")
            {
                ResourceLib.Culture = new CultureInfo("tr-TR");

                radDropDownListLanguage.SelectedIndex = 9;
            }
        }

        private void radDropDownListLanguage_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Index -1 means nothing is selected; in that case, and for any index above 9,
            // language keeps its previous value.
            if (radDropDownListLanguage.SelectedIndex != -1)
            {
                if (radDropDownListLanguage.SelectedIndex == 0)
                {
                    language = "ko-KR";
                }
                else if (radDropDownListLanguage.SelectedIndex == 1)
                {
                    language = "en-US";
                }
                else if (radDropDownListLanguage.SelectedIndex == 2)
                {
                    language = "ru-RU";
                }
                else if (radDropDownListLanguage.SelectedIndex == 3)
                {
                    language = "pl-PL";
                }
                else if (radDropDownListLanguage.SelectedIndex == 4)
                {
                    language = "zh-CN";
                }
                else if (radDropDownListLanguage.SelectedIndex == 5)
                {
                    language = "cs-CZ";
                }
                else if (radDropDownListLanguage.SelectedIndex == 6)
                {
                    language = "it-IT";
                }
                else if (radDropDownListLanguage.SelectedIndex == 7)
                {
                    language = "es-ES";
                }
                else if (radDropDownListLanguage.SelectedIndex == 8)
                {
                    language = "pt-PT";
                }
                else if (radDropDownListLanguage.SelectedIndex == 9)
                {
                    language = "tr-TR";
                }
            }
        }

        private void radButtonOk_Click(object sender, EventArgs e)
        {
            // Only the stored setting changes here; ResourceLib.Culture keeps the value applied
            // when the form opened.
            Properties.Settings.Default.culture = language;

            this.Close();
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void radButtonOk_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.ok;
        }

        private void radButtonCancel_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.cancel;
        }

        #region [Windows Form Designer generated code]

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormLanguage));
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.radDropDownListLanguage = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabelLanguage = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonOk
            // 
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(13, 76);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(116, 32);
            this.radButtonOk.TabIndex = 2;
            this.radButtonOk.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonCancel.Image = global::Lansabex.Properties.Resources.cancel;
            this.radButtonCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonCancel.Location = new System.Drawing.Point(144, 76);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(116, 32);
            this.radButtonCancel.TabIndex = 3;
            this.radButtonCancel.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonCancel_ToolTipTextNeeded);
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // radDropDownListLanguage
            // 
            this.radDropDownListLanguage.AutoSize = false;
            this.radDropDownListLanguage.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "한국어";
            radListDataItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem2.Text = "English";
            radListDataItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem3.Text = "Русский";
            radListDataItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem4.Text = "Polski";
            radListDataItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem5.Text = "中文";
            radListDataItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem6.Text = "český";
            radListDataItem6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem9.Text = "Italiano";
            radListDataItem9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem13.Text = "Español";
            radListDataItem13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem15.Text = "Português";
            radListDataItem15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem18.Text = "Türk";
            radListDataItem18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownListLanguage.Items.Add(radListDataItem1);
            this.radDropDownListLanguage.Items.Add(radListDataItem2);
            this.radDropDownListLanguage.Items.Add(radListDataItem3);
            this.radDropDownListLanguage.Items.Add(radListDataItem4);
            this.radDropDownListLanguage.Items.Add(radListDataItem5);
            this.radDropDownListLanguage.Items.Add(radListDataItem6);
            this.radDropDownListLanguage.Items.Add(radListDataItem9);
            this.radDropDownListLanguage.Items.Add(radListDataItem13);
            this.radDropDownListLanguage.Items.Add(radListDataItem15);
            this.radDropDownListLanguage.Items.Add(radListDataItem18);
            this.radDropDownListLanguage.Location = new System.Drawing.Point(70, 16);
            this.radDropDownListLanguage.Name = "radDropDownListLanguage";
            this.radDropDownListLanguage.Size = new System.Drawing.Size(190, 24);
            this.radDropDownListLanguage.TabIndex = 7;
            this.radDropDownListLanguage.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListLanguage_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.radDropDownListLanguage.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabelLanguage
            // 
            this.radLabelLanguage.AutoSize = false;
            this.radLabelLanguage.Image = global::Lansabex.Properties.Resources.language;
            this.radLabelLanguage.Location = new System.Drawing.Point(13, 12);
            this.radLabelLanguage.Name = "radLabelLanguage";
            this.radLabelLanguage.Size = new System.Drawing.Size(32, 32);
            this.radLabelLanguage.TabIndex = 6;
            // 
            // RadFormLanguage
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(272, 120);
            this.ControlBox = false;
            this.Controls.Add(this.radDropDownListLanguage);
            this.Controls.Add(this.radLabelLanguage);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadFormLanguage";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
