using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using WorkflowLibraryTemplates;
using ILOG.Diagrammer;
using ProcessView;
using CustomSymbols;
using SimulationEngine;

namespace JIGSAWApplication
{
}
