using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MapDraw.Core;
using MapDraw.Objects;
using PrjPlay.Model;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The area map of a seat picture as a MapDraw document: one object per area, its ObjectId the
    /// area's F_Id (the customer display marks the current area by it). An area's own shape is its
    /// F_Geometry (a serialized MapDraw object); an area without one gets a labelled box in a grid
    /// over the given size.
    /// </summary>
    public class DrawMapSeatPicArea
    {
        public Document DocumentPicAreaList { get; private set; }

        public DrawMapSeatPicArea()
        {
            DocumentPicAreaList = new Document();
        }

        public DrawMapSeatPicArea(List<Tb_PrjPlaySeatPicArea> areaList, Tb_PrjPlaySeatPic seatPic, Size size)
            : this()
        {
            DocumentPicAreaList.Name = seatPic == null ? "" : seatPic.F_Name;
            int cols = Math.Max(1, (int)Math.Ceiling(Math.Sqrt(areaList.Count)));
            int rows = Math.Max(1, (areaList.Count + cols - 1) / cols);
            int w = Math.Max(20, size.Width / cols);
            int h = Math.Max(20, size.Height / rows);
            for (int i = 0; i < areaList.Count; i++)
            {
                Tb_PrjPlaySeatPicArea area = areaList[i];
                DrawObject shape = FromGeometry(area.F_Geometry);
                if (shape == null)
                {
                    shape = new DrawRectangleText((i % cols) * w + 2, (i / cols) * h + 2, w - 4, h - 4);
                    shape.LabelText = area.F_Name;
                }
                shape.ObjectId = area.F_Id;
                shape.Color = Color.Transparent;
                DocumentPicAreaList.Items.Add(shape);
            }
        }

        static DrawObject FromGeometry(byte[] geometry)
        {
            if (geometry == null || geometry.Length == 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream stream = new MemoryStream(geometry))
                {
                    return new BinaryFormatter { Binder = new MapDraw.IO.DocumentBinder() }.Deserialize(stream) as DrawObject;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
