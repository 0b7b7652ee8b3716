/*
 * Builds a printable ticket-face layout from a ticket format description. Assigning a new
 * T3TicketInfo instance triggers InitFace, which creates a fresh Tb_PrjPlayFace. InitFace turns
 * each field format into a MapDraw drawing object, scaling its position, size and font by a fixed
 * ratio, and collects them in a MapDraw document. It keeps that document on the face both as an
 * object and as a binary-serialized byte array. The order list is only stored and returned;
 * nothing shown here reads it.
 */
using System.Collections.Generic;
using TELMELIX.Selfhelp.Engine;

namespace TELMELIX.Selfhelp.Engine
{
    using PrjPlay.Model;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// Holds the order entries, the ticket format and the face built from that format; TicketFace
    /// reflects the last T3TicketInfo assigned, or an empty face before any assignment.
    /// </summary>
    public class T3OrderPrint
    {
        /// <summary>
        /// 票单信息特征
        /// </summary>
        private List<T3OrderCommonInfo> t3OrderCommonInfoList = new List<T3OrderCommonInfo>();
        /// <summary>
        /// 票面信息特征
        /// </summary>
        private T3TicketInfo t3TicketInfo = new T3TicketInfo();
        /// <summary>
        /// 票样对应
        /// </summary>
        private Tb_PrjPlayFace ticketFace = new Tb_PrjPlayFace();

        /// <summary>
        /// Unlike T3TicketInfo, assigning this list does not rebuild the face.
        /// </summary>
        public List<T3OrderCommonInfo> T3OrderCommonInfoList {
            get { return t3OrderCommonInfoList; }
            set {
                if (t3OrderCommonInfoList == value) return;
                t3OrderCommonInfoList = value;
            }
        }
        public T3TicketInfo T3TicketInfo {
            get { return t3TicketInfo; }
            set {
                // The check compares references, so reassigning the same instance after editing it
                // does not rebuild the face; a new instance must be assigned.
                if (t3TicketInfo == value) return;
                t3TicketInfo = value;
                InitFace();
            }
        }

        /// <summary>
        /// The face has no setter; it changes only through InitFace, which replaces the whole
        /// object.
        /// </summary>
        public Tb_PrjPlayFace TicketFace {
            get { return ticketFace; }
        }
        //设置票样对象
        private void InitFace()
        { 
            // Each call replaces the face object, so a reference taken earlier from TicketFace
            // keeps the old layout.
            ticketFace = new Tb_PrjPlayFace();
            ticketFace.F_Id =System.Convert.ToInt32(t3TicketInfo.PmId);
            ticketFace.F_BlackGroundPic = t3TicketInfo.PmBackId;
            ticketFace.F_Name = t3TicketInfo.PmName;
            // The page size is fixed at 203 by 80 whatever the format says, and unlike field
            // positions it is not multiplied by t_k.
            ticketFace.F_TicketHeight =80;
            ticketFace.F_TicketWidth = 203;
            ticketFace.F_Type = (byte)1;

            //调整线性代码开始................................
            double t_k = 1.2472440944881888;//实际票样比例

            MapDraw.Core.Document document = new MapDraw.Core.Document();
            document.Name = ticketFace.F_Id.ToString();
            document.Width = ticketFace.F_TicketWidth;
            document.Height = ticketFace.F_TicketHeight;

            // Items are added in the order of FeildFormats, so later fields come after earlier
            // ones in document.Items.
            foreach (T3TicketInfoFeildFormats feildFormats in t3TicketInfo.FeildFormats)
            {
                MapDraw.Objects.DrawObject drawObject = new MapDraw.Objects.DrawRectangleText();
                // DataType selects the object kind: 0 static text, 1 line, 2 barcode, 3
                // database-bound text, 4 QR code, 5 image, and anything else falls back to plain
                // text.
                switch (feildFormats.DataType)
                {
                    case "0"://打印替换信息
                        drawObject = new MapDraw.Objects.DrawRectangleText();
                        drawObject.LabelText = feildFormats.Text;
                        break;
                    case "1"://分隔线
                        drawObject = new MapDraw.Objects.DrawLine();
                        break;
                    case "2":
                        drawObject = new MapDraw.Objects.DrawBarCode();
                        drawObject.TypeEnum = MapDraw.Objects.DrawObjectTypeEnum.DrawBarCode;
                        break;
                    case "3"://数据库字段
                        drawObject = new MapDraw.Objects.DrawRectangleDBText();
                        drawObject.TypeEnum = MapDraw.Objects.DrawObjectTypeEnum.DrawRectangleDBText;
                        // The replacement order matters. For example, "[hh]:[mi]" becomes
                        // "[HH]:[mm]". Because "[mm]" is turned into "[MM]" before "[mi]" becomes
                        // "[mm]", the new minute token is not changed into "[MM]" again.
                        String labelText = feildFormats.Text.Replace("[hh]", "[HH]").Replace("[mm]", "[MM]").Replace("[mi]", "[mm]").Replace("[s]", "[S]");
                        drawObject.LabelTextFormat = labelText;
                        drawObject.LabelText = labelText;
                        // FieldId is lowercased before matching, so "CHC_MC" and "chc_mc" map
                        // alike, and an unknown id is stored in its lowercase form.
                        String fieldID=feildFormats.FieldId.ToLower();
                        switch (fieldID)
                        {
                            case "chc_mc"://场次名称
                                drawObject.DataPropertyName = "PRJNAME";
                                break;
                            case "chg_mc"://场馆名称
                                drawObject.DataPropertyName = "VENUENAME";
                                break;
                            case "date"://日期
                                drawObject.DataPropertyName = "PLAYDATE";
                                break;
                            case "fq_mc"://分区名称
                                drawObject.DataPropertyName = "AREANAME";
                                break;
                            case "fq_ms":
                                drawObject.DataPropertyName = "AREADESC";
                                break;
                            case "kzsx2_mc":
                                drawObject.DataPropertyName = "EX2VALUE";
                                break;
                            case "kzsx1_mc":
                                drawObject.DataPropertyName = "EX1VALUE";
                                break;
                            case "pai_mc":
                                drawObject.DataPropertyName = "ROWNO";
                                break;
                            case "zw_mc":
                                drawObject.DataPropertyName = "SEATNO";
                                break;
                            case "zw_qc"://座位座位号
                                drawObject.DataPropertyName = "SEATNAME";
                                break;
                            case "price":
                                drawObject.DataPropertyName = "FACEPIRCE";
                                // Only the format string gets the numeric pattern; LabelText keeps
                                // "[S]". For example, "¥[s]" is shown as "¥[S]" and formatted as
                                // "¥#0.##".
                                drawObject.LabelTextFormat = labelText.Replace("[S]", "#0.##");
                                break;
                            case "vip":
                                drawObject.DataPropertyName = "VIP";
                                break;
                            case "pmflg":
                                drawObject.DataPropertyName = "FACEMARK";
                                break;
                            case "checkbar":
                                drawObject.DataPropertyName = "MD5CODE";
                                break;
                            case "sd":
                                drawObject.DataPropertyName = "TICKETNO";
                                break;
                            case "dd_id":
                                drawObject.DataPropertyName = "CLIENTNO";
                                break;
                            case "chc_bh":
                                drawObject.DataPropertyName = "PRJNO";
                                break;
                            case "kh_mc":
                                drawObject.DataPropertyName = "CNAME";
                                break;
                            case "zj_lx":
                                drawObject.DataPropertyName = "CARDTYPE";
                                break;
                            case "zj_bh":
                                drawObject.DataPropertyName = "CARDNO";
                                break;
                            // Both jg_id and shp_jg bind to the same SALEORGANNAME column.
                            case "jg_id":
                                drawObject.DataPropertyName = "SALEORGANNAME";
                                break;
                            case "shp_jg":
                                drawObject.DataPropertyName = "SALEORGANNAME";
                                break;
                            case "tax_num":
                                drawObject.DataPropertyName = "TXANO";
                                break;
                            case "cur_date":
                                drawObject.DataPropertyName = "PRINTDATE";
                                break;
                            // Unlisted ids are passed through as the column name, so the data
                            // source must expose a column with that lowercase name.
                            default:
                                drawObject.DataPropertyName = fieldID;
                                break;
                        }
                        break;
                    case "4":
                        drawObject = new MapDraw.Objects.DrawQRCode();
                        drawObject.TypeEnum = MapDraw.Objects.DrawObjectTypeEnum.DrawQRCode;
                        break;
                    case "5":
                        drawObject = new MapDraw.Objects.DrawImage();
                        break;
                    default:
                        drawObject = new MapDraw.Objects.DrawRectangleText();
                        break;
                }
                // Align "1" gives Near and "2" gives Far; "0" and any other value, including null,
                // centre the text.
                switch (feildFormats.Align)
                {
                    case "0"://居中
                        drawObject.Alignment =
                            System.Drawing.StringAlignment.Center;
                        break;
                    case "1"://左
                        drawObject.Alignment =
                            System.Drawing.StringAlignment.Near;
                        break;
                    case "2"://右
                        drawObject.Alignment =
                            System.Drawing.StringAlignment.Far;
                        break;
                    default:
                        drawObject.Alignment =
                            System.Drawing.StringAlignment.Center;
                        break;
                }
                FontStyle fs = FontStyle.Regular;
                if (feildFormats.Bold == "1")
                {
                    fs = fs | FontStyle.Bold;
                }
                // LinePosition 0 and 2 add an underline, and 1, 3 and 4 add strikeout; any other
                // value adds neither, and no value adds both.
                switch (feildFormats.LinePosition)
                {
                    case "0":
                        fs = fs | FontStyle.Underline;
                        break;
                    case "1":
                        fs = fs | FontStyle.Strikeout;
                        break;
                    case "2":
                        fs = fs | FontStyle.Underline;
                        break;
                    case "3":
                        fs = fs | FontStyle.Strikeout;
                        break;
                    case "4":
                        fs = fs | FontStyle.Strikeout;
                        break;
                }
                drawObject.LabelFontName = feildFormats.Font;
                // A blank FontSize leaves the object's existing LabelFontSize unchanged. Otherwise
                // the size is scaled; for example, 10 becomes 10 × 1.2472 ≈ 12.47.
                if (feildFormats.FontSize.Trim().Length > 0)
                {
                    drawObject.LabelFontSize = Convert.ToSingle(Convert.ToSingle(feildFormats.FontSize) * t_k);
                }
                drawObject.LabelFont = new Font(drawObject.LabelFontName,
                        drawObject.LabelFontSize, fs);
                // Only the exact string "0" hides the label; any other value, including null,
                // makes it visible.
                if (feildFormats.NoPrint == "0")
                {
                    drawObject.LabelVisible = false;
                }
                else
                {
                    drawObject.LabelVisible = true;
                }
                //字体扩大系数
                double fontK = 1.15;
                // Every coordinate is multiplied by t_k and rounded by Convert.ToInt32. For
                // example, x = 100 gives 124.72, which rounds to 125. Width is also multiplied by
                // fontK, so width 100 gives 100 × 1.2472 × 1.15 ≈ 143.43, which rounds to 143.
                int locY = Convert.ToInt32(Convert.ToDouble(feildFormats.Coordinatey) * t_k);
                int locX = Convert.ToInt32(Convert.ToDouble(feildFormats.Coordinatex) * t_k);
                int width = Convert.ToInt32(Convert.ToDouble(feildFormats.Width) * t_k * fontK);
                int height = Convert.ToInt32(Convert.ToDouble(feildFormats.Height) * t_k);
                // QR codes ignore the format's width and height and get a fixed square of 60 × t_k
                // ≈ 74.83, which rounds to 75. This branch is reached only because case "4" set
                // TypeEnum.
                if (drawObject.TypeEnum == MapDraw.Objects.DrawObjectTypeEnum.DrawQRCode)
                {
                    width = Convert.ToInt32(60 * t_k);
                    height = Convert.ToInt32(60 * t_k);
                    drawObject.Rectangle = new Rectangle(locX, locY, width, height);
                }
                else
                {
                    // The price label is widened by 50 units before scaling, without fontK. For
                    // example, width 100 gives (100 + 50) × 1.2472 ≈ 187.
                    if (drawObject.DataPropertyName == "FACEPIRCE")
                    {
                        //票面价字符标签宽度
                        width = Convert.ToInt32((Convert.ToDouble(feildFormats.Width) + 50) * t_k);
                    }
                    drawObject.Rectangle = new Rectangle(locX, locY, width, height);
                }
                // Each object is added to the same document whatever its type, so hidden labels
                // are still part of the layout.
                document.Items.Add(drawObject);
            }
            // The document is kept twice: as an object reference, and as a BinaryFormatter
            // snapshot in F_DrawObjects. The snapshot is taken once here, so later changes to the
            // document object do not reach the byte array unless InitFace runs again.
            ticketFace.F_DrawObjectsDocument = document;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Runtime.Serialization.IFormatter iofrmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            iofrmt.Serialize(ms, document);
            ms.Flush();
            ticketFace.F_DrawObjects = ms.GetBuffer();
            ms.Close();
        }
    }
}
