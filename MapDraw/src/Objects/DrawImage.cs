/*
 * Draws a picture inside a map rectangle. The picture can come from a file, be assigned directly
 * as an Image, or be rebuilt from base64 text after XML loading. Setting PicturePath loads the
 * file and resizes the rectangle to fit the picture; Draw then paints a rotated or flipped copy
 * scaled into the rectangle. For QR code types Draw also blanks a white box in the middle and
 * paints the logo or the label text into it. Binary serialization carries the picture, logo and
 * path, while XML skips those fields and carries the picture only as PictureBase64String.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Data;
using System.IO;
using MapDraw.Objects;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace MapDraw.Objects
{
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawImage : DrawRectangle, ISerializable
    {
        /// <summary>
        /// Sets the object type and shows a double-click prompt as the label until a picture is
        /// chosen; no fill and a transparent colour leave only the picture visible.
        /// </summary>
        public DrawImage()
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawImage;
            this.LabelText = "双击选择图片文件";
            this.IsFill = false;
            this.Color = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, with the rectangle passed to the base.
        /// </summary>
        public DrawImage(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawImage;
            this.LabelText = "双击选择图片文件";
            this.IsFill = false;
            this.Color = System.Drawing.Color.Transparent;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string PicturePath
        {
            // Clears the prompt label and the colour, then loads the file: a .wmf name in any case
            // becomes a Metafile, and any other non-blank name becomes a Bitmap only if the file
            // exists. When nothing loads, any earlier picture stays in place.
            set
            {
                Color = System.Drawing.Color.Transparent;
                picturePath = value;
                LabelText = "";
                string fileType = System.IO.Path.GetExtension(value);
                if (fileType.ToLower() == ".wmf")
                {
                    this.picture = new System.Drawing.Imaging.Metafile(value);
                }
                else
                {
                    if (value.Trim().Length > 0)
                    {
                        if (File.Exists(value.Trim()))
                        {
                            this.picture = new System.Drawing.Bitmap(value);
                        }
                    }
                }
                // For a plain image the size is pixels times 100 divided by the picture's dpi, so
                // a picture 192 pixels wide at 96 dpi gives width 200. Other types, such as QR
                // codes, take the raw pixel size. The position is kept.
                if (picture != null)
                {
                    if (TypeEnum == DrawObjectTypeEnum.DrawImage)
                        this.Rectangle = new System.Drawing.Rectangle(Rectangle.X, Rectangle.Y, System.Convert.ToInt32(picture.Width * 100 / picture.HorizontalResolution), System.Convert.ToInt32(picture.Height * 100 / picture.VerticalResolution));
                    else
                        this.Rectangle = new System.Drawing.Rectangle(Rectangle.X, Rectangle.Y, picture.Width, picture.Height);
                }
            }
            get
            {
                return picturePath;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Drawing.Image LogoImg
        {
            get { return this.logoImg; }
            set
            {
                this.logoImg = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Drawing.Image Picture
        {
            set
            {
                this.picture = value;
            }
            get
            {
                return this.picture;
            }
        }
        public string PictureBase64String
        {
            // Encodes the current picture as GIF bytes in base64 for XML output. With no picture
            // loaded it returns the text last assigned, so a value read from XML survives a save
            // made before Draw decodes it.
            get
            {
                if (picture != null)
                {
                    MemoryStream msPicture = new MemoryStream();
                    picture.Save(msPicture, System.Drawing.Imaging.ImageFormat.Gif);
                    byte[] datapicture = msPicture.GetBuffer();
                    return Convert.ToBase64String(datapicture);
                }
                else
                    return this.base64string;
            }
            set
            {
                // Only stores the text; Draw decodes it into picture the first time it runs with
                // no picture.
                this.base64string = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string picturePath;
        [System.Xml.Serialization.XmlIgnore()]
        public Image picture;
        Image logoImg = null;
        private string base64string = string.Empty;

        public override MapDraw.Objects.Editors.IDrawObjectEditor GetEditor()
        {
            // Looks for an assembly in the startup folder. If the file exists, it loads it and
            // creates a dialog type from it by name through reflection, to serve as the editor.
            // Without the file, no editor is returned.
            string dllFile = Application.StartupPath + "\\AlvaTor.Client.PrjPlay.dll";
            if (dllFile != string.Empty && System.IO.File.Exists(dllFile))
            {
                System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFile(dllFile);
                System.Type toType = ass.GetType("AlvaTor.Client.Prj.frmPrjPlayFaceEditImageDialog");
                return (MapDraw.Objects.Editors.IDrawObjectEditor)ass.CreateInstance(toType.FullName);
            }
            else
                return null;
        }

        public override void Draw(System.Drawing.Graphics g)
        {
            // Rebuilds the picture from the base64 text left by XML loading. This happens once,
            // because picture is non-null afterwards.
            if (picture == null && base64string.Trim().Length > 0)
            {
                byte[] picBytes = System.Convert.FromBase64String(base64string);

                //将sbase64Strings转换为内存流对象  

                System.IO.MemoryStream memStreamPic = new System.IO.MemoryStream(picBytes);

                picture = new System.Drawing.Bitmap(memStreamPic);
            }
            if (picture != null)
            {
                // Works on a copy so RotateFlip does not alter the stored picture on each repaint;
                // the copy is disposed at the end.
                Image img = new Bitmap(picture);
                if (RotateFlipType != System.Drawing.RotateFlipType.RotateNoneFlipNone)
                    img.RotateFlip(RotateFlipType);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                g.DrawImage(img, Rectangle, new System.Drawing.Rectangle(0, 0,img.Width,img.Height) , System.Drawing.GraphicsUnit.Pixel);
                if (TypeEnum == DrawObjectTypeEnum.DrawQRCode || TypeEnum == DrawObjectTypeEnum.DrawQRCodeImage)
                {
                    //画个白色的矩形覆盖掉，显示logo
                    if (logoImg != null)
                    {
                        // A logo wider than 2:1 takes half the image width, with its height from
                        // the ratio; any other logo takes a quarter of the image height, with its
                        // width from the ratio. Both are centred. For a 200x200 code and a 300x100
                        // logo (rate 3) the box is 100 by 33 at x 50, y 83. A 100x100 logo (rate
                        // 1) gets 50 by 50 at 75, 75.
                        float rate = (float)logoImg.Width / (float)logoImg.Height;
                        //最大边框
                        int logoX = 0, logoY = 0, width = 0, height = 0;
                        if (rate > 2f)
                        {
                            logoX = img.Width / 4;
                            width = img.Width / 2;
                            height = System.Convert.ToInt32(width / rate);
                            logoY = (img.Height - height) / 2;
                        }
                        else
                        {
                            height = img.Height / 4;
                            logoY = (img.Height - height) / 2;
                            width = System.Convert.ToInt32(height * rate);
                            logoX = (img.Width - width) / 2;
                        }
                        System.Drawing.Rectangle logoRect = new System.Drawing.Rectangle(this.Rectangle.X + logoX, this.Rectangle.Y + logoY, width, height);
                        // The white fill hides the code under the logo before the logo is drawn on
                        // top.
                        System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                        g.FillRectangle(brush, logoRect);
                        g.DrawImage(logoImg, logoRect, new System.Drawing.Rectangle(0, 0, logoImg.Width, logoImg.Height), System.Drawing.GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // With no logo, the label text is fitted into the same central box, half
                        // the width and a quarter of the height.
                        if (LabelText.Length > 0)
                        {
                            float fSize = LabelFontDraw.Size;
                            System.Drawing.Font f = LabelFontDraw;
                            System.Drawing.PointF pf = new System.Drawing.PointF(this.Rectangle.X + img.Width / 4, this.Rectangle.Y + img.Height * 3 / 8);
                            float width = img.Width / 2;
                            float height = img.Height / 4;
                            System.Drawing.StringFormat sf1 = System.Drawing.StringFormat.GenericTypographic;
                            sf1.Alignment = System.Drawing.StringAlignment.Center;
                            sf1.LineAlignment = System.Drawing.StringAlignment.Center;
                            System.Drawing.SizeF stringSize = g.MeasureString(this.LabelText, f, 0, sf1);
                            // Shrinks the font by the larger overflow ratio so that both sides
                            // fit. In a 100x50 box, a 150x20 string gives ratios 1.5 and 0.4, so
                            // the size is divided by 1.5 and the text is measured again.
                            if (stringSize.Width > width || stringSize.Height > height)
                            {
                                float rateX = stringSize.Width / width;
                                float rateY = stringSize.Height / height;
                                if (rateX > rateY)
                                    fSize /= rateX;
                                else
                                    fSize /= rateY;
                                f = MapDrawFonts.PrivateFonts.GetFont(this.LabelFont.Name, fSize, this.LabelFont.Style, this.LabelFont.Unit);
                                stringSize = g.MeasureString(this.LabelText, f, 0, sf1);
                            }
                            pf = new PointF(this.Rectangle.X + img.Width / 2 - stringSize.Width / 2, this.Rectangle.Y + img.Height / 2 - stringSize.Height / 2);
                            System.Drawing.RectangleF sr = new System.Drawing.RectangleF(pf, stringSize);
                            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                            //画个白色的矩形覆盖掉
                            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                            // The white backing starts 5% below the measured top and covers 85% of
                            // the height.
                            System.Drawing.RectangleF rectBack = new System.Drawing.RectangleF(sr.X, sr.Y + sr.Height * 0.05F, sr.Width, sr.Height * 0.85F);
                            g.FillRectangle(brush, rectBack);

                            // Centre alignment in sf1 makes this point the middle of the text, the
                            // same centre used for the backing.
                            pf = new PointF(this.Rectangle.X + img.Width / 2, this.Rectangle.Y + img.Height / 2);
                            g.DrawString(this.LabelText, f, new System.Drawing.SolidBrush(this.LabelColor), pf, sf1);
                        }
                    }

                }
                img.Dispose();

            }
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds the picture, logo and path to the base entries under the names that the
            // serialization constructor reads back.
            base.GetObjectData(info, context);
            info.AddValue("LogoImg", logoImg);
            info.AddValue("Picture", picture);
            info.AddValue("PicturePath", picturePath);

        }
        public DrawImage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.picture = (Image)info.GetValue("Picture", typeof(Image));
            this.picturePath = info.GetString("PicturePath");
            try
            {
                // A stream written without a LogoImg entry makes GetValue throw, and that case is
                // read as no logo.
                this.logoImg = (Image)info.GetValue("LogoImg", typeof(Image));
            }
            catch (Exception)
            {
                this.logoImg = null;
            }
        }
    }
}
