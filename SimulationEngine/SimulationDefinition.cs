/*
 * Holds one lazily created, shared description of the simulated flow: registries of the ScreenDef
 * and ActionDef objects constructed, and the start screen. Instance creates the object under a
 * lock. The constructor stores the static field before Init runs because Init constructs
 * definitions whose constructors call Instance.Register. Since instance is already set and the
 * lock can be re-entered on the same thread, those calls reach this object instead of creating
 * another. Lookups by id scan the registries in registration order.
 */
using System;

namespace SimulationEngine
{
  public sealed class SimulationDefinition
  {
    public static SimulationDefinition instance = null;
    public static readonly object padlock = new object();

    /// <summary>
    /// Definitions are appended in construction order, with duplicates kept; the lookups below
    /// return the first match.
    /// </summary>
    private System.Collections.ArrayList Screens = new System.Collections.ArrayList();
    private System.Collections.ArrayList Actions = new System.Collections.ArrayList();

    private ScreenDef _startScreen = null;
    public ScreenDef StartScreen
    {
      get { return _startScreen; }
    }

    #region CTORS
    SimulationDefinition()
    {
      // This assignment must precede Init, or the ScreenDef and ActionDef constructors called
      // during Init would each create a new instance.
      instance = this;
      this.Init();
    }
    public static SimulationDefinition Instance
    {
      get
      {
        lock (padlock)
        {
          if (instance == null)
          {
            instance = new SimulationDefinition();
          }
          return instance;
        }
      }
    }

    #endregion

    private void Init()
    {
      // Builds six screens and their actions. Init creates no ScreenDef with the id "done", which
      // several actions name as their next screen.
      ScreenDef screen1 = new ScreenDef("screen1");
      ActionDef action1Screen1 = new ActionDef("btCancelScreen1", "screen1");
      ActionDef action2Screen1 = new ActionDef("btOKScreen1", "screen2");

      screen1.Actions.Add(action1Screen1);
      screen1.Actions.Add(action2Screen1);

      ScreenDef screen2 = new ScreenDef("screen2");
      ActionDef action1Screen2 = new ActionDef("btSelectScreen2", "screen3");

      screen2.Actions.Add(action1Screen2);


      ScreenDef screen3 = new ScreenDef("screen3");
      ActionDef action1Screen3 = new ActionDef("btAcceptScreen3", "screen6");
      ActionDef action2Screen3 = new ActionDef("btAskScreen3", "screen4");
      ActionDef action3Screen3 = new ActionDef("btRejectScreen3", "screen5");

      screen3.Actions.Add(action1Screen3);
      screen3.Actions.Add(action2Screen3);
      screen3.Actions.Add(action3Screen3);


      ScreenDef screen4 = new ScreenDef("screen4");
      ActionDef action1Screen4 = new ActionDef("btBackScreen4", "screen3");
      ActionDef action2Screen4 = new ActionDef("btForwardScreen4", "done");

      screen4.Actions.Add(action1Screen4);
      screen4.Actions.Add(action2Screen4);

      ScreenDef screen5 = new ScreenDef("screen5");
      ActionDef action1Screen5 = new ActionDef("btBackScreen5", "screen3");
      ActionDef action2Screen5 = new ActionDef("btSendScreen5", "done");

      screen5.Actions.Add(action1Screen5);
      screen5.Actions.Add(action2Screen5);

      ScreenDef screen6 = new ScreenDef("screen6");
      ActionDef action1Screen6 = new ActionDef("btBackScreen6", "screen3");
      ActionDef action2Screen6 = new ActionDef("btForwardScreen6", "done");

      screen6.Actions.Add(action1Screen6);
      screen6.Actions.Add(action2Screen6);

      _startScreen = screen1;
    }

    /// <summary>
    /// Null is ignored; the same object registered twice is stored twice.
    /// </summary>
    public void Register(ActionDef a)
    {
      if (a != null)
        Actions.Add(a);
    }

    public void Register(ScreenDef s)
    {
      if (s != null)
        Screens.Add(s);
    }



    /// <summary>
    /// Matching is exact and case-sensitive, unlike the controller's screen lookup; returns null if
    /// no action matches.
    /// </summary>
    public ActionDef GetActionDefByName(string name)
    {
      ActionDef retVal = null;
      foreach (ActionDef action in Actions)
      {
        if (action.ActionId.Equals(name))
        {
          retVal = action;
          break;
        }
      }
      return retVal;
    }

    /// <summary>
    /// Matching is exact and case-sensitive; returns null when no registered screen has this id.
    /// </summary>
    public ScreenDef GetScreenDefByName(string name)
    {
      ScreenDef retVal = null;
      foreach (ScreenDef screen in Screens)
      {
        if (screen.ScreenId.Equals(name))
        {
          retVal = screen;
          break;
        }
      }
      return retVal;
    }
  }
}
