/*
 * Builds a diagnostic string naming the calling method, its own caller and the compiler-supplied
 * caller member name, read from a stack trace taken inside this helper.
 */
using System;
using System.Runtime.CompilerServices;

namespace MC4CommCore.ExtensionMethods_Object
{
    public static class ObjectExtensionMethods
    {
        /// <summary>
        /// NoInlining keeps this method as its own frame, so frame 1 is the method that called it
        /// and frame 2 is that method's caller.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetCurrentExecutingMethodName( this object obj, bool isPOCOViewModel = false, [CallerMemberName] string callername = "" )
        {
            var stackTrace = new System.Diagnostics.StackTrace();
            var currentstackframe = stackTrace.GetFrame( 1 );

            System.Diagnostics.StackFrame consumingstackframe = stackTrace.GetFrame( 2 );

            string rc = "";

            if ( isPOCOViewModel )
            {
                // With isPOCOViewModel set, the base type's name is shown; BaseType is null only
                // when obj is a plain object.
                Type basetype = obj.GetType().BaseType;

                if ( basetype != null )
                    rc = basetype.Name + "." + currentstackframe.GetMethod().Name;
                else
                    rc = obj.GetType().Name + "." + currentstackframe.GetMethod().Name;

                if ( consumingstackframe != null )
                    rc = rc + ", caller: " + consumingstackframe.GetMethod().Name;
            }
            else
            {
                rc = obj.GetType().Name + "." + currentstackframe.GetMethod().Name;

                if ( consumingstackframe != null )
                    rc = rc + ", caller: " + consumingstackframe.GetMethod().Name;
            }

            rc = rc + "; callermembername: " + callername;
            return rc;
        }
    }
}
