// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves:
// a ShapeContainer control that holds its shapes and paints each LineShape, with only the members ioControl's designer uses.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Paint(Graphics graphics);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Paint(Graphics graphics)
        {
            graphics.DrawLine(SystemPens.WindowText, X1, Y1, X2, Y2);
        }
    }

    public class ShapeContainer : Control
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public List<Shape> Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
            {
                shape.Paint(e.Graphics);
            }
        }
    }
}
