/*
 * Clicking the OK button raises LoginSubmittedEvent with the user id text and password box
 * contents, and GetButtons hands that same button to ISimulatable callers.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ProcessScreenRepository
{
    public partial class ProcessScreen1 : UserControl, ISimulatable
    {
        public delegate void LoginSubmittedEventHandler(ProcessScreen1 screen, LoginEventArgs e);

        public event LoginSubmittedEventHandler LoginSubmittedEvent;

        private void OnLoginSubmitted()
        {
            // Without subscribers the click does nothing; the check avoids invoking a null
            // delegate.
            if (LoginSubmittedEvent != null)
            {
                // Both values are read at click time, so the event carries whatever is typed at
                // that moment.
                LoginSubmittedEvent(this, new LoginEventArgs(txtUserId.Text, txtPassword.Password));
            }
        }
        public ProcessScreen1()
        {
            // Required to initialize variables
            InitializeComponent();

            btOKService1.Click += new System.Windows.RoutedEventHandler(btOKService1_Click);
        }

        private void btOKService1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OnLoginSubmitted();
        }

		/// <summary>
		/// Screen6 runs in redirectPanel, visualize button used UserControl Abstract methodn GetButtons
		/// See ProcessStepsBase class for more info
		/// </summary>
		/// <returns></returns>
		public ArrayList GetButtons()
		{
			ArrayList btnList = new ArrayList();
			// A new one-element list is built on each call.
			btnList.Add(btOKService1);
			return btnList;
		}
    }
}
