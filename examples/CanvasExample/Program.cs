using System;
using System.Windows.Forms;
using ProcessView;

namespace CanvasExample
{
	/// <summary>
	/// Holds a WorkflowCanvas above a ProcessCanvas, as the WPF window's WorkflowCanvasHost and
	/// ProcessCanvasHost hold them.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			form.Text = "ProcessView canvases";
			form.Size = new System.Drawing.Size(800, 700);

			WorkflowCanvas workflowCanvas = new WorkflowCanvas();
			workflowCanvas.Dock = DockStyle.Fill;
			ProcessCanvas processCanvas = new ProcessCanvas();
			processCanvas.Dock = DockStyle.Bottom;
			processCanvas.Height = 300;

			form.Controls.Add(workflowCanvas);
			form.Controls.Add(processCanvas);
			Application.Run(form);
		}
	}
}
