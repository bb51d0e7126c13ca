/*
 * Hosts a ProcessCanvas as the Child of the wfhProcessCanvasHost element and exposes it through
 * Canvas, which yields null if that child is not a ProcessCanvas.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProcessView;

namespace JIGSAWApplication
{
    public partial class ProcessCanvasHost : UserControl
    {
        public ProcessCanvasHost()
        {
            InitializeComponent();
        }

        public ProcessCanvas Canvas
        {
            get { return this.wfhProcessCanvasHost.Child as ProcessCanvas; }
        }



    }
}
