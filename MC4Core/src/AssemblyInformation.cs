/*
 * Reads version numbers, the file name and descriptive attributes from an assembly given at
 * construction. Each property queries the assembly on every read. Missing data falls back to a
 * fixed text, the file name, or null.
 */
using System;
using System.Reflection;

namespace MC4Core
{
    public class AssemblyInformation
    {
        readonly Assembly assembly;
        public AssemblyInformation(Assembly assembly)
        {
            // Null is rejected here, so every property can use assembly without a check.
            if (assembly == null) throw new ArgumentNullException("assembly");
            this.assembly = assembly;
        }
        /// <returns>a version like 15.3.16.2283</returns>
        public string Version
        {
            get
            {
                string result = string.Empty;
                Version version = assembly.GetName().Version;
                if (version != null)
                    return version.ToString();
                return "1.0.0.0";
            }
        }
        /// <returns>a version like 15.3.16 build 2283</returns>
        public string VersionAndBuild
        {
            get
            {
                string result = string.Empty;
                Version version = assembly.GetName().Version;
                if (version != null)
                {
                    // Example: 15.3.16.2283 becomes "15.3.16 build 2283".
                    return string.Format("{0}.{1}.{2} build {3}", version.Major, version.Minor, version.Build, version.Revision);
                }
                return "<no version>";
            }

        }

        /// <returns>a build like build 2283</returns>
        public string Build
        {
            get
            {
                string result = string.Empty;
                Version version = assembly.GetName().Version;
                if (version != null)
                {
                    // Only the fourth part is used, so 15.3.16.2283 gives "build 2283".
                    return string.Format("build {0}", version.Revision);
                }
                return "<no version>";
            }

        }

        /// <returns>File name of the CodeBase from where this was executed. Value is like <c>DX.Step01.exe</c></returns>
        public string AssemblyName
        {
            get
            {
                // CodeBase is a file URI, and Path.GetFileName takes the text after the last
                // slash, for example "DX.Step01.exe".
                return System.IO.Path.GetFileName(assembly.CodeBase);
            }
        }
        public string Description
        {
            get
            {
                return GetAttributeValue<AssemblyDescriptionAttribute>(a => a.Description);
            }
        }
        public string Product
        {
            get
            {
                return GetAttributeValue<AssemblyProductAttribute>(a => a.Product);
            }
        }
        public string ProductTitle
        {
            get
            {
                // Without a title attribute, the CodeBase file name without its extension is used,
                // for example "DX.Step01".
                return GetAttributeValue<AssemblyTitleAttribute>(a => a.Title, System.IO.Path.GetFileNameWithoutExtension(assembly.CodeBase));
            }

        }
        public string Company
        {
            get
            {
                return GetAttributeValue<AssemblyCompanyAttribute>(a => a.Company);
            }
        }
        public string Copyright
        {
            get
            {
                return GetAttributeValue<AssemblyCopyrightAttribute>(a => a.Copyright);
            }
        }
        public string Trademark
        {
            get
            {
                return GetAttributeValue<AssemblyTrademarkAttribute>(a => a.Trademark);
            }
        }
        /// <summary>
        /// Returns the selected value of the first matching attribute on the assembly, or
        /// defaultResult if there is none. defaultResult is null for every property except
        /// ProductTitle.
        /// </summary>
        protected string GetAttributeValue<TAttr>(Func<TAttr, string> resolveFunc, string defaultResult = null) where TAttr : Attribute
        {
            object[] attributes = assembly.GetCustomAttributes(typeof(TAttr), false);
            if (attributes.Length > 0) return resolveFunc((TAttr)attributes[0]);
            return defaultResult;
        }
    }
}
