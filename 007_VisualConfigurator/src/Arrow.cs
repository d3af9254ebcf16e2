/*
 * Represents a connection between two scheme elements. It is drawn as a thick line with an
 * arrowhead and stored as a pair of Guids. Endpoints can be passed in directly. After loading from
 * XML they stay null until DrawArrow resolves them by Guid through the scheme manager. ReadXml and
 * WriteXml share a nested layout: the serializer writes an outer Arrow element, and WriteXml
 * writes an inner Arrow holding the start and end Guids. ContainsPoint supports hit testing with a
 * 15 pixel tolerance.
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
using VisualConfigurator.Properties;

namespace VisualConfigurator
{
    public class Arrow : IXmlSerializable
    {
        public Color Color { get; set; }

        /// <summary>
        /// Filled by ReadXml; DrawArrow uses them to resolve StartingPoint and EndPoint when those
        /// are null.
        /// </summary>
        public Guid StartPointGuid;
        public Guid EndPointGuid;

        public ISupportArrow StartingPoint;
        public ISupportArrow EndPoint;

        /// <summary>
        /// Set only by the four-argument constructor; DrawArrow and ContainsPoint pass _parent to
        /// GetArrowPoint, and DrawArrow draws on _graphics.
        /// </summary>
        readonly Control _parent;
        readonly Graphics _graphics;

        public Arrow()
        {
        }

        public Arrow(ISupportArrow startingPoint, ISupportArrow endPoint)
        {
            StartingPoint = startingPoint;
            EndPoint = endPoint;
        }

        public Arrow(Control parent, ISupportArrow startingPoint, ISupportArrow endPoint, Graphics graphics)
        {
            StartingPoint = startingPoint;
            EndPoint = endPoint;
            _parent = parent;
            _graphics = graphics;
            Color = Color.Black;
            // Draws at once with the given graphics, so an arrow built this way is visible as soon
            // as it is created.
            DrawArrow();
        }

        /// <summary>
        /// Draw arrow
        /// </summary>
        /// <param name="isFaded">Is arrow faded or not</param>
        public void DrawArrow(bool isFaded = false)
        {
            if (StartingPoint == null)
            {
                StartingPoint = SchemeManager.Instance.GetControlByGuid(StartPointGuid);
            }

            if (EndPoint == null)
            {
                EndPoint = SchemeManager.Instance.GetControlByGuid(EndPointGuid);
            }

            // The pen is 3 wide, and a faded arrow is light gray whatever Color holds. The arrow
            // cap is at the end of the line, so the head points at EndPoint.
            var pen = new Pen(isFaded ? Color.LightGray : Color, 3)
                          {
                              StartCap = LineCap.Round,
                              EndCap = LineCap.Custom,
                              CustomEndCap = new AdjustableArrowCap(3, 4.2f)
                          };

            Point point1 = StartingPoint.GetArrowPoint(_parent);
            Point point2 = EndPoint.GetArrowPoint(_parent);

            // The line is inset 5 pixels horizontally at each end, e.g. points (100,40) and
            // (300,60) give a line from (105,40) to (295,60).
            _graphics.DrawLine(pen, point1.X + 5, point1.Y, point2.X - 5, point2.Y);
            pen.Dispose();
        }
        
        public XmlSchema GetSchema() { return null; }
       
        public void ReadXml(XmlReader reader)
        {
            var startSerializer = new XmlSerializer(typeof(Guid));
            var endSerializer = new XmlSerializer(typeof(Guid));
          
            // IsEmptyElement must be read before Read moves past the outer element; an empty
            // element leaves both Guids unchanged.
            var wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
            {
                return;
            }

            // Each inner Arrow element overwrites both Guids, so when there are several, the last
            // one read is kept.
            while (reader.NodeType != XmlNodeType.EndElement) // Read Arrows
            {
                reader.ReadStartElement("Arrow");
                reader.ReadStartElement("start");
                var startGuid = (Guid)(startSerializer.Deserialize(reader));
                reader.ReadEndElement();
                reader.ReadStartElement("end");
                var endGuid = (Guid)(endSerializer.Deserialize(reader));
                reader.ReadEndElement();
                StartPointGuid = startGuid;
                EndPointGuid = endGuid;
                reader.ReadEndElement(); //</Arrow>

                // Skips whitespace so the loop test sees the next element or the closing tag.
                reader.MoveToContent();
            }

            reader.ReadEndElement();
        }

        /*The WriteXml method must write out the root element for the object. 
        In other words, WriteXml must write a start tag and an end tag for the object. 
        The WriteString method and any raw XML can be written anywhere within those two tags.*/

        public void WriteXml(XmlWriter writer)
        {
            // Only a provider-to-processor pair is written; any other pair leaves the outer
            // element empty, which ReadXml accepts.
            var visualProvider = StartingPoint as VisualProvider;
            var visualProcessor = EndPoint as VisualProcessor; 
            
            // If Providers - Processors 
            if (visualProvider != null && visualProcessor != null)
            {
                Guid startGuid = visualProvider.ExpertData.Guid;
                Guid endGuid = visualProcessor.ExpertData.Guid;

                var startSerializer = new XmlSerializer(typeof(Guid));
                var endSerializer = new XmlSerializer(typeof(Guid));

                writer.WriteStartElement("Arrow");
                writer.WriteStartElement("start");
                startSerializer.Serialize(writer, startGuid);
                writer.WriteEndElement();
                writer.WriteStartElement("end");
                endSerializer.Serialize(writer, endGuid);
                writer.WriteEndElement();
                writer.WriteEndElement(); //</Arrow>
            }
        }

        public bool ContainsPoint(Point point)
        {
            //уравнение променки
            Point startArrowPoint = StartingPoint.GetArrowPoint(_parent);
            Point endArrowPoint = EndPoint.GetArrowPoint(_parent);

            var y2 = endArrowPoint.Y;
            var y1 = startArrowPoint.Y;
            var x1 = startArrowPoint.X;
            var x2 = endArrowPoint.X;

            // Coefficients of the line a*x + b*y + c = 0 through both arrow points; a point's
            // distance is |a*x + b*y + c| / sqrt(a*a + b*b). For (0,0) to (10,0), a=0, b=10, c=0,
            // and point (5,3) gives 30/10 = 3, within the limit.
            var a = y1 - y2;
            var b = x2 - x1;
            var c = x1 * y2 - x2 * y1;

            // Checked first: when both arrow points coincide, a, b and c are all zero, so any
            // point returns true here before the division below.
            if ((a * point.X + b * point.Y + c) == 0)
            {
                return true;
            }
            // The distance is to the infinite line, not the segment, so a point beyond either end
            // but within 15 pixels of the line's extension also counts.
            if (Math.Abs(a * point.X + b * point.Y + c) / Math.Sqrt(a * a + b * b) <= 15)
            {
                return true;
            }
            return false;
        }
    }
}
