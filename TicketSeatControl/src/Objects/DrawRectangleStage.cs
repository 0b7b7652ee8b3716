using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// The stage of a seat map: a filled rectangle placed in grid cells, with its name in the
    /// middle. Document.CreateStateObject adds one; the play model finds it by its kind to get
    /// the stage's centre.
    /// </summary>
    [Serializable, ComVisible(true)]
    public class DrawRectangleStage : DrawRectangle, ISerializable
    {
        public DrawRectangleStage()
            : base()
        {
            InitStage();
        }

        /// <summary>
        /// Left, top, columns and rows are in grid cells.
        /// </summary>
        public DrawRectangleStage(float left, float top, float cols, float rows, Size cellSize)
            : base()
        {
            InitStage();
            _Left = left;
            _Top = top;
            _Cols = cols;
            _Rows = rows;
            CellSize = cellSize;
        }

        private void InitStage()
        {
            TypeEnum = DrawObjectTypeEnum.DrawStage;
            Text = "舞台";
            IsFill = true;
            FillColor = Color.SteelBlue;
            FillColorTransparent = 200;
            FontColor = Color.White;
            TextFormat = "[S]";
        }

        public DrawRectangleStage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }
    }
}
