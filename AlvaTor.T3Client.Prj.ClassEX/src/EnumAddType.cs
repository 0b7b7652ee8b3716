/*
 * Names two add modes; Row is 0, so an unset value means Row.
 */
namespace AlvaTor.T3Client.Prj.ClassEX
{
    public enum EnumAddType
    {
        Row,
        Seat
    }
}
