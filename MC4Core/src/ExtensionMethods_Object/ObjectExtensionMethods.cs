/*
 * Reflection helpers for diagnostics and for copying members. GetCurrentExecutingMethodName builds
 * a log label from the call stack and the caller name the compiler supplies. CopyMemberValuesTo
 * and CopyMemberValuesFrom run the same copying loop and differ only in which argument is the
 * extension receiver: To treats it as the source, From treats it as the target. Both walk the
 * target type's members, skip excluded names, and copy matching fields and readable-to-writable
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MC4Core.ExtensionMethods_Object
{
  public static class ObjectExtensionMethods
  {
        /// <summary>
        /// NoInlining keeps this method as frame 0, so frame 1 is the method that called it and
        /// frame 2 is that method's caller; inlining would shift these indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
      public static String GetCurrentExecutingMethodName(this object obj, bool isPOCOViewModel=false, 
          [CallerMemberName] string callername = "")
      {
          StackTrace stackTrace = new StackTrace();   // get call stack
          StackFrame currentFrame = stackTrace.GetFrame(1);  // get calling method name
          StackFrame callerFrame = stackTrace.GetFrame(2);
          string retStr = "";
          // DevExpress POCO view models run as a generated subclass, so the base type's name is
          // used to report the declared view model class.
          if (isPOCOViewModel)
          {
              var baseType = obj.GetType().BaseType;
              if (baseType != null)
              {
                  retStr = baseType.Name + "." + currentFrame.GetMethod().Name;
              }
              else
                  retStr = obj.GetType().Name + "." + currentFrame.GetMethod().Name;
              // GetFrame returns null past the top of the stack, so the caller part is left out
              // when there is no caller.
              if (callerFrame != null)
                  retStr += ", caller: " + callerFrame.GetMethod().Name;
          }
          else
          {
              retStr = obj.GetType().Name + "." + currentFrame.GetMethod().Name;
              if (callerFrame != null)
                  retStr += ", caller: " + callerFrame.GetMethod().Name;
          }
          
          // An example result is "MyViewModel.Loaded, caller: Invoke; callermembername: Loaded".
          retStr += "; callermembername: " + callername;
          return retStr;
      }

      // Copy an object's PUBLIC, PROTECTED and PRIVATE member values to another object
      public static void CopyMemberValuesTo(this object source, object target, string excludedProperties="",
                                          BindingFlags memberAccess= BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
      {
          var excludeList = new List<string>();
          // Names are split on commas without trimming, so "A,B" excludes A and B, but "A, B"
          // excludes A and " B".
          if (!String.IsNullOrEmpty(excludedProperties))
              excludeList.AddRange(excludedProperties.Split(','));

          // iterate the members of the type of the target object
          var members = target.GetType().GetMembers(memberAccess);
          // Only members of the target's type are visited, so source members the target lacks are
          // ignored, and methods, events and other member kinds fall through the switch unchanged.
          foreach (var member in members)
          {
              var memberName = member.Name;

              if (excludeList.Contains(memberName))
              {
                  continue;
              }

              switch (member.MemberType)
              {
                  case MemberTypes.Field:
                      // GetField uses the same binding flags, so a field is copied only when the
                      // source has a field of that name matching them; otherwise it is skipped.
                      var sfield = source.GetType().GetField(memberName, memberAccess);
                      if (sfield == null)
                      {
                          break;
                      }
                      var value = sfield.GetValue(source);
                      ((FieldInfo) member).SetValue(target, value);
                        break;
                  case MemberTypes.Property:
                      var tpi = (PropertyInfo) member;
                      var spi = source.GetType().GetProperty(memberName, memberAccess);

                      if (spi == null)
                      {
                          break;
                      }

                      // A property is copied only when the target side is writable and the source
                      // side is readable, and the source is searched with the same binding flags.
                      if (tpi.CanWrite && spi.CanRead)
                      {
                          var pval = spi.GetValue(source, null);
                          tpi.SetValue(target, pval, null);
                      }
                      break;
              }
          }
    }

    // Copy an object's PUBLIC, PROTECTED and PRIVATE member values to another object
      public static void CopyMemberValuesFrom(this object target, object source, string excludedProperties = "",
                                          BindingFlags memberAccess = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
      {

          // This runs the same loop as CopyMemberValuesTo with the receiver as the target, so
          // a.CopyMemberValuesFrom(b) does the same as b.CopyMemberValuesTo(a).
          var excludeList = new List<string>();
          if (!String.IsNullOrEmpty(excludedProperties))
              excludeList.AddRange(excludedProperties.Split(','));

          // iterate the members of the type of the target object
          var members = target.GetType().GetMembers(memberAccess );
          foreach (var member in members)
          {
              var memberName = member.Name;

              if (excludeList.Contains(memberName) )
              {
                  continue;
              }
              switch (member.MemberType)
              {
                  case MemberTypes.Field:
                      var sfield = source.GetType().GetField(memberName, memberAccess);
                      if (sfield == null)
                      {
                          break;
                      }
                      var value = sfield.GetValue(source);
                      ((FieldInfo)member).SetValue(target, value);
                      break;
                  case MemberTypes.Property:
                      var tpi = (PropertyInfo)member;
                      var spi = source.GetType().GetProperty(memberName, memberAccess);

                      if (spi == null)
                      {
                          break;
                      }

                      if (tpi.CanWrite && spi.CanRead )
                      {
                          var pval = spi.GetValue(source, null);
                          tpi.SetValue(target, pval, null);
                      }
                      break;
              }
          }
      }
  }
}
