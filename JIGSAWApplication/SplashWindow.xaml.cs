/*
 * Shows a splash window for about half a second, then swaps it for the main window. A worker
 * thread sleeps, posts the close to the UI thread, and OnClosing opens Window1.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Threading;
using System.Windows.Threading;

namespace JIGSAWApplication
{
	/// <summary>
	/// Interaction logic for SplashWindow.xaml
	/// </summary>
	public partial class SplashWindow : System.Windows.Window
    {
      
        public SplashWindow()
        {
            this.InitializeComponent();
            splashWorkDelegate = new ThreadStart(this.SplashWork);
            this.splashThread = new Thread(splashWorkDelegate);
            this.splashThread.Start();
        }

         //do splash stuff, then close!
        public void SplashWork()
        {
            Thread.Sleep(500);
            // Close must run on the thread that owns the window, so the worker posts it through
            // the Dispatcher instead of calling it directly.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new CloseSplashDelegate(CloseSplashScreen));
        }

        private void CloseSplashScreen()
        {
            this.Close(); //this will fire OnClosing.
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Any close of the splash, not only the timed one, creates and shows a new Window1 as
            // the application's main window.
            Window1 main = new Window1();
            Application.Current.MainWindow = main;
            main.Show();
            base.OnClosing(e);
        }
        private Thread splashThread;
        private ThreadStart splashWorkDelegate = null;
    }
}
