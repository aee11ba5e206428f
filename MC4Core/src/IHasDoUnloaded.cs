/*
 * Declares a single parameterless DoUnloaded method for implementing types to provide.
 */
namespace MC4Core
{
  public interface IHasDoUnloaded
  {
    void DoUnloaded();
  }
}
