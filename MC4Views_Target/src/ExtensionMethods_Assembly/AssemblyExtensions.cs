/*
 * Extension methods that read an Assembly: a TargetDevice parsed from its simple name, an instance
 * of the first type implementing a given interface, and the version's minor revision as a
 * fraction.
 */
using System;
using System.Linq;
using System.Reflection;

using MC4Core;

namespace MC4Views_Target.ExtensionMethods_Assembly
{
    public static class AssemblyExtensions
    {
        // Returns MC4Core.TargetDevice derived from the assembly's name
        public static TargetDevice NameToTargetDevice(this Assembly asm)
        {
            // Text before the first comma of the display name is the simple name; it must split
            // into at least four underscore-separated parts or the indexing below throws.
            string[] AssyNameElements = asm.GetName().ToString().Split(',')[0].Split('_');
            // Example: MC4Config_Target_00640001_0006

            // Calc product/version/revision
            ushort ProductCode = UInt16.Parse(AssyNameElements[2].Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
            // With the example name, part 2 is 00640001, giving product code 0x0064 = 100 and
            // revision 0x0001 = 1, while part 3 is parsed as decimal, so 0006 gives 6.
            ushort ProductRev = UInt16.Parse(AssyNameElements[2].Substring(4, 4), System.Globalization.NumberStyles.HexNumber);
            ushort RegisterTableNumber = UInt16.Parse(AssyNameElements[3]);

            return new TargetDevice(ProductCode, ProductRev, RegisterTableNumber);
        }

        // Polymorphic GetInstanceOf()
        public static T GetInstanceOf<T>(this Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                // The first match in GetTypes order wins, and it needs a public parameterless
                // constructor.
                if (type.GetInterfaces().Contains(typeof(T)))
                {
                    return (T)Activator.CreateInstance(type);
                }
            }
            return default(T);  
        }

        public static float MinorRevisionAsFloat(this Assembly assembly)
        {
            // The build number is the minor revision padded to 3 digits
            // e.g., 0 -> 000; 1 -> 001; 144 -> 144
            // Build numbers 0 - 999
            short MinorRevision = assembly.GetName().Version.MinorRevision;
            // Translate to decimal value for percents, 0.000 to 0.999
            float ret = (float)MinorRevision / 1000.0f;
            return ret;
        }
    }
}
