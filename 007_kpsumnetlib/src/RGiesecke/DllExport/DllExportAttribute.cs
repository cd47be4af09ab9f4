/*
 * Defines an attribute, allowed once per method, that carries an export name and a calling
 * convention for that method.
 */
using System;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport {
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    class DllExportAttribute : Attribute {
        public DllExportAttribute() {}
        /// <summary>
        /// Given only a name, the calling convention falls back to StdCall.
        /// </summary>
        public DllExportAttribute(string exportName) : this(exportName, CallingConvention.StdCall) {}

        public DllExportAttribute(string exportName, CallingConvention callingConvention) {
            ExportName = exportName;
            CallingConvention = callingConvention;
        }

        public CallingConvention CallingConvention {get; set;}
        public string ExportName {get; set;}
    }
}
