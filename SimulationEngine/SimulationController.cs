/*
 * Runs a WPF screen-flow simulation. The constructor builds a fixed set of named screens and a
 * borderless dialog window, and hooks every button the screens expose to one click handler. That
 * handler parses a target screen name out of the clicked button's name and shows that screen in
 * the SimulationPane. Start toggles between the welcome screen and the first process screen. The
 * controller raises events when the run state, the current screen or the set of selected screen
 * names changes, and it times how long each screen stays current.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using ProcessScreenRepository;
using System.Text.RegularExpressions;

using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace SimulationEngine
{
  public class SimulationController
  {
    #region EVENTS

    /// <summary>
    /// Subscribers receive the controller's own _screenScope list, so later selection changes show
    /// up in the list they were given.
    /// </summary>
    public delegate void ScreenScopeChangedHandler(object sender, System.Collections.ArrayList screens);
    public event ScreenScopeChangedHandler ScreenScopeChanged;

    public delegate void CurrentScreenChangedHandler(object sender, string newScreen);
    public event CurrentScreenChangedHandler CurrentScreenChanged;

    public delegate void SimulationStateChangedHandler(object sender, bool started);
    public event SimulationStateChangedHandler SimulationStateChanged;

    #endregion

    #region PRIVATE MEMBERS
    /// <summary>
    /// Starts at DateTime.MinValue. Start resets it when a run begins, so the first measured span
    /// covers the first screen only.
    /// </summary>
    private System.DateTime _lastTimeMeasure = new System.DateTime();
    /// <summary>
    /// Screen lookups lower-case both the stored Name and the requested name, so these constants
    /// match regardless of case.
    /// </summary>
    private const string WELCOMESCREEN = "screen0";
    private const string FIRSTSCREEN = "screen1";
    private const string LASTSCREEN = "screen99";
    private bool _started = false;

    /// <summary>
    /// Filled once by BuildScreens, in the order the screens are built; GetScreenByName returns the
    /// first screen whose name matches.
    /// </summary>
    private System.Collections.ArrayList _screens = new System.Collections.ArrayList();
    public bool Started
    {
      get { return _started; }
    }

    private SimulationPane _simuPane = null;
    private Window _serviceCallWindow = null;
    private Rectangle _fadeOutRect = null;

    private string _currentScreen = null;
    public string CurrentScreen
    {
      get { return this._currentScreen; }
    }

  
    private void OnCurrentScreenChanged()
    {
      if (CurrentScreenChanged != null)
      {
        CurrentScreenChanged(this, this._currentScreen);
      }
    }


    /// <summary>
    /// A null or unknown name does nothing: no state changes and no event is raised. The stored
    /// name keeps the caller's casing, so "Screen2" shows screen2 and CurrentScreen reads
    /// "Screen2".
    /// </summary>
    public void SetCurrentScreen(string screenName)
    {
      if (screenName != null)
      {
        FrameworkElement screen = this.GetScreenByName(screenName.ToLower());
        if (screen != null)
        {
          this._currentScreen = screenName;
          // The pane switches before the event fires, so handlers already see the new screen
          // displayed.
          _simuPane.SetScreen(screen);
          this.OnCurrentScreenChanged();
        }
      }
    }


    private void screen1_LoginSubmittedEvent(ProcessScreen1 sender, LoginEventArgs e)
    {
      FrameworkElement screen = this.GetScreenByName("service1");
      if (screen is ServiceScreen1)
      {
      }
    }

    #endregion


    #region CTORS
    /// <summary>
    /// All screens and the dialog window are built here, so every later navigation call can rely on
    /// them existing.
    /// </summary>
    public SimulationController(SimulationPane simulationPane)
    {
      if (simulationPane == null)
        throw new System.ArgumentNullException("SimulationController(CustomSymbols.DiagramCanvas canvas, SimulationPane simulationPane)");
      this._simuPane = simulationPane;
      this.BuildScreens();
    }

    public void Dispose()
    {
      // Closes the dialog window built in BuildScreens.
      this._serviceCallWindow.Close();
    }

    /// <summary>
    /// Builds each screen, assigns the Name that navigation uses to find it, and collects the
    /// screens' buttons so that one handler can serve them all.
    /// </summary>
    private void BuildScreens()
    {
      System.Collections.ArrayList buttons = new System.Collections.ArrayList();

      InitialScreen initialScreen = new InitialScreen();
      initialScreen.Name = WELCOMESCREEN;

      this._screens.Add(initialScreen);

      ProcessScreen99 last = new ProcessScreen99();
      last.Name = LASTSCREEN;
      // The new-test button on the last screen calls Start, which toggles the run state rather
      // than always starting a run.
      last.BtNewTest.Click += new System.Windows.RoutedEventHandler(BtNewTest_Click);
      this._screens.Add(last);

      ProcessScreen1 screen1 = new ProcessScreen1();
      screen1.Name = FIRSTSCREEN;
      this._screens.Add(screen1);
      buttons.AddRange(screen1.GetButtons());
      screen1.LoginSubmittedEvent += new ProcessScreen1.LoginSubmittedEventHandler(screen1_LoginSubmittedEvent);

      ProcessScreen2 screen2 = new ProcessScreen2();
      screen2.Name = "screen2";
      this._screens.Add(screen2);
      buttons.AddRange(screen2.GetButtons());

      ProcessScreen3 screen3 = new ProcessScreen3();
      screen3.Name = "screen3";
      this._screens.Add(screen3);
      buttons.AddRange(screen3.GetButtons());

      ProcessScreen4 screen4 = new ProcessScreen4();
      screen4.Name = "screen4";
      this._screens.Add(screen4);
      buttons.AddRange(screen4.GetButtons());

      ProcessScreen5 screen5 = new ProcessScreen5();
      screen5.Name = "screen5";
      this._screens.Add(screen5);
      buttons.AddRange(screen5.GetButtons());

      ProcessScreen6 screen6 = new ProcessScreen6();
      screen6.Name = "screen6";
      this._screens.Add(screen6);
      buttons.AddRange(screen6.GetButtons());

      ServiceScreen1 service1 = new ServiceScreen1();
      service1.Name = "service1";
      this._screens.Add(service1);
      buttons.AddRange(service1.GetButtons());

      ServiceScreen2 service2 = new ServiceScreen2();
      service2.Name = "service2";
      this._screens.Add(service2);
      buttons.AddRange(service2.GetButtons());

      ServiceScreen3 service3 = new ServiceScreen3();
      service3.Name = "service3";
      this._screens.Add(service3);
      buttons.AddRange(service3.GetButtons());

      ServiceScreen4 service4 = new ServiceScreen4();
      service4.Name = "service4";
      this._screens.Add(service4);
      buttons.AddRange(service4.GetButtons());

      ServiceScreen5 service5 = new ServiceScreen5();
      service5.Name = "service5";
      this._screens.Add(service5);
      buttons.AddRange(service5.GetButtons());

      ServiceScreen6 service6 = new ServiceScreen6();
      service6.Name = "service6";
      this._screens.Add(service6);
      buttons.AddRange(service6.GetButtons());

      // The loop casts each collected element to Button, so any other type returned by GetButtons
      // throws InvalidCastException here.
      foreach (Button button in buttons)
      {
        button.Click += new RoutedEventHandler(button_Click);
      }

      // The dialog is sized to this control's Width and Height and is hosted in a stretching Grid.
      ActivateServiceCall serviceCallCtrl = new ActivateServiceCall();
      serviceCallCtrl.VerticalAlignment = System.Windows.VerticalAlignment.Center;
      serviceCallCtrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;

      this._serviceCallWindow = new Window();
      this._serviceCallWindow.WindowStyle = System.Windows.WindowStyle.None;
      this._serviceCallWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
      this._serviceCallWindow.BorderThickness = new Thickness(0);
      this._serviceCallWindow.BorderBrush = null;
      this._serviceCallWindow.Width = serviceCallCtrl.Width;
      this._serviceCallWindow.Height = serviceCallCtrl.Height;

      Grid g = new Grid();
      g.VerticalAlignment = VerticalAlignment.Stretch;
      g.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
      g.Children.Add(serviceCallCtrl);

      this._serviceCallWindow.Content = g;
    }

    private void BtNewTest_Click(object sender, RoutedEventArgs e)
    {
      this.Start();
    }


    /// <summary>
    /// Records the time spent on the screen being left, then navigates to the screen named in the
    /// clicked button's name.
    /// </summary>
    private void button_Click(object sender, RoutedEventArgs e)
    {
      this.LogInteraction(this.CurrentScreen);
      Button source = (Button)e.Source;
      // If the name does not match the pattern, this returns null and SetCurrentScreen leaves the
      // current screen unchanged.
      string screenToMove = ParsePanelName(source.Name);
      this.SetCurrentScreen(screenToMove);
    }

    /// <summary>
    /// Measures the time since the previous mark and moves the mark to now, so each span covers one
    /// screen's time.
    /// </summary>
    private void LogInteraction(string panelName)
    {
      System.DateTime tempTime = System.DateTime.Now;
      TimeSpan span = tempTime - _lastTimeMeasure;

      string message = String.Format("Screen '{0}' took {1} seconds to complete.", panelName, span.TotalSeconds);
      _lastTimeMeasure = tempTime;
    }

    /// <summary>
    /// The pattern ignores case and requires the name to end in "screen" or "service" followed by
    /// one or two digits. For example, "btOKScreen2" yields "Screen2", with its casing kept.
    /// SetCurrentScreen lower-cases it for the lookup.
    /// </summary>
    private string ParsePanelName(string buttonName)
    {
      string retVal = null;
      Regex r = new Regex(@"^bt\w*(?<panelname>(screen|service)\d\d?)$", RegexOptions.IgnoreCase);
      Match m = r.Match(buttonName);
      if (m.Success)
      {
        if (m.Groups.Count > 0)
        {
          retVal = m.Groups["panelname"].Value;
        }
      }
      return retVal;
    }

    /// <summary>
    /// A linear search that skips unnamed elements; name must already be lower-case to match, which
    /// SetCurrentScreen ensures.
    /// </summary>
    private FrameworkElement GetScreenByName(string name)
    {
      FrameworkElement retVal = null;
      foreach (FrameworkElement screen in _screens)
      {
        if (screen.Name != null && screen.Name.ToLower().Equals(name))
        {
          retVal = screen;
          break;
        }
      }
      return retVal;
    }
    #endregion


   /// <summary>
   /// Toggles the run state. Stopping clears the selection, which raises ScreenScopeChanged, and
   /// then shows the welcome screen. Starting resets the timer and shows the first screen.
   /// SimulationStateChanged is raised last in both cases.
   /// </summary>
   public void Start()
    {
      if (this.Started)
      {
        _started = false;
        this.ClearSelection();
        this.SetCurrentScreen(WELCOMESCREEN);
      }
      else
      {
        _started = true;
        this._lastTimeMeasure = System.DateTime.Now;
        this.SetCurrentScreen(FIRSTSCREEN);
      }
      this.OnSimulationStateChanged(_started);
    }

    private void OnSimulationStateChanged(bool state)
    {
      if (SimulationStateChanged != null)
      {
        SimulationStateChanged(this, state);
      }
    }

    #region Selection methods
    /// <summary>
    /// Toggles a name in the selection. The match ignores case.
    /// </summary>
    public void SelectScreen(string screenName)
    {
      // A null screenName throws at ToLower. The list keeps whatever casing was added: if it holds
      // "Screen3", SelectScreen("screen3") removes it, and a second call adds "screen3".
      bool selected = false;
      string tempScreenName = null;

      foreach (string name in this._screenScope)
      {
        if (name.ToLower().Equals(screenName.ToLower()))
        {
          tempScreenName = name;
          selected = true;
          break;
        }
      }
      if (selected)
        this._screenScope.Remove(tempScreenName);
      else
        this._screenScope.Add(screenName);
      // Raised on every call, whether a name was added or removed.
      this.OnScreenScopeChanged();
    }

    private void OnScreenScopeChanged()
    {
      if (ScreenScopeChanged != null)
      {
        ScreenScopeChanged(this, this._screenScope);
      }
    }

    /// <summary>
    /// Holds the selected screen names as strings; ClearSelection empties it and notifies
    /// subscribers.
    /// </summary>
    private System.Collections.ArrayList _screenScope = new System.Collections.ArrayList();
    public void ClearSelection()
    {
      this._screenScope.Clear();
      this.OnScreenScopeChanged();
    }
    #endregion

    #region Start/Stop methods
    /// <summary>
    /// Setting the owner lets CenterOwner center the dialog over the main window. ShowDialog blocks
    /// the caller until the window is closed or hidden.
    /// </summary>
    public void ShowStartDialog()
    {
      this._serviceCallWindow.Owner = Application.Current.MainWindow;
      this._serviceCallWindow.ShowDialog();
    }

    /// <summary>
    /// Hiding keeps the window reusable for later ShowDialog calls, whereas a closed WPF window
    /// cannot be shown again.
    /// </summary>
    private void HideStartDialog()
    {
      this._serviceCallWindow.Hide();
    }
    #endregion


  }
}
