/*
 * Declares the error codes as numeric strings, grouped by range: 34x for ActiveMQ, 40x for plugin,
 * 50x for gateway, 60x for installer, and four-digit codes for the internal gateway. Beside them
 * are user-facing texts whose names add _MSG to a code's name. The codes are strings, so they
 * compare as text: "504" and "5014" are distinct values.
 */
using System;
using System.Collections.Generic;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.InterOPG.Shared
{
    public class ExceptionCodes : ExceptionMessagesBase
    {
        #region Integration constants
        /// <summary>
        /// AMQ_LISTENER_EX pairs with AMQ_LISTENER_EX_MSG below.
        /// </summary>
        public const string AMQ_LISTENER_EX = "344";
        /// <summary>
        /// Pairs with the text that names Map and Text as the accepted types, the two types
        /// AMQConsumer converts.
        /// </summary>
        public const string OPG_AMQ_INVALID_MSG_TYPE = "346";
        public const string INTERODGPLUGIN_INTERODGADDRESS = "401";
        /// <summary>
        /// These two plugin codes are the ones CheckValid's Plugin methods pass to the base checks.
        /// </summary>
        public const string OP_PLUGIN_INVALID_GUID = "402";
        public const string OP_PLUGIN_NULLVALUES = "403";
        public const string OP_PLUGIN_WRONGVALUES = "404";
        public const string OP_PLUGIN_OPGSERVICE_NOT_INSTALLED = "405";
        public const string OP_PLUGIN_MSMQSERVICE_NOT_INSTALLED = "406";
        public const string OP_SHARED_QUEUE_NOT_EXIST = "407";

        public const string OPG_ODG_NOCONNECT = "501";
        public const string OPG_MSMQ_EX = "502";
        public const string OPG_UNKNOWN_EXCEPTION = "503";
        public const string OPG_ODG_FAULTEX = "504";
        public const string OPG_CONFIGVALUES_NOTSET = "505";
        public const string OPG_ODG_TIMEOUT = "506";
        /// <summary>
        /// These two gateway codes are the ones CheckValid's OPG methods pass to the base checks.
        /// </summary>
        public const string OPG_NULLVALUES = "507";
        public const string OPG_INVALID_GUID = "508";
        public const string OPG_INVALID_VALUE = "509";
        public const string OPG_BUSY_PORT = "510";
        public const string OPG_DROPPED = "511";

        public const string INSTALLEROPG_CONFIGERROR = "601";
        public const string INSTALLEROPG_GET_OLDMSIPROP = "602";
        public const string INSTALLEROPG_INVALIDINSTALLPATH = "603";
        public const string INSTALLEROPG_PINGODG = "604";
        /// <summary>
        /// The installer MSMQ code has two texts below, one for "not installed" and one for "not
        /// running".
        /// </summary>
        public const string INSTALLEROPG_MSMQ = "605";
        public const string INSTALLEROPG_UNKNOWN = "606";

        /// <summary>
        /// These four codes have four digits, so they fall outside the three-digit ranges above.
        /// </summary>
        public const string ODG_EX_FOR_DROPPED_MSG = "5444";
        public const string ODG_NULL_VALUES = "5107";
        public const string ODG_WRONG_VALUE = "5014";
        public const string ODP_WRONG_VALUE = "5016";

        public const string AMQ_LISTENER_EX_MSG = "ActiveMQ Consumer exception";

        /// <summary>
        /// The installer texts follow, each named after its INSTALLEROPG code.
        /// </summary>
        public const string INSTALLEROPG_CONFIGERROR_MSG = "Error finding the installer configuration file. Make sure is placed in same folder as InterOPGService.msi.";
        public const string INSTALLEROPG_UNKNOWN_MSG = "Unknown exception.";
        public const string INSTALLEROPG_GET_OLDMSIPROP_MSG = "Could not get/set old MSI properties.";
        public const string INSTALLEROPG_INVALIDINSTALLPATH_MSG = "Galbemex Message Gateway can not be installed into the selected folder. Please correct the path and try again.";
        public const string INSTALLEROPG_PINGODG_MSG = "Ping to Galbemex Internal Gateway failed. Please check connection to Galbemex Internal Gateway.";
        public const string INSTALLEROPG_MSMQ_NOTINSTALLED_MSG = "Microsoft Message Queue (MSMQ) Server is not installed.";
        public const string INSTALLEROPG_MSMQ_NOTRUNNING_MSG = "MSMQ service is not running.";

        /// <summary>
        /// The plugin and gateway texts follow, each named after the code it explains.
        /// </summary>
        public const string INTERODGPLUGIN_INTERODGADDRESS_MSG = "Could not create Internal Gateway address! Please check your configuration details for Internal Gateway!";
        public const string OPG_ODG_NOCONNECT_MSG = "Galbemex Message Gateway can't connect to Galbemex Internal Gateway.";
        public const string OPG_MSMQ_EX_MSG = "MSMQ error. Please see ExceptionDetails for more information.";
        public const string OPG_UNKNOWN_EXCEPTION_MSG = "An exception occured in Galbemex Message Gateway, please see ExceptionDetails for more information.";
        public const string OPG_ODG_FAULTEX_MSG = "Galbemex Internal Gateway FaultException.";
        public const string OPG_CONFIGVALUES_NOTSET_MSG = "Not all config values were set.";
        public const string OPG_ODG_TIMEOUT_MSG = "Galbemex Message Gateway call to Galbemex Internal Gateway timedout.";
        public const string OPG_BUSY_PORT_MSG = "Galbemex Message Gateway port is busy. Please stop the program listening to this port then start Galbemex Message Gateway again.";
        public const string OP_PLUGIN_UNKNOWN_MSG = "An exception occured in IPPOPPlugin, please see ExceptionDetails for more information.";
        public const string OP_PLUGIN_OPGSERVICE_NOT_INSTALLED_MSG = "Galbemex On Premises Gateway service is not installed on this machine.";

        public const string OPG_MSMQ_NOT_INSTALLED_MSG = "Message Queuing service is not installed on this machine.";

        /// <summary>
        /// Pairs with OP_SHARED_QUEUE_NOT_EXIST ("407").
        /// </summary>
        public const string OP_SHARED_QUEUE_NOT_EXIST_MSG = "Queue doesn't exist. Please create your private transactional queue.";
        public const string OPG_AMQ_INVALID_MSG_TYPE_MSG = "Invalid ActiveMQ Message Type. Message should have Map or Text type";
        #endregion
    }
}
