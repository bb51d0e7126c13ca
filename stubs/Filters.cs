// Stand-in for the diagram library: filter effects, kept as plain data (nothing is filtered).
using System.Collections.Generic;

namespace ILOG.Diagrammer.Filters
{
    public class FeSourceAlpha : FilterEffect
    {
    }

    public class FeSourceGraphic : FilterEffect
    {
    }

    public class FeGaussianBlur : FilterEffect
    {
        public FeGaussianBlur() { }

        public FeGaussianBlur(float deviationX, float deviationY) { DeviationX = deviationX; DeviationY = deviationY; }

        public float DeviationX { get; set; }
        public float DeviationY { get; set; }
    }

    public class FeOffset : FilterEffect
    {
        public FeOffset() { }

        public FeOffset(float dx, float dy) { Dx = dx; Dy = dy; }

        public float Dx { get; set; }
        public float Dy { get; set; }
    }

    public class FeMerge : FilterEffect
    {
        public FeMerge() { Inputs = new List<FilterEffect>(); }

        public List<FilterEffect> Inputs { get; private set; }
    }
}
