// Stand-in for the diagram library: the BPMN event shapes.
using ILOG.Diagrammer.Graphic;

namespace ILOG.Diagrammer.BPMN
{
    public class StartEvent : Ellipse
    {
        public StartEvent() { Size = new Size2D(40F, 40F); }

        public bool DrawShadow { get; set; }
    }

    public class EndEvent : Ellipse
    {
        public EndEvent() { Size = new Size2D(40F, 40F); }

        public bool DrawShadow { get; set; }
    }
}
