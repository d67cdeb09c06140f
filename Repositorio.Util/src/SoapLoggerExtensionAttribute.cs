using System;
using System.Web.Services.Protocols;

namespace Repositorio.Util
{
    /// <summary>
    /// Placed on a web-service method to attach SoapLoggerExtension to its calls. Priority orders
    /// it among other extensions and defaults to 1.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SoapLoggerExtensionAttribute : SoapExtensionAttribute
    {
        private int priority = 1;
        /// <summary>
        /// The priority of this extension.
        /// </summary>
        public override int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        /// <summary>
        /// The type of the SOAP extension applied by this attribute.
        /// </summary>
        public override Type ExtensionType
        {
            get
            {
                return typeof(SoapLoggerExtension);
            }
        }
    }
}
