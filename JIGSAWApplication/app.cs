/*
 * Declares CloseSplashDelegate, a parameterless delegate type that returns nothing.
 */
namespace JIGSAWApplication {
  public delegate void CloseSplashDelegate();

}
