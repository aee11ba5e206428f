/*
 * Distinguishes the two connection port kinds, Serial (value 0) and TCP (value 1).
 */
namespace MC4Core
{
  public enum ConnectionPortType
  {
    Serial,
    TCP,
  }
}
