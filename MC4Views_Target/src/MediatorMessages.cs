/*
 * Defines five message classes. Each pairs a message-type enum value with an optional untyped
 * payload. All five share the same shape: public mutable fields set by a constructor whose payload
 * defaults to null, so a message carrying only a type is valid. Receivers must work out from
 * MsgType what Data holds and cast it themselves.
 */
using System.Windows.Controls;
using MC4Data_Target;

namespace MC4Views_Target
{
    public class AnalogCalibrationDialogCommandMessage
    {
        public AnalogCalibrationDialogCommandMessageType MsgType;
        /// <summary>
        /// The expected runtime type of Data depends on MsgType, and null is allowed.
        /// </summary>
        public object Data;

        public AnalogCalibrationDialogCommandMessage(
            AnalogCalibrationDialogCommandMessageType msgtype,
            object data = null)
        {
            MsgType = msgtype;
            Data = data;
        }
    }


    public class ChangeReportEventMessage
    {
        public ChangeReportEventMessageType MsgType;
        public object Data;

        public ChangeReportEventMessage(
            ChangeReportEventMessageType msgtype,
            object data = null)
        {
            MsgType = msgtype;
            Data = data;
        }
    }


    public class ExtProgressDialogEventMessage
    {
        public ExtProgressDialogEventMessageType MsgType;
        public object Data;

        public ExtProgressDialogEventMessage(
            ExtProgressDialogEventMessageType msgtype,
            object data = null)
        {
            MsgType = msgtype;
            Data = data;
        }
    }


    public class FieldsInspectorEventMessage
    {
        public FieldsInspectorEventMessageType MsgType;
        public object Data;

        public FieldsInspectorEventMessage(
            FieldsInspectorEventMessageType msgtype,
            object data = null)
        {
            MsgType = msgtype;
            Data = data;
        }
    }


    /// <summary>
    /// Same shape as FieldsInspectorEventMessage, but its type field uses
    /// FieldsInspectorCommandMessageType instead of the event enum.
    /// </summary>
    public class FieldsInspectorComamndMessage
    {
        public FieldsInspectorCommandMessageType MsgType;
        public object Data;

        public FieldsInspectorComamndMessage(
            FieldsInspectorCommandMessageType msgtype,
            object data = null)
        {
            MsgType = msgtype;
            Data = data;
        }
    }
}
