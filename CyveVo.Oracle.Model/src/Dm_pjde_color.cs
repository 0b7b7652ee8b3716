/*
 * Pairs an id with two strings exposed as Grade and Color, filled by the three-argument
 * constructor or by the setters.
 */
namespace CyveVo.Oracle.Model
{
    public class Dm_pjde_color
    {

        /// <summary>
        /// id has no initializer, so Id is null on an empty-constructed instance while Grade and
        /// Color return "".
        /// </summary>
        string id;
        string dj = string.Empty;
        string ys = string.Empty;

        public Dm_pjde_color()
        { }

        public Dm_pjde_color
        (
            string id,
            string dj,
            string ys
       )
        {
            this.id = id;
            this.dj = dj;
            this.ys = ys;

        }

        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Grade
        {
            set { dj = value; }
            get { return dj; }
        }
        public string Color
        {
            set { ys = value; }
            get { return ys; }
        }


    }
}
