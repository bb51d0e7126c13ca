using ILOG.Diagrammer;
using ILOG.Diagrammer.BPMN;
using ILOG.Diagrammer.Graphic;

namespace ProcessView
{
	/// <summary>
	/// The process drawn on a ProcessCanvas. It starts empty; the toolbar adds its shapes.
	/// </summary>
	public class ProcessDiagram : ILOG.Diagrammer.Graphic.Group
	{
		private bool _readOnly = false;
		private Rect currentSelection = null;

		public event DrillDownHandler DrillDownEvent;

		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}

		/// <summary>
		/// Marks the object and drills into it.
		/// </summary>
		public void Select(GraphicObject go)
		{
			AddSelection(go);
			if (DrillDownEvent != null)
				DrillDownEvent(this, new DrillDownEventArgs(go));
		}

		/// <summary>
		/// Frames the object in red, as Diagram1 frames its current screen. Only one frame exists
		/// at a time.
		/// </summary>
		public void AddSelection(GraphicObject go)
		{
			RemoveSelection();

			Rectangle2D rect = go is UserSymbol ? ((UserSymbol)go).Rectangle : ((Shape)go).Rectangle;
			float xOffset = rect.Width * 0.1f / 2 * -1;
			float yOffset = rect.Height * 0.2f / 2 * -1;
			rect.Width = rect.Width * 1.1f;
			rect.Height = rect.Height * 1.2f;
			rect.Offset(xOffset, yOffset);

			currentSelection = new Rect(rect);
			currentSelection.Fill = new SolidFill(System.Drawing.Color.Red);
			currentSelection.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red);
			currentSelection.Opacity = 0.5f;
			currentSelection.Stroke.Width = 4;
			Objects.Add(currentSelection);
			this.SetChildZOrder(currentSelection, this.GetChildZOrder(go) - 1);
		}

		public void RemoveSelection()
		{
			if (currentSelection != null)
			{
				Objects.Remove(currentSelection);
				currentSelection = null;
			}
		}

		/// <summary>
		/// True for the shapes the process toolbar creates.
		/// </summary>
		public bool IsDiagramItem(GraphicObject go)
		{
			return go is ManualTaskUserSymbol || go is SystemTaskUserSymbol || go is DecisionUserSymbol
				|| go is StartEvent || go is EndEvent;
		}

		public void Delete(GraphicObject[] graphicObjects)
		{
			if (graphicObjects != null && graphicObjects.Length > 0)
			{
				this.RemoveChildren(graphicObjects);
			}
		}
	}
}
