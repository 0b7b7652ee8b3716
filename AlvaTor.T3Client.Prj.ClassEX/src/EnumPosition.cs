/*
 * Names four sides or directions; Left is 0, so an unset value means Left.
 */
namespace AlvaTor.T3Client.Prj.ClassEX
{
    public enum EnumPosition
    {
        Left,
        Up,
        Right,
        Down
    }
}
