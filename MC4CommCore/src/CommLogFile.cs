/*
 * Collects transmitted and received bytes in two 256-byte buffers and writes them to
 * DebugLogsService as hex lines of 16 bytes, prefixed "Tx:" or "Rx:". Logging bytes of one
 * direction first writes out any pending bytes of the other. This keeps the log in the order the
 * traffic alternated. Notes and Log_Flush write out both pending buffers, and every buffer change
 * happens under one lock.
 */
using MC4CommCore.ExtensionMethods_Byte;
using MC4DebugLogs;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MC4CommCore
{
  public  class CommLogFile
  {
    /// <summary>
    /// A full buffer is written as exactly 16 lines.
    /// </summary>
    private const int CI_BUFSIZE = 256;
    private byte[] bufferTx = new byte[CI_BUFSIZE];
    private byte[] bufferRx = new byte[CI_BUFSIZE];
    readonly object bufferlock = new object();
    private int indexTx = 0;
    private int indexRx = 0;

    public string FileName;

    public CommLogFile(string AFileName)
    {
      FileName = AFileName;
    }

    public void Log_Open()
    {
      DebugLogsService.Default.LogStart_CommData(FileName, false);
    }
    public void Log_Close()
    {
      DebugLogsService.Default.LogEnd_CommData();
    }

    public void Log_Flush()
    {
      lock (bufferlock)
      {
        if (indexTx > 0)
        {
          // Take(indexTx) limits output to the filled part of the buffer, so stale bytes past the
          // index never appear.
          List<string> lines1 = MakeLines("Tx", bufferTx.Take(indexTx).ToArray());
          indexTx = 0;
          DebugLogsService.Default.Log_CommData(lines1);
        }

        if (indexRx > 0)
        {
          List<string> lines1 = MakeLines("Rx", bufferRx.Take(indexRx).ToArray());
          indexRx = 0;
          DebugLogsService.Default.Log_CommData(lines1);
          indexRx = 0;
        }
      }
    }

    public void Log_TxBytes(byte[] ABytes)
    {
      // Sent to CodeSite for every call, including empty arrays, and before taking the lock.
      CodeSite.Write("Log_TxBytes", ABytes.ToByteString());
     
      if (ABytes.Length != 0)
      {
        lock (bufferlock)
        {
          // Writing pending Rx bytes first keeps the received data ahead of this transmission in
          // the log.
          if (indexRx > 0)
          {
            List<string> lines1 = MakeLines("Rx", bufferRx.Take(indexRx).ToArray());
            indexRx = 0;
            DebugLogsService.Default.Log_CommData(lines1);
          }

          foreach (byte b in ABytes)
          {
            // When the index reaches 256, the whole buffer is logged and the index restarts; 300
            // bytes thus write one 256-byte block and leave 44 pending.
            bufferTx[indexTx++] = b;
            if (indexTx >= CI_BUFSIZE)
            {
              List<string> lines = MakeLines("Tx", bufferTx);
              indexTx = 0;
              DebugLogsService.Default.Log_CommData(lines);
            }
          }
        }
      }
    }

    public void Log_RxBytes(byte[] ABytes)
    {
      CodeSite.Write("Log_RxBytes", ABytes.ToByteString());
      // Exceptions in the Rx path are logged to CodeSite and swallowed, so a logging failure does
      // not reach the caller.
      try
      {
        if (ABytes.Length != 0)
        {
          lock (bufferlock)
          {
            if (indexTx > 0)
            {
              List<string> lines1 = MakeLines("Tx", bufferTx.Take(indexTx).ToArray());
              indexTx = 0;
              DebugLogsService.Default.Log_CommData(lines1);
            }

            foreach (byte b in ABytes)
            {
              bufferRx[indexRx++] = b;
              if (indexRx >= CI_BUFSIZE)
              {
                List<string> lines = MakeLines("Rx", bufferRx);
                indexRx = 0;
                DebugLogsService.Default.Log_CommData(lines);
              }
            }
          }
        }
      }
      catch (Exception er)
      {
        CodeSite.SendException("Log_RxBytes", er);
      }

    }

    public void Log_Note(string ANote)
    {
      // Pending bytes of both directions are written before the note, so it appears after the
      // traffic that preceded it.
      CodeSite.Send(CodeSiteMsgType.Note, ANote);

      lock (bufferlock)
      {
        if (indexTx > 0)
        {
          List<string> lines1 = MakeLines("Tx", bufferTx.Take(indexTx).ToArray());
          indexTx = 0;
          DebugLogsService.Default.Log_CommData(lines1);
        }

        if (indexRx > 0)
        {
          List<string> lines1 = MakeLines("Rx", bufferRx.Take(indexRx).ToArray());
          indexRx = 0;
          DebugLogsService.Default.Log_CommData(lines1);
          indexRx = 0;
        }

        DebugLogsService.Default.Log_CommDataNote(ANote);
      }

    }

    private List<string> MakeLines(string APrefix, byte[] ABytes)
    {
      List<string> lines = new List<string>();
      // Ceiling division: 20 bytes give 1, then 20 > 16 bumps it to 2 lines of 16 and 4 bytes; an
      // empty array yields no lines.
      var ilinecount = ABytes.Length / 16;
      if (ABytes.Length > ilinecount * 16) ilinecount++;
      for (int i = 0; i < ilinecount; i++)
      {
        lines.Add(APrefix + ": " + ABytes.Skip(i * 16).Take(16).ToArray().ToByteString());
      }
      return lines;
    }
  }
}
