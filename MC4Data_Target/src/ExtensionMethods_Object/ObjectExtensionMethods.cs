/*
 * Reflection helpers on any object: one builds a log string naming the current method, its caller
 * and the compiler-supplied member name from a stack trace; the other reads a public property by
 * name, returning null when the object or property is missing.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MC4Data_Target.ExtensionMethods_Object
{
    public static class ObjectExtensionMethods
    {
        /// <summary>
        /// NoInlining keeps this method as frame 0, so frame 1 is its caller. From a property
        /// getter the two names differ: frame 1 reports get_Total while callermembername reports
        /// Total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentExecutingMethodName(this object obj, bool isPOCOViewModel = false,
            [CallerMemberName] String callername = "")
        {
            var trace = new StackTrace();
            var currentFrame = trace.GetFrame(1);//[0] is this extension method itself
            var callerFrame = trace.GetFrame(2);//[2] is the caller's caller
            string s = "";
            if (isPOCOViewModel)
            {
                //for DevExpress POCOViewModel
                Type baseType = obj.GetType().BaseType;
                // BaseType is null only when obj is a plain System.Object, hence the fallback to
                // the runtime type name.
                if (baseType != null)
                    s = baseType.Name + "." + currentFrame.GetMethod().Name;
                else
                    s = obj.GetType().Name + "." + currentFrame.GetMethod().Name;
                // GetFrame returns null when the stack has no frame at that depth.
                if (callerFrame != null)
                    s += ", caller: " + callerFrame.GetMethod().Name;
            }
            else
            {
                s = obj.GetType().Name + "." + currentFrame.GetMethod().Name;
                if (callerFrame != null)
                    s += ", caller: " + callerFrame.GetMethod().Name;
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
