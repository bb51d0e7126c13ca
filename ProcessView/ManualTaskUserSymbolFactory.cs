/*
 * Gives the diagrammer a way to create ManualTaskUserSymbol objects; every CreateInstance call
 * returns a fresh instance and ignores the service provider argument.
 */
namespace ProcessView
{
    using System;
    using System.Windows.Forms;
    using ILOG.Diagrammer;
    using ILOG.Diagrammer.Windows.Forms;

    internal class ManualTaskUserSymbolFactory : ILOG.Diagrammer.Windows.Forms.IGraphicObjectFactory
    {
        public ManualTaskUserSymbolFactory()
        {
        }

        #region IGraphicObjectFactory Members

        public GraphicObject CreateInstance(IServiceProvider serviceProvider)
        {
            return new ManualTaskUserSymbol();
        }

        #endregion
    }
}
