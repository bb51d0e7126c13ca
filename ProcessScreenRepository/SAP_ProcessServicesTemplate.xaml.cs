/*
 * A markup-only user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace ProcessScreenRepository
{
	public partial class SAP_ProcessServicesTemplate : UserControl
	{
		public SAP_ProcessServicesTemplate()
		{
			// Required to initialize variables
			InitializeComponent();
		}

	}
}
