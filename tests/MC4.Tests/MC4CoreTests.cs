using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Mvvm;
using MC4Core;
using Xunit;

namespace MC4.Tests
{
  public class SettingsTests
  {
    [Fact]
    public void SettingsStartFromDefaultsAndComeBackFromDisk()
    {
      using (var folder = new TestFolder())
      {
        // No settings file exists yet, so the defaults come back (9600 baud, slave 1), and loading
        // does not create the file.
        var fresh = SettingsBase.InitializeFromDisk<ApplicationSettings>();
        Assert.Equal(9600, fresh.BaudRate);
        Assert.Equal((ushort)1, fresh.SlaveAddress);
        Assert.False(File.Exists(fresh.SettingsFilePath));

        fresh.ComPort = "/dev/ttyS7";
        fresh.BaudRate = 19200;
        fresh.Save();

        // Timeout was never set, so it keeps its default of 5000 through the save and reload. The
        // file name combines the class name with a _v1 suffix.
        var read = SettingsBase.InitializeFromDisk<ApplicationSettings>();
        Assert.Equal("/dev/ttyS7", read.ComPort);
        Assert.Equal(19200, read.BaudRate);
        Assert.Equal(5000, read.Timeout);
        Assert.Equal(folder.File("ApplicationSettings_v1.json"), read.SettingsFilePath);
      }
    }

    [Fact]
    public void RecentFilesPutNewAndReusedFirstTrimTheTailAndSurviveRestore()
    {
      using (var folder = new TestFolder())
      {
        // With three slots the list runs: a → b,a → c,b,a → re-added a moves to the front giving
        // a,c,b → d goes first and trims the tail b, leaving d,a,c.
        var mru = new MRUFilesService { MaxItemCount = 3 };
        mru.AddUpdateMRUList("a.srf", "T1");
        mru.AddUpdateMRUList("b.srf", "T1");
        mru.AddUpdateMRUList("c.srf", "T1");
        mru.AddUpdateMRUList("a.srf", "T1");
        mru.AddUpdateMRUList("d.srf", "T1");
        Assert.Equal(new[] { "d.srf", "a.srf", "c.srf" }, mru.MRUFileItems.Select(i => i.FileName));

        // The index is zero-based, so this removes a.srf.
        mru.RemoveFromMRUList(1);

        // A new instance restoring from settings sees the removal, so adds and removes reach the
        // stored settings without any explicit save.
        var restored = new MRUFilesService();
        restored.RestoreItemsFromSettings();
        Assert.Equal(new[] { "d.srf", "c.srf" }, restored.MRUFileItems.Select(i => i.FileName));
        Assert.All(restored.MRUFileItems, i => Assert.Equal("T1", i.TargetPlatform));
      }
    }
  }

  public class MessageServiceTests
  {
    [Fact]
    public void PromptAnswerComesBackFromTheRecipientThatShowsTheBox()
    {
      var received = new List<DialogServiceEventMessage>();
      var recipient = new object();
      // This handler plays the view that shows the box: it records the request and leaves the
      // answer in the static MessageBoxResult, which Show then reads.
      Messenger.Default.Register<DialogServiceEventMessage>(recipient, msg =>
      {
        received.Add(msg);
        PromptOKCancelDialogService.MessageBoxResult = MessageResult.OK;
      });
      try
      {
        Assert.True(PromptOKCancelDialogService.Show("Reset", "Reset the totals?"));
        Assert.Equal(DialogServiceEventMessageType.PromptOKCancelDialog, received.Single().MsgType);
        Assert.Equal(MessageButton.OKCancel, received.Single().Button);
        Assert.Equal("Reset the totals?", received.Single().MessageBoxText);
      }
      finally
      {
        Messenger.Default.Unregister(recipient);
      }
      // With no recipient left, Show returns false even though OK was set by the earlier call, so
      // that answer is not reused.
      Assert.False(PromptOKCancelDialogService.Show("Reset", "Nobody answers"));
    }

    [Fact]
    public void WaitIndicatorShowsTextAndHidesUnlessHideRequestsAreIgnored()
    {
      var received = new List<WaitIndicatorEventMessage>();
      var recipient = new object();
      Messenger.Default.Register<WaitIndicatorEventMessage>(recipient, received.Add);
      try
      {
        // Showing sends two messages, the text and then enable. A hide made while hides are
        // ignored sends nothing, so only the second hide produces the disable.
        WaitIndicatorService.ShowIndicator("Reading");
        WaitIndicatorService.IgnoreHideRequests = true;
        WaitIndicatorService.HideIndicator();
        WaitIndicatorService.IgnoreHideRequests = false;
        WaitIndicatorService.HideIndicator();
      }
      finally
      {
        Messenger.Default.Unregister(recipient);
      }
      Assert.Equal(new[] { WaitIndicatorEventMessageType.SetLoadingIndicatorString, WaitIndicatorEventMessageType.SetLoadingIndicatorEnable,
                           WaitIndicatorEventMessageType.SetLoadingIndicatorDisable }, received.Select(m => m.Type).ToArray());
      Assert.Equal("Reading", received[0].Argument);
    }

    [Fact]
    public void ProgressFollowsTheTaskThatStartedItAndIgnoresOtherNames()
    {
      var received = new List<ProgressEventMessage>();
      var recipient = new object();
      Messenger.Default.Register<ProgressEventMessage>(recipient, received.Add);
      try
      {
        // Param1 is percent done: Initialize 0, four steps 0, one step 1/4=25. The step and
        // finalize for "Other" are dropped. Adding 4 makes 1/8=12 (truncated), the next step
        // 2/8=25, and finalizing "Read" gives 100 and ProgressEnd.
        TaskProgressService.ProgressInitialize("Read");
        TaskProgressService.ProgressSetTotalSteps("Read", 4);
        TaskProgressService.ProgressStep("Read", 1);
        TaskProgressService.ProgressStep("Other", 1);
        Assert.True(TaskProgressService.InProgress);
        TaskProgressService.ProgressIncTotalSteps("Read", 4);
        TaskProgressService.ProgressStep("Read", 1);
        TaskProgressService.ProgressFinalize("Other");
        Assert.True(TaskProgressService.InProgress);
        TaskProgressService.ProgressFinalize("Read");
      }
      finally
      {
        Messenger.Default.Unregister(recipient);
      }
      Assert.False(TaskProgressService.InProgress);
      Assert.Equal(new[] { 0, 0, 25, 12, 25, 100 }, received.Select(m => m.Param1));
      Assert.Equal(ProgressEventMessageType.ProgressEnd, received.Last().MsgType);
    }
  }
}
