/*
 * Extension helpers for DASRegisterBase: one casts MetaData to DDSMetaData, the other writes one
 * fixed-width debug line for a register.
 */
using System;
using MC4Data_Host;
using System.Reflection;
using MC4Data_Target;

namespace MC4Data_Target.ExtensionMethods_DASRegisterBase
{
    public static class DASRegisterExtensionMethods
    {
        public static DDSMetaData GetMetaData(this DASRegisterBase ARegister)
        {
            return ARegister.MetaData as DDSMetaData;
        }

        public static void LogToDebugFile(this DASRegisterBase ARegister, string AFileName)
        {
            Type registertype = ARegister.GetType();
            PropertyInfo valueproperty = registertype.GetProperty("Value");
            // Value is read by reflection so any register type works; a type without a public
            // Value property makes GetProperty return null and GetValue throw.
            string StrVal = string.Format("[{0}]", valueproperty.GetValue(ARegister));
            string HexStr = "[" + ARegister.GetHexByteString() + "]";
            ARegister.Log_DebugFile(AFileName, string.Format("{0,-20} {1,-100} {2,-16} {3,-16} {4}", registertype.Name, ARegister.GetMetaData().RegIndex, StrVal, HexStr, ARegister.Name));
        }
    }
}
