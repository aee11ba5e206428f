using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MC4Data_Target.ExtensionMethods_Object
{
    public static class ObjectExtensionMethods
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentExecutingMethodName(this object obj, bool isPOCOViewModel = false,
            [CallerMemberName] String callername = "")
        {
            var trace = new StackTrace();
            var stackFrame = trace.GetFrame(1);//[0] is this extension method itself
            var stackFrame2 = trace.GetFrame(2);//[2] is the caller's caller
            string s = "";
            if (isPOCOViewModel)
            {
                //for DevExpress POCOViewModel
                Type ConfigPageBaseClassType = obj.GetType().BaseType;
                if (ConfigPageBaseClassType != null)
                    s = ConfigPageBaseClassType.Name + "." + stackFrame.GetMethod().Name;
                else
                    s = obj.GetType().Name + "." + stackFrame.GetMethod().Name;
                if (stackFrame2 != null)
                    s += ", caller: " + stackFrame2.GetMethod().Name;
            }
            else
            {
                s = obj.GetType().Name + "." + stackFrame.GetMethod().Name;
                if (stackFrame2 != null)
                    s += ", caller: " + stackFrame2.GetMethod().Name;
            }

            //[CallerMemberName]
            s += "; callermembername: " + callername;
            return s;
        }

        public static Object GetPropValue(this Object src, string propName)
        {
            if (src == null) return null;

            var type = src.GetType();

            var pi = type.GetProperty(propName);
            if (pi == null)
                return null;

            return pi.GetValue(src, null);
        }
    }
}
