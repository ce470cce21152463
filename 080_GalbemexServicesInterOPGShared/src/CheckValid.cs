/*
 * Wraps the CheckValidBase checks so that each one carries this library's error codes. The OPG
 * variants pass OPG_NULLVALUES and OPG_INVALID_GUID, and the Plugin variants pass
 * OP_PLUGIN_NULLVALUES and OP_PLUGIN_INVALID_GUID.
 */
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.InterOPG.Shared
{
    public class CheckValid : CheckValidBase
    {
        /// <summary>
        /// The OPG methods take the value first and the name second.
        /// </summary>
        public static void OPGCheckNullOrEmpty(string val, string valName)
        {
            CheckNullOrEmpty(val, valName, ExceptionCodes.OPG_NULLVALUES);
        }

        public static void OPGCheckID(string id, string idName)
        {
            CheckID(id, idName, ExceptionCodes.OPG_NULLVALUES, ExceptionCodes.OPG_INVALID_GUID);
        }

        /// <summary>
        /// The Plugin methods take the name first and the value second, the reverse of the OPG
        /// methods, so callers must keep to that order.
        /// </summary>
        public static void PluginCheckNullOrEmpty(string valName, string val)
        {
            CheckNullOrEmpty(val, valName, ExceptionCodes.OP_PLUGIN_NULLVALUES);
        }

        public static void PluginCheckID(string idName, string id)
        {
            CheckID(id, idName, ExceptionCodes.OP_PLUGIN_NULLVALUES, ExceptionCodes.OP_PLUGIN_INVALID_GUID);
        }

        /// <summary>
        /// Checks a whole routing context with the plugin codes. IPPSendToMR_AMQUtility calls it on
        /// each outgoing message's context.
        /// </summary>
        public static void PluginCheckMessageRouterContext(MessageRouterContext messageContext)
        {
            CheckMessageContextBase(messageContext, ExceptionCodes.OP_PLUGIN_NULLVALUES, ExceptionCodes.OP_PLUGIN_INVALID_GUID);
        }

        public static void PluginCheckNull<T>(string valName, T val) where T : class
        {
            CheckNull(val, valName, ExceptionCodes.OP_PLUGIN_NULLVALUES);
        }

        public static void OPGCheckNull<T>(string valName, T val) where T : class
        {
            CheckNull(val, valName, ExceptionCodes.OPG_NULLVALUES);
        }
    }
}
