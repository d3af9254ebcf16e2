// Stand-in for the Infragistics grid, which cannot be had here: the Infragistics.Win types the
// orders grid uses.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        True,
        False
    }

    /// <summary>
    /// How a header is drawn; only the font's boldness is used.
    /// </summary>
    public class Appearance
    {
        private readonly FontData fontData = new FontData();

        public FontData FontData
        {
            get { return fontData; }
        }
    }

    public class FontData
    {
        /// <summary>
        /// "True" draws the text bold.
        /// </summary>
        public string BoldAsString { get; set; }
    }

    /// <summary>
    /// A spot of the grid's surface: what lies there (a cell, or nothing) is its context.
    /// </summary>
    public class UIElement
    {
        private readonly object context;
        private readonly Func<Point, object> hitTest;

        public UIElement(object context, Func<Point, object> hitTest)
        {
            this.context = context;
            this.hitTest = hitTest;
        }

        /// <summary>
        /// The element at a point in the grid's client coordinates.
        /// </summary>
        public UIElement ElementFromPoint(Point point)
        {
            return new UIElement(hitTest(point), hitTest);
        }

        /// <summary>
        /// What lies here if it is of the given type, else null.
        /// </summary>
        public object GetContext(Type type)
        {
            return type.IsInstanceOfType(context) ? context : null;
        }
    }
}
