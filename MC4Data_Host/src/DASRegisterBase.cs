/*
 * Abstract base for one typed register. Each subclass holds a TypedValue and decides how many
 * bytes it reads from and writes to a packet stream. Value gives boxed access to it through the
 * subclass's GetValue and SetValue.
 */
using MC4DebugLogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace MC4Data_Host {
    public abstract class DASRegisterBase {

        public object Owner;
        public int Index;
        public string Name;
        public object MetaData;

        public object Value

        {
            get => GetValue();
            set => SetValue(value);
        }
        protected abstract object GetValue();
        protected abstract void SetValue(object AValue);

        public DASRegisterBase(string AName, object AMetaData)
        {
            this.Name = AName;
            this.MetaData = AMetaData;

            // If the metadata object has a writable property named Owner whose type can hold a
            // register, that property is pointed back at this register. Only the first match is
            // set, and metadata without such a property is left untouched.
            if (AMetaData != null) {
                var tempType = AMetaData.GetType();
                foreach(var prop in tempType.GetProperties()) {
                    if(prop.Name == "Owner" && prop.CanWrite && prop.PropertyType.IsAssignableFrom(typeof(DASRegisterBase))) {
                        prop.SetValue(AMetaData, this);
                        break;
                    }
                }
            }
        }
        public abstract void ReadFromData(MemoryStream AMemStream);

        public abstract List<byte> GetValueBytes();
        public abstract string GetHexByteString();

        public abstract void SetValueFromString(string AValue);
        public void Log_DebugFile(string AFileName, string msg)
        {
            MC4DebugLogs.DebugLogsService.Default.Log_CustomData(AFileName, msg);
        }
    }
}
