/*
 * Reads a target device ID, an interface instance and a revision figure from assemblies.
 */
using System;
using System.Linq;
using System.Reflection;
using MC4Core;

namespace MC4Views_Host.ExtensionMethods_Assembly
{
    public static class AssemblyExtensions
    {
        public static TargetDevice NameToTargetDevice(this Assembly asm)
        {
            // Expects a simple name whose last two underscore parts hold the ID, e.g. X_00400001_1
            // or X_Target_00400001_1: hex 0040 gives 64, 0001 gives 1, and the registerTableNumber is 1; short
            // or non-hex text throws.
            var name = asm.GetName().ToString().Split(',')[0].Split('_');
            var str = name[name.Length - 2].Substring(0, 4);
            ushort productCode = UInt16.Parse(str, System.Globalization.NumberStyles.HexNumber);

            str = name[name.Length - 2].Substring(4, 4);
            var productRev = UInt16.Parse(str, System.Globalization.NumberStyles.HexNumber);

            var registerTableNumber = UInt16.Parse(name[name.Length - 1]);
            return new TargetDevice(productCode, productRev, registerTableNumber);
        }

        public static T GetInstanceOf<T>(this Assembly assembly)
        {
            foreach (var item in assembly.GetTypes())
            {
                // The first type in GetTypes order that implements T is created with its
                // parameterless constructor, and default(T) is returned when no type does.
                if (item.GetInterfaces().Contains(typeof (T)))
                    return (T) Activator.CreateInstance(item);

            }
            return default(T);
        }

        public static float MinorRevisionAsFloat(this Assembly assembly)
        {
            var ver = assembly.GetName().Version.MinorRevision;
            // MinorRevision is the low 16 bits of Revision, so 1234 gives 1.234.
            var majorRev = ver/1000f;
            return majorRev;
        }
    }







}
