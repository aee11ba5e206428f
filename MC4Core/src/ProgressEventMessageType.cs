/*
 * Progress event kinds covering start, parameters, total steps, stepping and end.
 */
namespace MC4Core
{
  public enum ProgressEventMessageType
  {
    ProgressStart,
    ProgressSetParams,
    ProgressSetTotalSteps,
    ProgressIncTotalSteps,
    ProgressStep,
    ProgressEnd,
  }
}
