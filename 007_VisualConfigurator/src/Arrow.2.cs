/*
 * Represents a connection between two ISupportArrow endpoints. It is drawn as a thick line with an
 * arrowhead onto a supplied Graphics, hit-tested against points, and saved as a pair of Guids
 * through IXmlSerializable. The drawing constructor stores the parent control and the graphics,
 * then paints at once. The parameterless constructor serves XmlSerializer, which fills
 * StartingPoint and EndPoint through ArrowManager lookups but leaves the parent and graphics
 * unset. DrawArrow and ContainsPoint both map endpoint positions into the parent's coordinates
 * through GetArrowPoint, so the parent must be set before either is called.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Managers;

namespace VisualConfigurator
{
    public class Arrow : IXmlSerializable
    {
        public ISupportArrow StartingPoint;
        public ISupportArrow EndPoint;

        /// <summary>
        /// Control whose coordinate space GetArrowPoint uses for both ends; being readonly, it can
        /// only be set by the drawing constructor.
        /// </summary>
        readonly Control _parent;

        readonly Graphics _graphics;

        public Color Color { get; set; }

        #region Public methods

        /// <summary>
        /// Needed when Config deserializes List&lt;Arrow&gt;; it leaves _parent and _graphics null,
        /// and Color stays Color.Empty rather than black.
        /// </summary>
        public Arrow() { }

        public Arrow(Control parent, ISupportArrow startingPoint, ISupportArrow endPoint,
            Graphics graphics)
        {
            StartingPoint = startingPoint;
            EndPoint = endPoint;
            _parent = parent;
            _graphics = graphics;

            Color = Color.Black;

            // Drawing happens inside the constructor, so the Graphics passed in must be usable
            // when the arrow is created.
            this.DrawArrow();
        }

        public void DrawArrow(bool isFaded = false)
        {
            // Faded arrows ignore Color and are drawn light gray.
            Color TmpColor = isFaded ? Color.LightGray : this.Color;
            var pen = new Pen(TmpColor, 3)
            {
                StartCap = LineCap.Round,
                EndCap = LineCap.Custom,
                CustomEndCap = new AdjustableArrowCap(3, 4.2f)
            };

            var prev = StartingPoint.GetArrowPoint(_parent);
            var next = EndPoint.GetArrowPoint(_parent);

            // Destination points are being calculating with bounds
            this._graphics.DrawLine(pen, prev.X + 5, prev.Y, next.X - 5, next.Y);
            pen.Dispose();
        }

        #endregion

        #region IXmlSerializable members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var ser1 = new XmlSerializer(typeof (System.Guid));
            var ser2 = new XmlSerializer(typeof (System.Guid));

            // IsEmptyElement has to be captured before Read() moves past the element.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            // if the input XML node is empty, i.e. <a/>, we need not do anything
            if (wasEmpty)
                return;

            // Each pass consumes an Arrow element holding start, then end, each wrapping a
            // serialized Guid, and stops at the surrounding end tag that the last ReadEndElement
            // consumes; if several Arrow elements are present, later ones overwrite the endpoints
            // from earlier ones.
            while (!(reader.NodeType == XmlNodeType.EndElement))
            {
                // Important part
                // This might break when additional elements are added.
                // So watch out!
                reader.ReadStartElement("Arrow");

                reader.ReadStartElement("start");
                Guid start = (Guid)ser1.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("end");
                Guid end = (Guid)ser2.Deserialize(reader);
                reader.ReadEndElement();

                // Lookups go through the ArrowManager singleton, so the referenced experts must be
                // registered there first; Config.DeserializeArrows later re-resolves these results
                // by Guid.
                StartingPoint = ArrowManager.Instance.GetExpertDataByGuid(start);
                EndPoint = ArrowManager.Instance.GetExpertDataByGuid(end);
                reader.ReadEndElement();

                // MoveToContent skips whitespace so the loop condition sees the next element or
                // the end tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // Smaller hack
            if (!(this.StartingPoint is VisualProvider) || !(this.EndPoint is VisualProcessor))
                return;

            var start = (StartingPoint as VisualProvider).ExpertData.Guid;
            var end = (EndPoint as VisualProcessor).ExpertData.Guid;

            var ser1 = new XmlSerializer(typeof(System.Guid));
            var ser2 = new XmlSerializer(typeof(System.Guid));

            writer.WriteStartElement("Arrow");

            writer.WriteStartElement("start");
            ser1.Serialize(writer, start);
            writer.WriteEndElement();

            writer.WriteStartElement("end");
            ser2.Serialize(writer, end);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        #endregion

        #region Hit testing

        /// <summary>
        /// Checks whether the point lies on or near the line of the arrow.
        /// </summary>
        public bool ContainsPoint(Point point)
        {
            // Uses the point-to-line distance |A·x + B·y + C| / sqrt(A² + B²) for the infinite
            // line through both endpoints, with a tolerance of 15 pixels.
            var startPoint = StartingPoint.GetArrowPoint(_parent);
            var endPoint = EndPoint.GetArrowPoint(_parent);

            // With these assignments, A = start.Y − end.Y, B = end.X − start.X and C =
            // start.X·end.Y − end.X·start.Y, which is the line through the two endpoints.
            int x2 = endPoint.Y;
            int x1 = startPoint.Y;
            int y2 = startPoint.X;
            int y1 = endPoint.X;

            int A = x1 - x2;
            int B = y1 - y2;
            int C = y2 * x2 - y1 * x1;

            int result = A * point.X + B * point.Y + C;

            // If both endpoints coincide, A, B and C are all zero, so any point returns true here.
            if (result == 0)
                return true;

            // Example: start (0,0), end (100,0) gives A = 0, B = 100, C = 0; the point (50,10)
            // gives 1000 / 100 = 10, which is within 15, so true.
            double distance = System.Math.Abs(A * point.X + B * point.Y + C)
                              / System.Math.Sqrt(A * A + B * B);
            if (distance <= 15)
                return true;

            return false;
        }

        #endregion
    }
}
