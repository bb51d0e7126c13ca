namespace ProcessView
{
    /// <summary>
    /// Handler for behaviors related to a DrillDown event.
    /// </summary>
    public delegate void DrillDownHandler(object sender, DrillDownEventArgs args);
}
