/*
 * Sends error-dialog requests with an OK button and an error icon through the DevExpress
 * Messenger. The exception overloads build the text from the exception's type name and message.
 * The string overloads send the text as given, with "Error" as the default title.
 */
using System;
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: ErrorDialogService.Show(msgStr)

  public static class ErrorDialogService {
    // Display given title
    public static void Show(Exception ex, string errtitle) {
      // Example: an InvalidOperationException with message "Bad state" gives "Exception type:
      // InvalidOperationException", a blank line, then "Bad state".
      string msgTxt = string.Format("Exception type: {0}\r\n\r\n{1}", ex.GetType().Name, ex.Message);

      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.ErrorDialog, errtitle, msgTxt,
           DevExpress.Mvvm.MessageButton.OK, DevExpress.Mvvm.MessageIcon.Error));
    }

    // Assumes "Exception occurred" title
    public static void Show(Exception ex) {
      ErrorDialogService.Show(ex, "Exception occurred");
    }

    // Display given title
    public static void Show(string exmsg, string errtitle) {
      // Any exception raised by the send is swallowed here, unlike in the Exception overloads.
      try {
        Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.ErrorDialog, errtitle, exmsg,
             DevExpress.Mvvm.MessageButton.OK, DevExpress.Mvvm.MessageIcon.Error));
      }
      catch { }
    }


    // Assumes "Error" title
    public static void Show(string AMsg) {
      ErrorDialogService.Show(AMsg, "Error");
    }
  }
}
