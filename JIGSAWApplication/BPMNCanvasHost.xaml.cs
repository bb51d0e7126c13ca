/*
 * Hosts a DiagramCanvas as the Child of the wfh element and exposes it through Canvas, which
 * yields null if that child is not a DiagramCanvas.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using CustomSymbols;
using ProcessView;


namespace JIGSAWApplication
{
    public partial class BPMNCanvasHost : UserControl
    {
        public BPMNCanvasHost()
        {
            InitializeComponent();
        }

        public DiagramCanvas Canvas
        {
            get { return this.wfh.Child as DiagramCanvas; }
        }             
    }
}
