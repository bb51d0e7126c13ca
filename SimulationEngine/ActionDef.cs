/*
 * Describes one navigation action as an action id plus the id of the screen it leads to. Every
 * instance registers itself with the shared SimulationDefinition as it is constructed.
 */
namespace SimulationEngine
{
  public class ActionDef
  {
    private string _actionId = null;
    public ActionDef()
    {
      // The two-argument constructor runs this first, so the object is registered before its ids
      // are assigned.
      SimulationDefinition.Instance.Register(this);
    }

    public ActionDef(string actionId, string nextScreenId)
      : this()
    {
      this.ActionId = actionId;
      this.NextScreenId = nextScreenId;
    }

    public string ActionId
    {
      get { return this._actionId; }
      set { this._actionId = value; }
    }

    private string _nextScreenId = null;

    public string NextScreenId
    {
      get { return this._nextScreenId; }
      set { this._nextScreenId = value; }
    }

  }
}
