// Stand-in for DevExpress (DevExpress.Utils): holds only what the reports call.
namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates, in report units.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y)
            : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
