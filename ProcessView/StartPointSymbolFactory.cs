/*
 * Supplies the diagram with start-event shapes: each CreateInstance call builds a new StartEvent
 * with its shadow turned on, and the service provider is not used.
 */
using System;

using ILOG.Diagrammer;
using ILOG.Diagrammer.BPMN;
using ILOG.Diagrammer.Windows.Forms;

namespace ProcessView {
    /// <summary>
    /// Summary description for StartPointSymbolFactory.
    /// </summary>
    class StartPointSymbolFactory : IGraphicObjectFactory {
        public StartPointSymbolFactory() {
        }

        public GraphicObject CreateInstance(IServiceProvider serviceProvider) {
            StartEvent startShape = new StartEvent();
            startShape.DrawShadow = true;
            return startShape;
        }
    }
}
