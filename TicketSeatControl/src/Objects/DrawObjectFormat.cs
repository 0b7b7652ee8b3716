/*
 * Holds the text and pen settings of a drawn object: a format string, font, colour, rotation
 * angle, horizontal and vertical alignment, pen width and a dock id. The two alignments are kept
 * in enum fields and copied into a cached StringFormat on every read, so the enum properties and
 * the StringFormat property always agree. GetObjectData and the SerializationInfo constructor
 * write and read the same eight named values. Clone makes a shallow copy.
 */
using System;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace TicketSeatControl.Objects
{
    [Serializable, ComVisible(false)]
    public class DrawObjectFormat : ICloneable
    {
        public DrawObjectFormat()
        {
        }

        #region Members

        private string _TextFormat = @"[S]";

        private Color _FontColor = Color.Black;

        private Font _TextFont = new Font("宋体", 12, FontStyle.Regular);

        private float _TextRotationAngle = 0f;

        private StringAlignment _Alignment = StringAlignment.Center;

        private StringAlignment _LineAlignment = StringAlignment.Center;

        int penWidth = 1;

        int _dockId = 0;
        #endregion

        #region Properities
        public string TextFormat
        {
            get { return _TextFormat; }
            set { _TextFormat = value; }
        }

        public Font TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; }
        }

        public float TextRotationAngle
        {
            get { return _TextRotationAngle; }
            set { _TextRotationAngle = value; }
        }

        /// <summary>
        /// The cached format is left out of serialization. The getter creates a new one whenever
        /// the field is null, and the alignment comes back from the two enum fields.
        /// </summary>
        [NonSerialized]
        private StringFormat _drawStringFormat = new StringFormat();
        [ComVisible(false)]
        public StringFormat StringFormat
        {
            // The alignments are copied in on every get, so a change made through Alignment or
            // LineAlignment shows up here. The same instance is returned each time, so all callers
            // share it.
            get
            {
                if (_drawStringFormat == null)
                {
                    _drawStringFormat = new StringFormat();
                }
                _drawStringFormat.Alignment = _Alignment;
                _drawStringFormat.LineAlignment = _LineAlignment;

                return _drawStringFormat;
            }
            // The setter adopts the given instance and copies its two alignments into the enum
            // fields. The value must not be null, because its properties are read at once.
            set
            {
                _drawStringFormat = value;
                _Alignment = _drawStringFormat.Alignment;
                _LineAlignment = _drawStringFormat.LineAlignment;
            }
        }

        public StringAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }


        public StringAlignment LineAlignment
        {
            get { return _LineAlignment; }
            set { _LineAlignment = value; }
        }

        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        public int PenWidth
        {
            get { return penWidth; }
            set { penWidth = value; }
        }

        public int DockId
        {
            get { return _dockId; }
            set { _dockId = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// MemberwiseClone copies references, so the clone and the original share one Font and one
        /// StringFormat instance. Assigning a new Font to either object does not affect the other.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion

        #region Serialize
        /// <summary>
        /// These key names must match the ones read in the SerializationInfo constructor below, and
        /// a new property must be added to both.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Alignment", this.Alignment);
            info.AddValue("LineAlignment", this.LineAlignment);
            info.AddValue("TextFormat", this.TextFormat);
            info.AddValue("FontColor", this.FontColor);
            info.AddValue("TextFont", this.TextFont);
            info.AddValue("PenWidth", this.PenWidth);
            info.AddValue("DockId", this.DockId);
            info.AddValue("TextRotationAngle", this.TextRotationAngle);
        }

        /// <summary>
        /// The parameterless constructor runs first so the defaults exist, and then each value is
        /// overwritten. A missing key makes SerializationInfo throw SerializationException.
        /// </summary>
        public DrawObjectFormat(SerializationInfo info, StreamingContext context)
            : this()
        {
            this.Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));
            this.LineAlignment = (StringAlignment)info.GetValue("LineAlignment", typeof(StringAlignment));
            this.FontColor = (Color)info.GetValue("FontColor", typeof(Color));
            this.TextFont = (Font)info.GetValue("TextFont", typeof(Font));
            this.TextFormat = info.GetString("TextFormat");
            this.PenWidth = info.GetInt32("PenWidth");
            this.DockId = info.GetInt32("DockId");
            this.TextRotationAngle = info.GetSingle("TextRotationAngle");
        }
        #endregion
    }
}
