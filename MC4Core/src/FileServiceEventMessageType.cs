/*
 * Event kinds a FileServiceEventMessage can carry about saved files.
 */
namespace MC4Core
{
  public enum FileServiceEventMessageType
  {
    SRFFileSaved,
    SDFFileSaved,
  }
}
