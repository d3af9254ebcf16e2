/*
 * Hint box that shows a localized message and paints a red arrow from above the message toward the
 * top edge. The message text is set directly or through MessageID, which looks the phrase up and
 * passes DefaultValueForMessage along. The arrow is drawn into a BufferedGraphics allocated once
 * in the constructor, on each Paint and whenever ArrowPosition is assigned.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Properties;

namespace VisualConfigurator
{
    public partial class PleasePressAddUC : UserControl
    {
        private int _messageID;

        public string Message
        {
            get { return message.Text; }
            set
            {
                message.Text = value;
            }
        }

        private Graphics _graphics;

        private readonly BufferedGraphics _buffer;

        private readonly BufferedGraphicsContext _context;

        public string DefaultValueForMessage { get; set; }

        public RightToLeft MessageRightToLeft
        {
            get { return message.RightToLeft; }
            set { message.RightToLeft = value; }
        }

        public int MessageID
        {
            get
            {
                return _messageID;
            }
            set
            {
                // Set DefaultValueForMessage first: the lookup happens here, with whatever value
                // that property holds at this moment.
                _messageID = value;
                Message = Localizator.Instance.GetPhrase(_messageID, DefaultValueForMessage);
            }
        }

        public ArrowPosition ArrowPosition
        {
            // Write-only: assigning a position draws the arrow for it immediately.
            set
            {
                SetArrowPosition(value);
            }
        }

        /// <summary>
        /// Draws into the off-screen buffer, not onto the screen. With message at (3,45) and width
        /// 263, the line starts at (134,35). End points are in client coordinates.
        /// </summary>
        private void SetArrowPosition(ArrowPosition position)
        {
             _graphics = _buffer.Graphics;

            // AdjustableArrowCap sizes scale with the pen width, so the 3 × 4.2 head is about 15 ×
            // 21 pixels on this 5-pixel pen.
            var pen = new Pen(Color.Red, 5)
            {
                StartCap = LineCap.Round,
                EndCap = LineCap.Custom,
                CustomEndCap = new AdjustableArrowCap(3f, 4.2f)
            };

            int startPointX = message.Location.X + message.Width / 2;
            int startPointY = message.Location.Y - 10;

            switch (position)
            {
                // Each end point sits 5 pixels below the top: with Width 269, Top ends at (134,5)
                // and TopRight at (249,5). Other ArrowPosition values draw nothing.
                case ArrowPosition.TopLeft:
                    _graphics.DrawLine(pen, startPointX, startPointY, 20, 5);
                    break;
                case ArrowPosition.Top:
                _graphics.DrawLine(pen, startPointX, startPointY, Width / 2, 5);
                    break;
                case ArrowPosition.TopRight:
                    _graphics.DrawLine(pen, startPointX, startPointY, Width - 20, 5);
                    break;
            }

            pen.Dispose();
        }

        public PleasePressAddUC()
        {
            InitializeComponent();
            message.BringToFront();
            _context = BufferedGraphicsManager.Current;
            // The buffer is sized to the client rectangle at construction and is not reallocated
            // when the control is resized.
            _buffer = _context.Allocate(CreateGraphics(), ClientRectangle);
        }

        private void PleasePressAddUC_Paint(object sender, PaintEventArgs e)
        {
            // Paint always draws the TopRight arrow, whatever ArrowPosition was set last.
            SetArrowPosition(ArrowPosition.TopRight);
        }
    }
}
