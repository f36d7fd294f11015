// Stand-in for Telerik UI for WinForms: the plain controls (button, label, panel, text box, check box, group box,
// separator, spin editor, drop-down list, progress bar, status strip, scrollable panel, split container),
// each drawn or hosted plainly on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    internal static class Draw
    {
        public static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            int v = (int)a;
            f |= (v & 0x007) != 0 ? TextFormatFlags.Top : (v & 0x070) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            f |= (v & 0x111) != 0 ? TextFormatFlags.Left : (v & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
            return f;
        }

        // Draws an optional image before an optional text inside r.
        public static void ImageText(Graphics g, Rectangle r, Image image, string text, Font font, Color color, ContentAlignment align)
        {
            bool hasText = !string.IsNullOrEmpty(text);
            if (image != null)
            {
                int x = hasText ? r.X + 2 : r.X + (r.Width - image.Width) / 2;
                g.DrawImage(image, x, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
                if (hasText) r = new Rectangle(x + image.Width + 4, r.Y, Math.Max(0, r.Right - x - image.Width - 4), r.Height);
            }
            if (hasText) TextRenderer.DrawText(g, text, font, r, color, Flags(align));
        }

        public static Size Measure(Image image, string text, Font font)
        {
            Size t = string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(text, font);
            return image == null ? t : new Size(image.Width + 4 + t.Width + 2, Math.Max(image.Height, t.Height));
        }

        // Auto-sized labels and check boxes keep the size of their content (as the designer's default).
        public static void Fit(Control c, ref int width, ref int height)
        {
            if (!c.AutoSize || c.Dock != DockStyle.None) return;
            Size p = c.GetPreferredSize(Size.Empty);
            width = p.Width;
            height = p.Height;
        }
    }

    public class RadButtonElement : RadItem
    {
        public RadButtonElement()
        {
            // [0] fill, [1] layout (image, text), [2] border: the shape the program reaches through GetChildAt.
            RadElement layout = new RadElement();
            layout.Children.Add(new RadElement());
            layout.Children.Add(TextElement = new TextPrimitive());
            Children.Add(ButtonFillElement = new FillPrimitive());
            Children.Add(layout);
            Children.Add(BorderElement = new BorderPrimitive());
        }
        public TextPrimitive TextElement { get; private set; }
        public FillPrimitive ButtonFillElement { get; private set; }
        public BorderPrimitive BorderElement { get; private set; }
        public ContentAlignment ImageAlignment { get; set; }
    }

    public class RadRepeatButtonElement : RadButtonElement { }

    public class RadButton : RadControl, IButtonControl
    {
        private static ToolTip tip;
        private bool pressed;

        public RadButton()
        {
            SetStyle(ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ButtonElement = new RadButtonElement();
            RootElement.Children.Add(ButtonElement);
            ButtonElement.Click += (s, e) => { Form f = FindForm(); if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult; base.OnClick(e); };
            ButtonElement.Changed += (s, e) => RunOnUi(Invalidate);
            Size = new Size(110, 24);
        }

        public RadButtonElement ButtonElement { get; private set; }
        public DialogResult DialogResult { get; set; }
        public Image Image { get { return ButtonElement.Image; } set { ButtonElement.Image = value; } }
        public DisplayStyle DisplayStyle { get { return ButtonElement.DisplayStyle; } set { ButtonElement.DisplayStyle = value; Invalidate(); } }
        public ContentAlignment ImageAlignment { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextImageRelation TextImageRelation { get; set; }
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        public void NotifyDefault(bool value) { }
        public void PerformClick() { OnClick(EventArgs.Empty); }
        // Every click goes through ButtonElement, so a shortcut on the element clicks the button too.
        protected override void OnClick(EventArgs e) { ButtonElement.PerformClick(); }

        protected override void OnTextChanged(EventArgs e) { ButtonElement.Text = Text; base.OnTextChanged(e); }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnKeyUp(KeyEventArgs e) { if (e.KeyCode == Keys.Space) PerformClick(); base.OnKeyUp(e); }

        protected override void OnMouseEnter(EventArgs e)
        {
            ToolTipTextNeededEventArgs a = new ToolTipTextNeededEventArgs();
            ToolTipTextNeeded?.Invoke(ButtonElement, a);
            if (tip == null) tip = new ToolTip();
            tip.SetToolTip(this, a.ToolTipText ?? ButtonElement.ToolTipText);
            base.OnMouseEnter(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            DisplayStyle d = DisplayStyle;
            // TextImageRelation and ImageAlignment are stored but ignored here. When a button has
            // both an image and text, the image is always drawn at the left with the text after
            // it. Telerik's RadButton places them as those properties say.
            Draw.ImageText(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3),
                d == DisplayStyle.Text ? null : Image, d == DisplayStyle.Image ? null : Text,
                Font, Enabled ? ForeColor : SystemColors.GrayText, TextAlignment);
            if (Focused) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }

    public class RadLabel : RadControl
    {
        private readonly FillPrimitive fill = new FillPrimitive();

        public RadLabel()
        {
            RadElement label = new VisualElement();
            label.Children.Add(fill);
            RootElement.Children.Add(label);
            fill.Changed += (s, e) => RunOnUi(Invalidate);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            AutoSize = true;
        }
        private Image image;
        public Image Image { get { return image; } set { image = value; Refit(); } }
        public ContentAlignment ImageAlignment { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public TextImageRelation TextImageRelation { get; set; }
        protected override void OnTextChanged(EventArgs e) { Refit(); base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { Refit(); base.OnFontChanged(e); }
        // A label anchored to the right alone keeps its right edge as it fits its text, and grows to the left.
        private void Refit()
        {
            Invalidate();
            if (!AutoSize) return;
            int right = Right;
            SetBounds(0, 0, 0, 0, BoundsSpecified.Size);
            if ((Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right) Left = right - Width;
        }
        public override Size GetPreferredSize(Size proposedSize) { return Draw.Measure(Image, Text, Font); }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            Draw.Fit(this, ref width, ref height);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (fill.BackColor != Color.Empty) e.Graphics.Clear(fill.BackColor);
            // A label ignores TextImageRelation and ImageAlignment in the same way: an image
            // always comes first at the left, and only TextAlignment affects the text.
            Draw.ImageText(e.Graphics, ClientRectangle, Image, Text, Font, ForeColor, TextAlignment);
        }
    }

    public class RadPanel : RadControl { }

    public class RadTextBox : RadControl
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public RadTextBox()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            Size = new Size(100, 20);
        }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public bool WordWrap { get { return box.WordWrap; } set { box.WordWrap = value; } }
        public void Clear() { box.Clear(); }
        protected override void OnGotFocus(EventArgs e) { box.Focus(); base.OnGotFocus(e); }
        // Single line: keeps the text's height even when docked to fill, as a TextBox does.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, box.PreferredHeight, specified);
        }
    }

    public class RadCheckBox : RadControl
    {
        private bool isChecked;

        public RadCheckBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoSize = true;
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(value ? ToggleState.On : ToggleState.Off));
            }
        }
        public bool IsChecked { get { return Checked; } }
        public event StateChangedEventHandler ToggleStateChanged;
        public ContentAlignment CheckAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public TextImageRelation TextImageRelation { get; set; }
        private Image image;
        public Image Image { get { return image; } set { image = value; Refit(); } }

        protected override void OnClick(EventArgs e) { Focus(); Checked = !Checked; base.OnClick(e); }
        protected override void OnKeyUp(KeyEventArgs e) { if (e.KeyCode == Keys.Space) Checked = !Checked; base.OnKeyUp(e); }
        protected override void OnTextChanged(EventArgs e) { Refit(); base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { Refit(); base.OnFontChanged(e); }
        private void Refit() { Invalidate(); if (AutoSize) SetBounds(0, 0, 0, 0, BoundsSpecified.Size); }
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = Draw.Measure(Image, Text, Font);
            return new Size(s.Width + 20, Math.Max(18, s.Height));
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            Draw.Fit(this, ref width, ref height);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // CheckAlignment only picks a side here. Any right-hand alignment puts the box at the
            // right edge, and every other value puts it at the left, always vertically centred.
            bool right = ((int)CheckAlignment & 0x444) != 0;
            int y = (Height - 13) / 2;
            ControlPaint.DrawCheckBox(e.Graphics, right ? Width - 15 : 1, y, 13, 13, (Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            Rectangle r = right ? new Rectangle(0, 0, Width - 18, Height) : new Rectangle(18, 0, Width - 18, Height);
            // TextAlignment is ignored here: the text is always drawn middle-left beside the box.
            // Telerik's RadCheckBox honours it.
            Draw.ImageText(e.Graphics, r, Image, Text, Font, ForeColor, ContentAlignment.MiddleLeft);
        }
    }

    public enum RadGroupBoxStyle { Standard, Office }

    public class RadGroupBox : RadControl
    {
        public RadGroupBox()
        {
            // [0] group box element > [0] header > [0] fill, as the program reaches it.
            RadElement box = new VisualElement(), header = new VisualElement();
            header.Children.Add(new FillPrimitive());
            box.Children.Add(header);
            RootElement.Children.Add(box);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public RadGroupBoxStyle GroupBoxStyle { get; set; }
        public string HeaderText { get { return Text; } set { Text = value; } }
        public Image HeaderImage { get; set; }
        public ContentAlignment HeaderImageAlignment { get; set; }
        public TextImageRelation HeaderTextImageRelation { get; set; }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        /// <summary>
        /// GroupBoxStyle is stored but not used. Both Standard and Office draw the same plain frame
        /// with the header text cut into its top edge, unlike Telerik, whose Office style draws the
        /// header differently.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int h = Math.Max(Font.Height, HeaderImage == null ? 0 : HeaderImage.Height) + 4;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, h / 2, Width - 1, Height - h / 2 - 1);
            Size t = TextRenderer.MeasureText(Text, Font);
            int w = t.Width + (HeaderImage == null ? 0 : HeaderImage.Width + 4) + 8;
            using (Brush b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, 8, 0, w, h);
            Draw.ImageText(e.Graphics, new Rectangle(10, 0, w, h), HeaderImage, Text, Font, ForeColor, ContentAlignment.MiddleLeft);
        }
    }

    public class RadSeparator : RadControl
    {
        public RadSeparator() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw, true); }
        public Orientation Orientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Orientation == Orientation.Horizontal) e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            else e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, 0, Width / 2, Height);
        }
    }

    public class RadSpinEditor : RadControl
    {
        private readonly NumericUpDown spin = new NumericUpDown { Dock = DockStyle.Fill };

        public RadSpinEditor()
        {
            Controls.Add(spin);
            spin.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
            spin.KeyDown += (s, e) => OnKeyDown(e);
            spin.Validated += (s, e) => OnValidated(e);
            Size = new Size(100, 20);
        }
        // A value outside Minimum..Maximum is held to the nearer bound.
        public decimal Value { get { return spin.Value; } set { spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, value)); } }
        public decimal Minimum { get { return spin.Minimum; } set { spin.Minimum = value; } }
        public decimal Maximum { get { return spin.Maximum; } set { spin.Maximum = value; } }
        public decimal Increment { get { return spin.Increment; } set { spin.Increment = value; } }
        public HorizontalAlignment TextAlignment { get { return spin.TextAlign; } set { spin.TextAlign = value; } }
        public event EventHandler ValueChanged;
    }

    public class RadProgressBar : RadControl
    {
        private int value1;
        public RadProgressBar() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public int Value1 { get { return value1; } set { value1 = value; Invalidate(); } }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        /// <summary>
        /// This bar has no Maximum of its own and always draws Value1 against 100, Telerik's
        /// default. For example, a value of 50 fills half the width, and a value above 100 fills it
        /// all.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) { RadProgressBarElement.Draw(e.Graphics, ClientRectangle, value1, 100, Text, Font); }
    }

    public class RadProgressBarElement : RadItem
    {
        private int value1, maximum = 100;
        // Set from the scanning thread too: the host repaints through BeginInvoke.
        public int Value1 { get { return value1; } set { value1 = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public Color SeparatorColor1 { get; set; }
        public Color SeparatorColor2 { get; set; }
        public Color SeparatorColor3 { get; set; }
        public Color SeparatorColor4 { get; set; }
        public int SeparatorGradientAngle { get; set; }
        public float SeparatorGradientPercentage1 { get; set; }
        public float SeparatorGradientPercentage2 { get; set; }
        public int SeparatorNumberOfColors { get; set; }
        public int StepWidth { get; set; }
        public int SweepAngle { get; set; }

        internal static void Draw(Graphics g, Rectangle r, int value, int max, string text, Font font)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            if (max > 0) g.FillRectangle(SystemBrushes.Highlight, r.X, r.Y, r.Width * Math.Max(0, Math.Min(value, max)) / max, r.Height);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(g, text, font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    // Shows its items side by side; only a progress element is ever added.
    public class RadStatusStrip : RadControl
    {
        public RadStatusStrip()
        {
            Items = new RadItemOwnerCollection(RootElement);
            Dock = DockStyle.Bottom;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        protected override Size DefaultSize { get { return new Size(200, 24); } }
        public RadItemOwnerCollection Items { get; private set; }
        public bool SizingGrip { get; set; }
        /// <summary>
        /// SetSpring does nothing in this stub. Telerik's RadStatusStrip uses it to let an item
        /// stretch over the strip's free space.
        /// </summary>
        public void SetSpring(RadElement element, bool value) { }

        protected internal override void OnElementTreeChanged()
        {
            foreach (RadItem i in Items) { i.Changed -= ItemChanged; i.Changed += ItemChanged; }
            RunOnUi(Invalidate);
        }
        private void ItemChanged(object sender, EventArgs e) { RunOnUi(Invalidate); }

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 2;
            foreach (RadItem i in Items)
            {
                if (i.Visibility != ElementVisibility.Visible) continue;
                // Every visible item gets the same box, a third of the strip's width but at least
                // 100 pixels, laid left to right with 4 pixels between items. For example, a
                // 600-pixel strip gives each item 200 pixels. A non-progress item is drawn only as
                // its text.
                Rectangle r = new Rectangle(x, 2, Math.Max(100, Width / 3), Height - 4);
                RadProgressBarElement p = i as RadProgressBarElement;
                if (p != null) RadProgressBarElement.Draw(e.Graphics, r, p.Value1, p.Maximum, p.Text, Font);
                else TextRenderer.DrawText(e.Graphics, i.Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter);
                x = r.Right + 4;
            }
        }
    }

    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public string Text { get; set; }
        public object Value { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Font Font { get; set; }
        public override string ToString() { return Text; }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly ComboBox box;
        internal RadListDataItemCollection(ComboBox box) { this.box = box; }
        public void Add(string text) { Add(new RadListDataItem(text)); }
        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); box.Items.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); box.Items.RemoveAt(index); }
        protected override void ClearItems() { base.ClearItems(); box.Items.Clear(); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); box.Items[index] = item; }
    }

    public class RadDropDownListElement : RadElement
    {
        public RadDropDownStyle DropDownStyle { get; set; }
    }

    // A non-editable combo. Adding items selects nothing; setting SelectedIndex raises SelectedIndexChanged.
    public class RadDropDownList : RadControl
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private int selectedIndex = -1;
        private bool syncing;

        public RadDropDownList()
        {
            RootElement.Children.Add(new RadDropDownListElement());
            Items = new RadListDataItemCollection(box);
            Controls.Add(box);
            // A choice made in the inner combo goes through SelectedIndex, so SelectedIndexChanged
            // fires. The syncing flag keeps the setter's own write to the combo from looping back
            // here.
            box.SelectedIndexChanged += (s, e) => { if (!syncing) SelectedIndex = box.SelectedIndex; };
            box.KeyDown += (s, e) => OnKeyDown(e);
            Size = new Size(125, 20);
        }

        public RadListDataItemCollection Items { get; private set; }
        /// <summary>
        /// DropDownStyle is stored but ignored: the inner combo always stays DropDownList, so no
        /// text can be typed. Telerik's RadDropDownList lets the user edit the text when the style
        /// is DropDown.
        /// </summary>
        public RadDropDownStyle DropDownStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public RadListDataItem SelectedItem { get { return selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null; } }
        public event PositionChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                syncing = true;
                try { box.SelectedIndex = value; } finally { syncing = false; }
                SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
            }
        }
    }

    public class RadScrollBarElement : RadElement
    {
        private readonly ScrollableControl panel;
        internal RadScrollBarElement(ScrollableControl panel) { this.panel = panel; }
        public void PerformFirst() { panel.AutoScrollPosition = new Point(-panel.AutoScrollPosition.X, 0); }
        public void PerformSmallIncrement(int count) { Scroll(count); }
        public void PerformSmallDecrement(int count) { Scroll(-count); }
        private void Scroll(int count)
        {
            panel.AutoScrollPosition = new Point(-panel.AutoScrollPosition.X, Math.Max(0, -panel.AutoScrollPosition.Y + count * panel.VerticalScroll.SmallChange));
        }
    }

    // A panel whose content sits in PanelContainer.
    public class RadScrollablePanel : RadControl
    {
        public RadScrollablePanel()
        {
            PanelContainer = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            VerticalScrollbar = new RadScrollBarElement(PanelContainer);
            Controls.Add(PanelContainer);
            Size = new Size(200, 100);
        }
        public Panel PanelContainer { get; private set; }
        public RadScrollBarElement VerticalScrollbar { get; private set; }
    }

    public class SplitPanelSizeInfo
    {
        public Size AbsoluteSize { get; set; }
        public Telerik.WinControls.UI.Docking.SplitPanelSizeMode SizeMode { get; set; }
    }

    public class SplitPanel : RadControl
    {
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
    }

    // Lays its children side by side: an absolute-size SplitPanel keeps its width, the rest share what is left.
    public class RadSplitContainer : RadControl
    {
        /// <summary>
        /// No splitters are drawn, so the panels cannot be resized by dragging, and they are always
        /// laid side by side. Every panel that is not Absolute gets an equal share. For example, in
        /// 500 pixels with one Absolute 100 and two others, the others get 200 each. Telerik also
        /// honours orientation and relative ratios.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            int fixedWidth = 0, shared = 0;
            foreach (Control c in Controls)
            {
                if (!c.Visible) continue;
                int w = AbsoluteWidth(c);
                if (w > 0) fixedWidth += w; else shared++;
            }
            Rectangle r = DisplayRectangle;
            int x = r.X, rest = Math.Max(0, r.Width - fixedWidth);
            foreach (Control c in Controls)
            {
                if (!c.Visible) continue;
                int w = AbsoluteWidth(c);
                if (w <= 0) w = shared > 0 ? rest / shared : 0;
                c.SetBounds(x, r.Y, w, r.Height);
                x += w;
            }
        }
        private static int AbsoluteWidth(Control c)
        {
            SplitPanel p = c as SplitPanel;
            return p != null && p.SizeInfo.SizeMode == Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute ? p.SizeInfo.AbsoluteSize.Width : 0;
        }
    }
}
