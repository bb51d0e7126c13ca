/*
 * Wraps the WorkflowCanvas hosted in wfhWorkflowCanvas, exposing it through Canvas, which is null
 * if that child differs.
 */
using System.Windows.Controls;
using ProcessView;

namespace JIGSAWApplication {
  /// <summary>
  /// Interaction logic for WorkflowCanvasHost.xaml
  /// </summary>
  public partial class WorkflowCanvasHost : UserControl {
    public WorkflowCanvasHost() {
      InitializeComponent();
    }

    public WorkflowCanvas Canvas {
      get {
        return (wfhWorkflowCanvas.Child as WorkflowCanvas);
      }
    }
  }
}
