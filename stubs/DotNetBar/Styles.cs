// Stand-in for the third-party DotNetBar control suite (DevComponents): only the members this program calls, written from its callers.
// Style objects behind BackgroundStyle / Style / Border, the StyleManager component and its colour parameters.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Style of a LabelX / CheckBoxX / SwitchButton background, a TextBoxX border and a GroupPanel.
    /// Setting a property raises Changed so the owning control can repaint.
    /// </summary>
    public class ElementStyle
    {
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private int backColorGradientAngle;
        private Color borderColor = Color.Empty;
        private int borderTopWidth;
        private int borderBottomWidth;
        private int borderLeftWidth;
        private int borderRightWidth;
        private Color textColor = Color.Empty;
        private eStyleTextAlignment textAlignment = eStyleTextAlignment.Near;

        internal event EventHandler Changed;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        public int BackColorGradientAngle
        {
            get { return backColorGradientAngle; }
            set { backColorGradientAngle = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; OnChanged(); }
        }

        public int BorderTopWidth
        {
            get { return borderTopWidth; }
            set { borderTopWidth = Math.Max(0, value); OnChanged(); }
        }

        public int BorderBottomWidth
        {
            get { return borderBottomWidth; }
            set { borderBottomWidth = Math.Max(0, value); OnChanged(); }
        }

        public int BorderLeftWidth
        {
            get { return borderLeftWidth; }
            set { borderLeftWidth = Math.Max(0, value); OnChanged(); }
        }

        public int BorderRightWidth
        {
            get { return borderRightWidth; }
            set { borderRightWidth = Math.Max(0, value); OnChanged(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; OnChanged(); }
        }

        public eStyleTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; OnChanged(); }
        }

        // Stored only: corners are painted square and colour scheme parts are not resolved.
        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public string Class { get; set; } = "";

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Fills r with BackColor, blended to BackColor2 when that is set, then draws the border bands.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            if (!backColor.IsEmpty)
            {
                if (!backColor2.IsEmpty && backColor2 != backColor)
                {
                    using (Brush brush = new LinearGradientBrush(r, backColor, backColor2, backColorGradientAngle))
                    {
                        g.FillRectangle(brush, r);
                    }
                }
                else
                {
                    using (Brush brush = new SolidBrush(backColor))
                    {
                        g.FillRectangle(brush, r);
                    }
                }
            }
            if (!borderColor.IsEmpty)
            {
                using (Brush brush = new SolidBrush(borderColor))
                {
                    g.FillRectangle(brush, r.Left, r.Top, r.Width, borderTopWidth);
                    g.FillRectangle(brush, r.Left, r.Bottom - borderBottomWidth, r.Width, borderBottomWidth);
                    g.FillRectangle(brush, r.Left, r.Top, borderLeftWidth, r.Height);
                    g.FillRectangle(brush, r.Right - borderRightWidth, r.Top, borderRightWidth, r.Height);
                }
            }
        }
    }

    /// <summary>A colour that is either set directly or named by a colour scheme part.</summary>
    public class ColorEx
    {
        private Color color = Color.Empty;

        internal event EventHandler Changed;

        public Color Color
        {
            get { return color; }
            set { color = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        // Stored only: scheme parts are not resolved to colours.
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// Style of a PanelEx. BackColor1.Color and ForeColor.Color become the panel's BackColor and ForeColor;
    /// a different BackColor2.Color is painted as a gradient at GradientAngle.
    /// </summary>
    public class ItemStyle
    {
        private readonly ColorEx backColor1 = new ColorEx();
        private readonly ColorEx backColor2 = new ColorEx();
        private readonly ColorEx foreColor = new ColorEx();
        private readonly ColorEx borderColor = new ColorEx();

        internal event EventHandler Changed;

        public ItemStyle()
        {
            backColor1.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            backColor2.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            foreColor.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public ColorEx BackColor1
        {
            get { return backColor1; }
        }

        public ColorEx BackColor2
        {
            get { return backColor2; }
        }

        public ColorEx ForeColor
        {
            get { return foreColor; }
        }

        public ColorEx BorderColor
        {
            get { return borderColor; }
        }

        public int GradientAngle { get; set; }

        // Stored only: the program sets no PanelEx text and no visible border.
        public StringAlignment Alignment { get; set; }

        public eBorderType Border { get; set; }

        public eBorderSide BorderSide { get; set; }
    }

    /// <summary>Holds the application-wide style. Stored only: the stand-in controls do not read it.</summary>
    public class StyleManager : Component
    {
        public StyleManager()
        {
        }

        public StyleManager(IContainer container)
        {
            container?.Add(this);
        }

        public eStyle ManagerStyle { get; set; }

        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; set; }

        public Color BaseColor { get; set; }
    }
}
