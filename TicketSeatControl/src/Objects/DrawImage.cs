/*
 * Represents a rectangular drawing object that shows a picture, loaded from a file path or from a
 * base64 string, and stretches it into its rectangle when drawn. Assigning a new image through
 * BackGroundImage resizes the rectangle to the picture's pixel size while the aspect lock is on.
 * The same lock makes MoveHandleTo ignore handle drags. The base64 text is decoded only inside
 * Draw, when no image is loaded yet. Serialization adds the lock flag on top of the base object's
 * data.
 */
using System;
using System.Runtime.Serialization;
using System.Drawing;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// 图片对象类
    /// </summary>

    [System.Runtime.InteropServices.ComVisible(true)]
    [SerializableAttribute]
    public class DrawImage : DrawRectangle, ISerializable
    {
        /// <summary>
        /// 图片对象的路径
        /// </summary>
        public string picturePath;

        /// <summary>
        /// 是否锁定长宽比
        /// </summary>
        private bool isLockSize = true;

        /// <summary>
        /// 图片对象的路径
        /// </summary>
        public string PicturePath
        {
            set
            {
                picturePath = value;
                // Clears the placeholder text set by the constructors so it is not shown once a
                // picture is chosen.
                Text = "";
                string c = System.IO.Path.GetExtension(value);
                // Metafiles (.wmf) are rasterized into a Bitmap and the metafile is disposed right
                // after, so the object keeps only the raster copy.
                if (c.ToLower() == ".wmf")
                {
                    System.Drawing.Imaging.Metafile im = new System.Drawing.Imaging.Metafile(value);
                    this.BackGroundImage = new System.Drawing.Bitmap(im);
                    im.Dispose();
                }
                else
                {
                    // For other formats an empty or missing path is ignored: any existing image
                    // stays and only the picturePath field changes.
                    if (value.Trim().Length > 0 && System.IO.File.Exists(value.Trim()))
                    {
                        Image im = new System.Drawing.Bitmap(value);
                        // Copying into a fresh Bitmap lets the file-backed bitmap be disposed,
                        // which releases GDI+'s hold on the file; the assignment goes through the
                        // BackGroundImage setter, so the rectangle is resized when locked.
                        this.BackGroundImage = new System.Drawing.Bitmap(im);
                        im.Dispose();
                    }
                }
            }
            get { return picturePath; }
        }


        /// <summary>
        /// 图片在base64字符串的表达方式
        /// </summary>
        public string PictureBase64String
        {
            get
            {
                // With an image loaded, the picture is re-encoded as GIF on every read, so the
                // result reflects the current image rather than the stored string; otherwise the
                // last assigned string is returned.
                if (this.BackGroundImage != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    this.BackGroundImage.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    byte[] bt = ms.GetBuffer();
                    return System.Convert.ToBase64String(bt);
                }

                else
                {
                    return base64string;
                }
            }
            set
            {
                // Only stores the text; decoding into an image happens later in Draw.
                base64string = value;
            }
        }

        /// <summary>
        /// 是否锁定长宽比
        /// </summary>
        /// 
        public bool IsLockSize
        {
            get { return isLockSize; }
            set { isLockSize = value; }
        }

        /// <summary>
        /// Base64 image text waiting for Draw to decode it; it starts empty so Draw skips decoding.
        /// </summary>
        string base64string = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawImage()
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawImage;
            this.IsGridView = true;
            // Placeholder shown until a picture is loaded; the PicturePath setter clears it.
            this.Text = "双击选择图片文件";
            this.IsFill = false;
            this.isLockSize = true;
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="x">左</param>
        /// <param name="y">上</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        public DrawImage(int x, int y, int width, int height,System.Drawing.Size cellSize)
            : base(x, y, width, height, cellSize)
        {
            // Same defaults as the parameterless constructor, applied after the base constructor
            // has run.
            this.TypeEnum = DrawObjectTypeEnum.DrawImage;
            this.IsGridView = true;
            this.Text = "双击选择图片文件";
            this.IsFill = false;
            this.isLockSize = true;
        }

        /// <summary>
        /// 获取编辑器
        /// </summary>
        /// <returns></returns>
        public override TicketSeatControl.Objects.Editors.IDrawObjectEditor GetEditor()
        {
            return new TicketSeatControl.Objects.Editors.frmImageEditor();
        }

        /// <summary>
        /// 绘画图片方法
        /// </summary>
        /// <param name="g"></param>
        public override void Draw(System.Drawing.Graphics g)
        {
            // Decodes the stored base64 text the first time the object is drawn without an image;
            // assigning through the property also resizes the rectangle to the decoded picture
            // while the size lock is on.
            if (BackGroundImage == null && base64string.Trim().Length > 0)
            {
                //将base64string转成图片信息流，然后读取成图片
                byte[] imgBytes = Convert.FromBase64String(base64string);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imgBytes);
                BackGroundImage = new Bitmap(ms);
            }
            if (BackGroundImage != null)
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The source is the whole picture in pixels and the destination is the object's
                // Rectangle, so the picture is stretched when the two sizes differ.
                g.DrawImage(BackGroundImage, Rectangle, new Rectangle(0, 0, BackGroundImage.Width, BackGroundImage.Height), System.Drawing.GraphicsUnit.Pixel);
            }

        }

        /// <summary>
        /// 背景图变更时，自动将长高置为图片的长高
        /// </summary>
        public override System.Drawing.Image BackGroundImage
        {
            get
            {
                return base._BackGroundImage;
            }
            set
            {
                // Reassigning the same image does nothing, and assigning null clears the image
                // without touching the rectangle.
                if (base._BackGroundImage != value)
                {
                    base._BackGroundImage = value;
                    if (value != null)
                        SetRectangle();
                }
            }
        }

        /// <summary>
        /// 设置矩形为图像的宽高
        /// </summary>
        public void SetRectangle()
        {
            // Keeps the top-left corner and sets the size to the image's pixel size, e.g. a 120x80
            // picture at (30,40) gives (30,40,120,80); with the lock off the rectangle is left as
            // is. It reads _BackGroundImage without a null check, which the setter's null test
            // covers.
            if (isLockSize)
                this.SetRectangle(this._rectangle.X, this._rectangle.Y,
                    this._BackGroundImage.Width, this._BackGroundImage.Height);
        }

        /// <summary>
        /// 移动控制点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="handleNumber"></param>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // While locked with an image loaded, the rectangle always matches the picture, so
            // handle drags are ignored.
            if (isLockSize && BackGroundImage != null)
            {
                return;
            }
            int left = this.Rectangle.Left;
            int top = this.Rectangle.Top;
            int right = this.Rectangle.Right;
            int bottom = this.Rectangle.Bottom;

            int orisX, orisY;

            switch (handleNumber)
            {
                // Corner handles move both adjacent edges by the smaller of the two outward
                // distances; e.g. left=10, top=10, point (4,6) gives orisX=6 and orisY=4, so the
                // else branch sets left=6 and top=6, moving both edges by 4.
                case 1:   //左上角
                    orisX = left - point.X;
                    orisY = top - point.Y;
                    if (orisX < orisY)
                    {
                        left = point.X;
                        top = top - orisX;
                    }
                    else
                    {
                        left = left - orisY;
                        top = point.Y;
                    }
                    break;
                // Side handles move only their own edge, without keeping proportions.
                case 2:   //上边中间
                    top = point.Y;
                    break;
                case 3:   //右上角
                    orisX = point.X - right;
                    orisY = top - point.Y;
                    if (orisX < orisY)
                    {
                        right = point.X;
                        top = top - orisX;
                    }
                    else
                    {
                        right = right + orisY;
                        top = point.Y;
                    }
                    break;
                case 4:   //右边中间
                    right = point.X;
                    break;
                case 5:   //右下角
                    orisX = point.X - right;
                    orisY = point.Y - bottom;
                    if (orisX < orisY)
                    {
                        right = point.X;
                        bottom = bottom + orisX;
                    }
                    else
                    {
                        right = right + orisY;
                        bottom = point.Y;
                    }
                    break;
                case 6:   //下边中间
                    bottom = point.Y;
                    break;
                case 7:   //左下角
                    orisX = left - point.X;
                    orisY = point.Y - bottom;
                    if (orisX < orisY)
                    {
                        left = point.X;
                        bottom = bottom + orisX;
                    }
                    else
                    {
                        left = left - orisY;
                        bottom = point.Y;
                    }
                    break;
                case 8: //左边中间
                    left = point.X;
                    break;
            }
            // Width and height come from the edges; dragging past the opposite edge yields a
            // negative width or height, which is passed on as is.
            this.SetRectangle(left, top, right - left, bottom - top);
        }

        #region ISerializable 成员

        /// <summary>
        /// ISerializable 成员
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The key "IsLockSize" must match the one read in the deserialization constructor.
            info.AddValue("IsLockSize", this.IsLockSize);
        }
        #endregion

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public DrawImage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Restores the lock after the base constructor has restored its own state.
            this.IsLockSize = info.GetBoolean("IsLockSize");
        }
    }
}
