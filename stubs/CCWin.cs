// Stand-in for the CSkin UI library (namespace CCWin): each control is its WinForms control with
// just the members Form1.Designer.cs sets; only SkinListView and SkinWaterTextBox draw anything.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum RoundStyle { All }

    public enum ControlState { Normal }
}

namespace CCWin
{
    public class Skin_DevExpress : Form
    {
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinWaterTextBox : TextBox
    {
        private readonly Label water = new Label();

        public SkinWaterTextBox()
        {
            // The water text is a label over the box while it is empty; a click on it goes to the box.
            water.Dock = DockStyle.Fill;
            water.Click += (s, e) => Focus();
            Controls.Add(water);
        }

        public Color WaterColor { get { return water.ForeColor; } set { water.ForeColor = value; } }

        public string WaterText { get { return water.Text; } set { water.Text = value; } }

        protected override void OnTextChanged(System.EventArgs e)
        {
            water.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }
    }

    public class SkinButton : Button
    {
        /// <summary>
        /// This stub only stores BaseColor and the three back images and never draws them, so the
        /// control paints as a plain Button, while CSkin's button paints itself with them.
        /// </summary>
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinNumericUpDown : NumericUpDown
    {
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// This stub only stores these colors, radii and styles and never reads them, so the menu
        /// renders as a plain ContextMenuStrip, while CSkin's menu paints its items and title with
        /// them.
        /// </summary>
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class SkinListView : ListView
    {
        public Color HeadColor { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }

        // OwnerDraw is set by the designer: rows are drawn the default way, the selected one on
        // SelectedColor.
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = View != View.Details;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (e.Item.Selected)
            {
                using (Brush brush = new SolidBrush(SelectedColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
                e.DrawText();
            }
            else
            {
                e.DrawDefault = true;
            }
            base.OnDrawSubItem(e);
        }
    }
}
