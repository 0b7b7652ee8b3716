/*
 * Supplies the SQL parameter names for a single seat inside a seat-picture area, each getter
 * returning a column name prefixed with "@" as a constant string. No state is kept, so every
 * instance gives the same names. Several names, such as "@F_Id", "@F_PrjPlayId" and "@F_Desc", are
 * also returned by the other parameter classes, so a name alone doesn't say which table a command
 * targets. The property suffixes are not a unique index, because suffix 3 is used twice.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySeatPicAreaSeatParameter
    {
        
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }


        public string F_RowId_1
        {
            get { return "@F_RowId"; }
        }


        public string F_RowNo_2
        {
            get { return "@F_RowNo"; }
        }


        public string F_RowName_3
        {
            get { return "@F_RowName"; }
        }

        /// <summary>
        /// Shares the suffix 3 with F_RowName_3, and the numbering after it resumes at 4, so the
        /// suffix cannot be used to count or order the names: there are 32 properties here, but the
        /// highest suffix is 30.
        /// </summary>
        public string F_RowNameEn_3
        {
            get { return "@F_RowNameEn"; }
        }


        public string F_Seat_4
        {
            get { return "@F_Seat"; }
        }


        /// <summary>
        /// The Ex1 and Ex2 groups each hold five names of the same shape (Id, ValueEx, ValueExEn,
        /// Name, NameEn), differing only in the digit after "Ex".
        /// </summary>
        public string F_Ex1Id_5
        {
            get { return "@F_Ex1Id"; }
        }


        public string F_Ex1ValueEx_6
        {
            get { return "@F_Ex1ValueEx"; }
        }


        public string F_Ex1ValueExEn_7
        {
            get { return "@F_Ex1ValueExEn"; }
        }


        public string F_Ex1Name_8
        {
            get { return "@F_Ex1Name"; }
        }


        public string F_Ex1NameEn_9
        {
            get { return "@F_Ex1NameEn"; }
        }


        public string F_Ex2Id_10
        {
            get { return "@F_Ex2Id"; }
        }


        public string F_Ex2ValueEx_11
        {
            get { return "@F_Ex2ValueEx"; }
        }


        public string F_Ex2ValueExEn_12
        {
            get { return "@F_Ex2ValueExEn"; }
        }


        public string F_Ex2Name_13
        {
            get { return "@F_Ex2Name"; }
        }


        public string F_Ex2NameEn_14
        {
            get { return "@F_Ex2NameEn"; }
        }


        public string F_PrjPlayId_15
        {
            get { return "@F_PrjPlayId"; }
        }


        public string F_PrjPlaySeatPicId_16
        {
            get { return "@F_PrjPlaySeatPicId"; }
        }


        /// <summary>
        /// Together with F_PrjPlayId_15 and F_PrjPlaySeatPicId_16, this gives three id names; the
        /// first two are also returned by the area parameter class.
        /// </summary>
        public string F_PrjPlaySeatPicAreaId_17
        {
            get { return "@F_PrjPlaySeatPicAreaId"; }
        }


        public string F_X_18
        {
            get { return "@F_X"; }
        }


        public string F_Y_19
        {
            get { return "@F_Y"; }
        }


        public string F_IsAddSeat_20
        {
            get { return "@F_IsAddSeat"; }
        }


        public string F_Desc_21
        {
            get { return "@F_Desc"; }
        }

        public string F_DescEn_22
        {
            get { return "@F_DescEn"; }
        }


        public string F_PriceId_23
        {
            get { return "@F_PriceId"; }
        }


        public string F_ReserveId_24
        {
            get { return "@F_ReserveId"; }
        }


        public string F_ISBook_25
        {
            get { return "@F_ISBook"; }
        }


        public string F_IsDonate_26
        {
            get { return "@F_IsDonate"; }
        }


        public string F_UnLockTime_27
        {
            get { return "@F_UnLockTime"; }
        }


        public string F_EditStateId_28
        {
            get { return "@F_EditStateId"; }
        }


        public string F_EditMan_29
        {
            get { return "@F_EditMan"; }
        }


        public string F_EditTime_30
        {
            get { return "@F_EditTime"; }
        }
        
    	
    }
}
