/*
 * Builds a "Type.Method, caller: Method" label for logging from the current stack trace.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MC4Interface.ExtensionMethods_Object
{
    public static class ObjectExtensionMethods
    {        
        /// <summary>
        /// NoInlining keeps this method in its own stack frame, so frame 1 is always the method
        /// that called it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentExecutingMethodName(this object obj, bool isPOCOViewModel = false)
        {
            StackTrace stackTrace = new StackTrace();
            StackFrame frame = stackTrace.GetFrame(1);
            // Code below to get calling method, if there is one, for debugging purpose 
            StackFrame frameCaller = stackTrace.GetFrame(2); // gets the caller...
            string methodName = "";

            if (isPOCOViewModel)
            {
                // POCO ViewModel can generate two ctors with different number of parameters
                // Both of them have the name, but all extensions methods will fail
                // to identify which ctor was called (.Name property)
                // To overcome this - we call base type name in this case instead!
                var baseType = obj.GetType().BaseType;
                if (baseType != null)
                    methodName = baseType.Name + "." + frame.GetMethod().Name;
                else
                    methodName = obj.GetType().Name + "." + frame.GetMethod().Name;

                if (frameCaller != null)
                    methodName += ", caller: " + frameCaller.GetMethod().Name;
            }
            else
            {
                methodName = obj.GetType().Name + "." + frame.GetMethod().Name;
                if (frameCaller != null)
                    methodName += ", caller: " + frameCaller.GetMethod().Name;
            }
          

            return methodName;

        }
    }
}
