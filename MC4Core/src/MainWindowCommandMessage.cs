/*
 * Message carrying a main-window command type and an optional argument, which is null when the
 * caller passes none.
 */
using System;
using System.Windows.Controls;
using DevExpress.Mvvm;

namespace MC4Core
{
    public class MainWindowCommandMessage
    {
        public MainWindowCommandMessageType Type { get; set; }
        public object Argument { get; set; }
        public MainWindowCommandMessage(MainWindowCommandMessageType type, object arg = null)
        {
            Type = type;
            Argument = arg;
        }
    }
}
