/*
 * A three-stop navigator built on a WPF slider. Clicks on the three images, slider drags and mouse
 * releases all go through the SliderPos setter, which moves the thumb to the chosen stop's integer
 * and raises SliderChangedEvent. Raw slider values are rounded at 1.5 and 2.5, both in the getter
 * and in the handlers. The setter and the ValueChanged handler share the _snapping flag so that
 * the setter's own move does not re-enter the rounding. OriginalSliderPos must be set before
 * Loaded to choose the starting stop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ViewSlider
{
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
            // set the initial value
            sliderNavigator.SelectionStart = (int)SliderPos.ProcessPos;
            sliderNavigator.SelectionEnd = (int)SliderPos.TestPos;
            imgTest.MouseUp += new MouseButtonEventHandler(imgTest_MouseUp);
            imgProcess.MouseUp += new MouseButtonEventHandler(imgProcess_MouseUp);
            imgTask.MouseUp += new MouseButtonEventHandler(imgTask_MouseUp);
            sliderNavigator.MouseUp += new MouseButtonEventHandler(sliderNavigator_MouseUp);
            this.Loaded += new RoutedEventHandler(UserControl1_Loaded);
            sliderNavigator.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderNavigator_ValueChanged);
        }

        void sliderNavigator_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Thresholds at 1.5 and 2.5 round the raw value to the nearest position, so a drag to
            // 1.7 selects WorkflowPos (2), and assigning SliderPos snaps the thumb onto the
            // integer. That snap comes back here and is skipped, since the setter raises the
            // event itself.
            if (_snapping)
                return;
            if (e.NewValue < 1.5)
                this.SliderPos = SliderPos.ProcessPos;
            else if (e.NewValue >= 1.5 && e.NewValue < 2.5)
                this.SliderPos = SliderPos.WorkflowPos;
            else
                this.SliderPos = SliderPos.TestPos;
        }

        void UserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            // finalize the initial value set in the control
            sliderNavigator.Value = (int)_originalSliderPos;
        }

        private SliderPos _originalSliderPos = SliderPos.None;

        // True while the SliderPos setter moves the slider.
        private bool _snapping = false;

        public SliderPos OriginalSliderPos
        {
            set { _originalSliderPos = value; }
        }

        /// <summary>
        /// The released thumb is rounded the same way as in ValueChanged. Because the setter always
        /// raises the event, each release reports a position even when the drag already did.
        /// </summary>
        void sliderNavigator_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (sliderNavigator.Value < 1.5)
                this.SliderPos = SliderPos.ProcessPos;
            else if (sliderNavigator.Value >= 1.5 && sliderNavigator.Value < 2.5)
                this.SliderPos = SliderPos.WorkflowPos;
            else
                this.SliderPos = SliderPos.TestPos;
        }

        /// <summary>
        /// imgTask selects WorkflowPos.
        /// </summary>
        void imgTask_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.SliderPos = SliderPos.WorkflowPos;
        }

        void imgProcess_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.SliderPos = SliderPos.ProcessPos;
        }

        void imgTest_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.SliderPos = SliderPos.TestPos;
        }

        public Image ImgProcess
        {
            get{return imgProcess;}
        }
        public Image ImgTask
        {
            get { return imgTask; }
        }
        public Image ImgTest
        {
            get { return imgTest; }
        }

        public SliderPos SliderPos
        {
            get
            {
                // None is never returned: anything below 1.5, including 0, reads as ProcessPos.
                if (sliderNavigator.Value < 1.5)
                    return SliderPos.ProcessPos;
                else if (sliderNavigator.Value >= 1.5 && sliderNavigator.Value < 2.5)
                    return SliderPos.WorkflowPos;
                else
                    return SliderPos.TestPos;
            }
            set
            {
                // The flag is set before the move so that the nested ValueChanged returns at once.
                // It is cleared before the event, so a listener that sets the value again is
                // rounded normally. Setting None moves the thumb to 0 but reports ProcessPos,
                // since the event reads back through the getter.
                _snapping = true;
                sliderNavigator.Value = (int)value; 
                _snapping = false;
                OnSliderChanged(this.SliderPos);
            }

        }

        public delegate void SliderChangedHandler(Object sender, SliderPos sliderPos);
        public event SliderChangedHandler SliderChangedEvent;

        private bool _enabled = true;
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // _enabled only tracks this setter; the getter does not see IsEnabled changes made
                // elsewhere.
                _enabled = value;
                IsEnabled = value;
            }
        }


        private void OnSliderChanged(SliderPos sliderPos)
        {
            // Copying the delegate first keeps the null check and the call on the same subscriber
            // list. The sender passed is the inner slider, not this control.
            SliderChangedHandler handler = SliderChangedEvent;
            if (handler != null)
                handler(sliderNavigator, sliderPos);
        }

    }

    public enum SliderPos
    {
        /// <summary>
        /// Member order matters: the setter uses each value's integer as the slider value, with
        /// None at 0 and ProcessPos through TestPos at 1 to 3.
        /// </summary>
        None,ProcessPos,WorkflowPos,TestPos
    }
}
