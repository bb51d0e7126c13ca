/*
 * Describes one simulated screen by id, with a selection flag and a list of its actions. Each
 * instance registers itself with the shared SimulationDefinition when constructed.
 */
namespace SimulationEngine
{
  public class ScreenDef
  {
    private string _screenId = null;
    private bool _selected = false;
    public bool Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }

    /// <summary>
    /// Holds ActionDef objects; SimulationDefinition.Init fills it with the actions each screen
    /// offers.
    /// </summary>
    public System.Collections.ArrayList Actions = new System.Collections.ArrayList();

    public ScreenDef()
    {
      SimulationDefinition.Instance.Register(this);
    }

    public ScreenDef(string screenId)
      : this()
    {
      this.ScreenId = screenId;
    }

    public string ScreenId
    {
      get { return this._screenId; }
      set { this._screenId = value; }
    }

  }
}
