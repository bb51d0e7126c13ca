/*
 * Creates a new DecisionUserSymbol for the diagrammer on each CreateInstance call, without using
 * the service provider passed in.
 */
namespace ProcessView
{
    using System;

    internal class DecisionUserSymbolFactory : ILOG.Diagrammer.Windows.Forms.IGraphicObjectFactory
    {
        public DecisionUserSymbolFactory()
        {
        }

        #region IGraphicObjectFactory Members

        public ILOG.Diagrammer.GraphicObject CreateInstance(IServiceProvider serviceProvider)
        {
            return new DecisionUserSymbol();
        }

        #endregion
    }
}
