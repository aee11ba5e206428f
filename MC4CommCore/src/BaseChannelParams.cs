/*
 * Empty base type for the parameters given to a channel's OpenAsync.
 */
namespace MC4CommCore
{
  public class BaseChannelParams
  {
    public BaseChannelParams()
    {

    }

  }
}
