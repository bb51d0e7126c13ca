using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace ProcessView
{
    /// <summary>
    /// Handler for behaviours related to a interactor changed event.
    /// </summary>
    public delegate void InteractorChangedHandler(object sender, ViewInteractor newInteractor);

    /// <summary>
    /// Handler for behaviors related to a selection changed event.
    /// </summary>
    public delegate void SelectionChangedHandler(object sender, bool drillDownAllowed);
}
