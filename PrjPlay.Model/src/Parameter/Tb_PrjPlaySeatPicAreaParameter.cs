/*
 * Provides the SQL parameter names for a seat-picture area record, each getter returning a column
 * name with an "@" prefix as a fixed literal. The class holds no state, so any instance gives the
 * same names and callers can bind values without retyping the strings. The trailing number on each
 * property runs from 0 to 17 in declaration order and is part of the property name only; the
 * returned string carries no number.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// Has no fields and no constructor of its own, so an instance is only a holder for the name
    /// getters and can be created freely.
    /// </summary>
    public class Tb_PrjPlaySeatPicAreaParameter
    {
        
         public string F_Id_0
        {
            get { return "@F_Id"; }
        }


        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }


        public string F_PrjPlaySeatPicId_2
        {
            get { return "@F_PrjPlaySeatPicId"; }
        }


        public string F_Geometry_3
        {
            get { return "@F_Geometry"; }
        }


        public string F_Name_4
        {
            get { return "@F_Name"; }
        }


        public string F_NameEn_5
        {
            get { return "@F_NameEn"; }
        }


        public string F_VenueId_6
        {
            get { return "@F_VenueId"; }
        }


        public string F_BackColor_7
        {
            get { return "@F_BackColor"; }
        }


        public string F_ColorTransparent_8
        {
            get { return "@F_ColorTransparent"; }
        }


        public string F_Word_9
        {
            get { return "@F_Word"; }
        }


        public string F_Desc_10
        {
            get { return "@F_Desc"; }
        }


        public string F_EditMan_11
        {
            get { return "@F_EditMan"; }
        }


        public string F_Type_12
        {
            get { return "@F_Type"; }
        }


        public string F_RowCount_13
        {
            get { return "@F_RowCount"; }
        }


        public string F_ColCount_14
        {
            get { return "@F_ColCount"; }
        }


        public string F_EditStateId_15
        {
            get { return "@F_EditStateId"; }
        }


        public string F_DescEn_16
        {
            get { return "@F_DescEn"; }
        }


        public string F_EditTime_17
        {
            get { return "@F_EditTime"; }
        
    	}
    }
}
