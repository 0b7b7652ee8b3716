/*
 * Defines two text rectangle shapes that add no fields of their own, relying on DrawRectangle for
 * geometry and serialization. The plain one switches fill off and uses a transparent outline
 * colour; the database variant only changes the type tag.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace MapDraw.Objects
{
    /// <summary>
    /// 矩形文本：在矩形内按对齐方式绘制 LabelText，不填充、不画边框
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawRectangleText : DrawRectangle, ISerializable
    {
        public DrawRectangleText() : base()
        {
            Defaults();
        }

        public DrawRectangleText(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            Defaults();
        }

        /// <summary>
        /// Both constructors call this after the base constructor has run, so either path ends with
        /// the same type tag, no fill and a transparent colour, whatever the base set.
        /// </summary>
        private void Defaults()
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangleText;
            IsFill = false;
            Color = Color.Transparent;
        }

        public DrawRectangleText(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// 数据库字段文本：DataPropertyName 指定的字段在打印时填入 LabelText；
    /// TypeEnum 为 DrawRectangleDBTextRegex 时按 LabelTextFormat 和正则字典组合多个字段
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawRectangleDBText : DrawRectangleText, ISerializable
    {
        public DrawRectangleDBText() : base()
        {
            // The base constructor, including Defaults, runs first, so this assignment replaces
            // the DrawRectangleText tag.
            TypeEnum = DrawObjectTypeEnum.DrawRectangleDBText;
        }

        public DrawRectangleDBText(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangleDBText;
        }

        /// <summary>
        /// Has no extra data, so the base serialization constructor restores everything.
        /// </summary>
        public DrawRectangleDBText(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
