/*
 * Enumerates database sources; MainDB is zero, so it is the default value.
 */
namespace Global.Common.Model
{
    public enum EnumDbSourceType
    {
         MainDB = 0,
         /// <summary>
         /// Later members count up implicitly: ReportDB is 1, ReadDB is 2.
         /// </summary>
         ReportDB,
         ReadDB
    }
}
