// Stand-in for the Visual Basic PowerPacks shapes (ShapeContainer, LineShape, RectangleShape); README.md lists it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Shows its shapes behind the other controls of its parent. Each straight band of a shape (a
    /// line, or one side of a rectangle) is a small control of the shape's BorderColor placed at
    /// the back of the parent (or of the first page of a tab control it lies on), so the shapes
    /// cover only their own pixels and clicks elsewhere reach the controls (a Region on one big
    /// control would not do that under Mono). The container itself takes no room. Shape
    /// coordinates are relative to the container's Location.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly List<ShapeBand> bands = new List<ShapeBand>();

        public ShapeContainer()
        {
            this.TabStop = false;
            this.Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 0, 0, specified);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateShapes();
        }

        /// <summary>Called when a shape is added, removed, moved, resized or recoloured.</summary>
        internal void UpdateShapes()
        {
            int count = 0;
            if (this.Parent != null)
            {
                foreach (Shape shape in this.Shapes)
                {
                    foreach (PointF[] outline in shape.GetBands())
                    {
                        if (count == this.bands.Count)
                        {
                            this.bands.Add(new ShapeBand());
                        }
                        this.bands[count].Place(this.Parent, outline, this.Location, shape.BorderColor);
                        count++;
                    }
                }
            }
        }
    }

    public class ShapeCollection : IEnumerable<Shape>
    {
        private readonly ShapeContainer owner;
        private readonly List<Shape> items = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                shape.Parent = this.owner;
            }
        }

        internal void Attach(Shape shape)
        {
            this.items.Add(shape);
            this.owner.UpdateShapes();
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class Shape : Component
    {
        private ShapeContainer parent;
        private Color borderColor = SystemColors.WindowText;
        private int borderWidth = 1;

        /// <summary>Setting it adds the shape to that container's Shapes.</summary>
        public ShapeContainer Parent
        {
            get { return this.parent; }
            set
            {
                this.parent = value;
                value.Shapes.Attach(this);
            }
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { Set(ref this.borderColor, value); }
        }

        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { Set(ref this.borderWidth, value); }
        }

        /// <summary>The straight bands the shape paints, as polygons in the container's coordinates.</summary>
        internal abstract IEnumerable<PointF[]> GetBands();

        /// <summary>Stores a changed property and has the container show the shape anew.</summary>
        protected void Set<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            if (this.parent != null)
            {
                this.parent.UpdateShapes();
            }
        }

        protected static PointF[] Band(int left, int top, int width, int height)
        {
            return new PointF[]
            {
                new PointF(left, top),
                new PointF(left + width, top),
                new PointF(left + width, top + height),
                new PointF(left, top + height)
            };
        }
    }

    public class LineShape : Shape
    {
        private int x1, y1, x2, y2;

        public int X1
        {
            get { return this.x1; }
            set { Set(ref this.x1, value); }
        }

        public int Y1
        {
            get { return this.y1; }
            set { Set(ref this.y1, value); }
        }

        public int X2
        {
            get { return this.x2; }
            set { Set(ref this.x2, value); }
        }

        public int Y2
        {
            get { return this.y2; }
            set { Set(ref this.y2, value); }
        }

        /// <summary>A band BorderWidth wide from (X1, Y1) to (X2, Y2), end points included.</summary>
        internal override IEnumerable<PointF[]> GetBands()
        {
            // Walk the line rightwards (or downwards when vertical), so that the band ends one
            // pixel past the second point and covers both end points.
            int xa = this.x1, ya = this.y1, xb = this.x2, yb = this.y2;
            if (xb < xa || (xb == xa && yb < ya))
            {
                xa = this.x2;
                ya = this.y2;
                xb = this.x1;
                yb = this.y1;
            }
            double length = Math.Sqrt((double)(xb - xa) * (xb - xa) + (double)(yb - ya) * (yb - ya));
            if (length == 0)
            {
                yield break;
            }
            // Unit vectors along and across the line. Across the line the band reaches
            // BorderWidth / 2 back and the rest forward, so a vertical or horizontal line of width
            // 3 at x covers x - 1, x and x + 1.
            float ax = (float)((xb - xa) / length);
            float ay = (float)((yb - ya) / length);
            float nx = ay;
            float ny = -ax;
            if (nx + ny < 0)
            {
                nx = -nx;
                ny = -ny;
            }
            float back = this.BorderWidth / 2;
            float forward = this.BorderWidth - back;
            yield return new PointF[]
            {
                new PointF(xa - nx * back, ya - ny * back),
                new PointF(xb + ax - nx * back, yb + ay - ny * back),
                new PointF(xb + ax + nx * forward, yb + ay + ny * forward),
                new PointF(xa + nx * forward, ya + ny * forward)
            };
        }
    }

    public class RectangleShape : Shape
    {
        private int top, left, width, height;

        public int Top
        {
            get { return this.top; }
            set { Set(ref this.top, value); }
        }

        public int Left
        {
            get { return this.left; }
            set { Set(ref this.left, value); }
        }

        public int Width
        {
            get { return this.width; }
            set { Set(ref this.width, value); }
        }

        public int Height
        {
            get { return this.height; }
            set { Set(ref this.height, value); }
        }

        /// <summary>A frame BorderWidth thick just inside Left, Top, Width, Height: four bands.</summary>
        internal override IEnumerable<PointF[]> GetBands()
        {
            int border = Math.Min(this.BorderWidth, Math.Min(this.width, this.height) / 2);
            if (border <= 0)
            {
                yield break;
            }
            yield return Band(this.left, this.top, this.width, border);
            yield return Band(this.left, this.top + this.height - border, this.width, border);
            if (this.height > 2 * border)
            {
                yield return Band(this.left, this.top + border, border, this.height - 2 * border);
                yield return Band(this.left + this.width - border, this.top + border, border, this.height - 2 * border);
            }
        }
    }
}

// MainForm.Designer.Layout.cs imports this namespace; it holds the stand-in's drawing band.
namespace Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>One straight band of a shape, painted in the shape's colour.</summary>
    internal class ShapeBand : Control
    {
        public ShapeBand()
        {
            this.TabStop = false;
        }

        internal void Place(Control parent, PointF[] outline, Point offset, Color color)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(outline);
                RectangleF area = path.GetBounds();
                Rectangle bounds = Rectangle.FromLTRB((int)Math.Floor(area.Left), (int)Math.Floor(area.Top),
                    (int)Math.Ceiling(area.Right), (int)Math.Ceiling(area.Bottom));
                using (Matrix toBand = new Matrix(1, 0, 0, 1, -bounds.X, -bounds.Y))
                {
                    path.Transform(toBand);
                }
                // The band's own shape, for lines that are neither vertical nor horizontal
                Region old = this.Region;
                this.Region = new Region(path);
                if (old != null)
                {
                    old.Dispose();
                }
                bounds.Offset(offset);
                // Shapes lie behind the controls in front of them; over a tab control, on its
                // first page (in the page area: Mono lays a page out only when it shows).
                foreach (Control child in parent.Controls)
                {
                    TabControl tabs = child as TabControl;
                    if (tabs != null && tabs.Bounds.Contains(bounds))
                    {
                        bounds.Offset(-tabs.Left - tabs.DisplayRectangle.Left, -tabs.Top - tabs.DisplayRectangle.Top);
                        parent = tabs.TabPages[0];
                        break;
                    }
                }
                this.Bounds = bounds;
            }
            this.BackColor = color;
            this.Parent = parent;
            SendToBack();
        }
    }
}
