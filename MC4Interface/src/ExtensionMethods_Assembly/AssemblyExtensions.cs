/*
 * Reflection helpers for loaded modules: they parse device identity out of an assembly's name,
 * create the first type implementing an interface, and read the minor revision as a fraction.
 */
using MC4Core;
using System;
using System.Linq;
using System.Globalization;
using System.Reflection;

namespace MC4Interface.ExtensionMethods_Assembly
{
    public static class AssemblyExtensions
    {
        // Converts an assembly to a MC TargetDevice
        public static TargetDevice NameToTargetDevice(this Assembly asm)
        {
            // Takes the simple name before the first comma and splits it on underscores; the last
            // two parts hold the ID. For example, "X_00120034_5" (or "X_Target_00120034_5") gives
            // productCode 0x0012 = 18 and productRev 0x0034 = 52 from hex, and registerTableNumber 5
            // from decimal.
            string[] nameParts = asm.GetName().ToString().Split(',')[0].Split('_');
            ushort productCode = ushort.Parse(nameParts[nameParts.Length - 2].Substring(0, 4), NumberStyles.HexNumber);
            ushort productRev = ushort.Parse(nameParts[nameParts.Length - 2].Substring(4, 4), NumberStyles.HexNumber);
            ushort registerTableNumber = ushort.Parse(nameParts[nameParts.Length - 1]);
            return new TargetDevice(productCode, productRev, registerTableNumber);
        }

        // assembly must contain only one type with interface
        public static T GetInstanceOf<T>(this Assembly assembly)
        {
            Type[] types = assembly.GetTypes();
            foreach (Type type in types)
            {
                // The first type implementing T wins; it needs a public parameterless constructor,
                // and default(T) is returned when no type matches.
                if (type.GetInterfaces().Contains(typeof(T)))
                {
                    object instance = Activator.CreateInstance(type);
                    return (T)instance;
                }
            }
            return default(T);
        }

        public static float MinorRevisionAsFloat(this Assembly assembly)
        {
            short rev = assembly.GetName().Version.MinorRevision;
            // MinorRevision is the low 16 bits of Revision, so a revision of 1234 gives 1.234.
            float revf = ((float)rev) / 1000;
            return revf;
        }

    }
}
