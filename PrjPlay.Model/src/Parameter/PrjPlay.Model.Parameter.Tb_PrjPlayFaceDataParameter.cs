/*
 * Supplies fixed SQL parameter names for queries on face data: each of the 23 read-only properties
 * returns one field name prefixed with "@", the marker SqlClient uses for named parameters. The
 * class keeps no state, so every instance returns the same strings and no call order matters.
 * Command text and parameter objects can share these values and stay spelled alike.
 */
using TicketSeatControl;
using System.Data.SqlClient;
using System.Data.Common;



namespace PrjPlay.Model.Parameter
{
//多视图参数化对象
    
public class Tb_PrjPlayFaceDataParameter
{

#region  查询GetList
	
      public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
      public string F_PrjPlaceFaceId_1
        {
            get
            {
                return "@F_PrjPlaceFaceId";
            }
        }
      public string F_DataName_2
        {
            get
            {
                return "@F_DataName";
            }
        }
      public string F_DataType_3
        {
            get
            {
                return "@F_DataType";
            }
        }
      public string F_DataId_4
        {
            get
            {
                return "@F_DataId";
            }
        }
      public string F_PicUrl_5
        {
            get
            {
                return "@F_PicUrl";
            }
        }
      public string F_World_6
        {
            get
            {
                return "@F_World";
            }
        }
      public string F_FontNames_7
        {
            get
            {
                return "@F_FontNames";
            }
        }
      public string F_FontSize_8
        {
            get
            {
                return "@F_FontSize";
            }
        }
      public string F_FontLine_9
        {
            get
            {
                return "@F_FontLine";
            }
        }
      /// <summary>
      /// Renaming the returned string changes the placeholder for every query built from it, so it
      /// must still match the name used in that query's SQL text.
      /// </summary>
      public string F_FontBole_10
        {
            get
            {
                return "@F_FontBole";
            }
        }
      public string F_FontVerticalAlign_11
        {
            get
            {
                return "@F_FontVerticalAlign";
            }
        }
      public string F_FontHorizontalAlign_12
        {
            get
            {
                return "@F_FontHorizontalAlign";
            }
        }
      public string F_FontWrap_13
        {
            get
            {
                return "@F_FontWrap";
            }
        }
      public string F_FontItalic_14
        {
            get
            {
                return "@F_FontItalic";
            }
        }
      public string F_Height_15
        {
            get
            {
                return "@F_Height";
            }
        }
      public string F_Width_16
        {
            get
            {
                return "@F_Width";
            }
        }
      public string F_X_17
        {
            get
            {
                return "@F_X";
            }
        }
      public string F_Y_18
        {
            get
            {
                return "@F_Y";
            }
        }
      public string F_IsPrint_19
        {
            get
            {
                return "@F_IsPrint";
            }
        }
      public string F_EditStateId_20
        {
            get
            {
                return "@F_EditStateId";
            }
        }
      public string F_EditMan_21
        {
            get
            {
                return "@F_EditMan";
            }
        }
      /// <summary>
      /// This is the last name, with index 22, which brings the count to 23 from index 0.
      /// </summary>
      public string F_EditTime_22
        {
            get
            {
                return "@F_EditTime";
            }
        }
#endregion
}
}
