// Stand-in for CButtonLib, a third-party WinForms button: a plain Button filled with its blend, that
// holds the look the designer files set and raises ClickButtonArea when clicked.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CButtonLib
{
    public class DesignerRectTracker
    {
        public bool IsActive { get; set; }
        public RectangleF TrackerRectangle { get; set; }
    }

    public class cBlendItems
    {
        public Color[] iColor { get; set; }
        public float[] iPoint { get; set; }
    }

    public class CornersProperty
    {
        public short All { get; set; }
        public short LowerLeft { get; set; }
        public short LowerRight { get; set; }
        public short UpperLeft { get; set; }
        public short UpperRight { get; set; }
    }

    public class cFocalPoints
    {
        public float CenterPtX { get; set; }
        public float CenterPtY { get; set; }
        public float FocusPtX { get; set; }
        public float FocusPtY { get; set; }
    }

    public class CButton : Button
    {
        public enum eFillType { Solid, GradientLinear, GradientPath }
        public enum eShape { Rectangle, Ellipse, Triangle }

        public delegate void ClickButtonAreaEventHandler(object Sender, MouseEventArgs e);
        public event ClickButtonAreaEventHandler ClickButtonArea;

        public Color BorderColor { get; set; }
        public DesignerRectTracker CenterPtTracker { get; set; }
        public DesignerRectTracker FocusPtTracker { get; set; }
        public cBlendItems ColorFillBlend { get; set; }
        public Color ColorFillSolid { get; set; }
        public CornersProperty Corners { get; } = new CornersProperty();
        public cFocalPoints FocalPoints { get; } = new cFocalPoints();
        public eFillType FillType { get; set; }
        public LinearGradientMode FillTypeLinear { get; set; }
        public eShape Shape { get; set; }
        public Image SideImage { get; set; }
        public Size SideImageSize { get; set; }
        public Size ImageSize { get; set; }
        public Padding TextMargin { get; set; }
        public bool TextShadowShow { get; set; }

        /// <summary>Fills the button with its blend, top to bottom, under its text.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var colors = ColorFillBlend?.iColor;
            if (colors == null || colors.Length < 2 || ClientRectangle.Height == 0)
            {
                base.OnPaint(e);
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle, colors[0], colors[colors.Length - 1], FillTypeLinear))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            ClickButtonArea?.Invoke(this, e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
    }
}
