/*
 * Tracks the progress of one communication task at a time and reports it through the DevExpress
 * Messenger as ProgressEventMessages (Param1 = percent done, Param2 = total steps). The task is
 * named by the caller name given to ProgressInitialize; calls under another name are ignored
 * while it runs. ProgressFinalize ends it and reports 100 percent.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  public static class TaskProgressService {

    static string ActiveCallerName;

    public static bool InProgress { get; private set; }

    public static int ProgressBarStep { get; private set; }

    public static int ProgressBarTotal { get; private set; }

    static bool IsActive(string ACallerName) {
      return InProgress && ACallerName == ActiveCallerName;
    }

    static int Percent {
      get {
        if (ProgressBarTotal <= 0)
          return 0;
        return ProgressBarStep >= ProgressBarTotal ? 100 : ProgressBarStep * 100 / ProgressBarTotal;
      }
    }

    static void Report(ProgressEventMessageType AType) {
      Messenger.Default.Send(new ProgressEventMessage(AType, ActiveCallerName, Percent, ProgressBarTotal));
    }

    public static void ProgressInitialize(string ACallerName) {
      ActiveCallerName = ACallerName;
      InProgress = true;
      ProgressBarStep = 0;
      ProgressBarTotal = 0;
      Report(ProgressEventMessageType.ProgressStart);
    }

    public static void ProgressSetParams(string ACallerName, int AStep, int ATotalSteps) {
      if (!IsActive(ACallerName))
        return;
      ProgressBarStep = AStep;
      ProgressBarTotal = ATotalSteps;
      Report(ProgressEventMessageType.ProgressSetParams);
    }

    public static void ProgressSetTotalSteps(string ACallerName, int ATotalSteps) {
      if (!IsActive(ACallerName))
        return;
      ProgressBarTotal = ATotalSteps;
      Report(ProgressEventMessageType.ProgressSetTotalSteps);
    }

    public static void ProgressIncTotalSteps(string ACallerName, int ASteps) {
      if (!IsActive(ACallerName))
        return;
      ProgressBarTotal += ASteps;
      Report(ProgressEventMessageType.ProgressIncTotalSteps);
    }

    public static void ProgressStep(string ACallerName, int ASteps = 1) {
      if (!IsActive(ACallerName))
        return;
      ProgressBarStep += ASteps;
      Report(ProgressEventMessageType.ProgressStep);
    }

    public static void ProgressFinalize(string ACallerName) {
      if (!IsActive(ACallerName))
        return;
      ProgressBarStep = ProgressBarTotal;
      Messenger.Default.Send(new ProgressEventMessage(ProgressEventMessageType.ProgressEnd, ActiveCallerName, 100, ProgressBarTotal));
      InProgress = false;
      ActiveCallerName = null;
    }
  }
}
