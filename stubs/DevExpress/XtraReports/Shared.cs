// Stand-in for DevExpress: the shared types the report stand-in needs from other DevExpress namespaces.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
