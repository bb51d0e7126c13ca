/*
 * Declares a contract for returning a screen's buttons as an untyped list.
 */
namespace ProcessScreenRepository
{
  public interface ISimulatable
  {
    System.Collections.ArrayList GetButtons();
  }
}
