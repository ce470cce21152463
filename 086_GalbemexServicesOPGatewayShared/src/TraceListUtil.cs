/*
 * Builds, loads, serializes and renders a traceList, which is a status code plus modules that each
 * hold named action results. The add methods never change an array in place: they copy the current
 * array, or start empty when it is null, into a List, append to it and assign a new array back,
 * which raises PropertyChanged on the traceList or module. ToString renders a status line and then
 * each module with its actions indented beneath it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galbemex.Services.OPGateway.Shared
{
    public class TraceListUtil
    {
        private readonly traceList m_traceList;

		public TraceListUtil()
        {
            m_traceList = new traceList();
        }

        /// <summary>
        /// The list is kept by reference, so every change made here is visible to the caller that
        /// passed it in.
        /// </summary>
        public TraceListUtil(traceList tracelst)
        {
            m_traceList = tracelst;
        }

        public void AddListModules(traceList tracelst)
        {
            // For example, two existing modules plus three from tracelst give five modules, in the
            // existing order followed by the new ones.
            var tempList = m_traceList.modulesList == null ? new List<traceModule>() : new List<traceModule>(m_traceList.modulesList);
            if (tracelst.modulesList != null)
            {
                // A null modulesList in the argument adds nothing, but the array is still
                // reassigned.
                tempList.AddRange(tracelst.modulesList);
            }
            m_traceList.modulesList = tempList.ToArray();
        }

        public void AddModule(traceModule traceMod)
        {
            var tempList = m_traceList.modulesList == null ? new List<traceModule>() : new List<traceModule>(m_traceList.modulesList);
            tempList.Add(traceMod);
            m_traceList.modulesList = tempList.ToArray();
        }

        public void AddNewModule(string traceModName, List<action> traceModActions)
        {
            var tempList = m_traceList.modulesList == null ? new List<traceModule>() : new List<traceModule>(m_traceList.modulesList);
            var newMod = new traceModule {moduleName = traceModName};
            if (traceModActions != null)
            {
                // With null actions, moduleActions stays null, and ToString skips that module's
                // actions.
                newMod.moduleActions = traceModActions.ToArray();
            }
            tempList.Add(newMod);
            m_traceList.modulesList = tempList.ToArray();
        }

        public void AddNewModuleWithAction(string moduleName, action act)
        {
            var tempList = m_traceList.modulesList == null ? new List<traceModule>() : new List<traceModule>(m_traceList.modulesList);
            var newMod = new traceModule {moduleName = moduleName};

            var tempActionsList = new List<action> {act};
            newMod.moduleActions = tempActionsList.ToArray();
            
            tempList.Add(newMod);
            m_traceList.modulesList = tempList.ToArray();
        }

        /// <summary>
        /// moduleIndex must be a valid index into modulesList; a null list or an out-of-range index
        /// throws.
        /// </summary>
        public void AddActionToModule(int moduleIndex, action act)
        {
            var tempList = m_traceList.modulesList[moduleIndex].moduleActions == null ? new List<action>() : new List<action>(m_traceList.modulesList[moduleIndex].moduleActions);
            tempList.Add(act);
            m_traceList.modulesList[moduleIndex].moduleActions = tempList.ToArray();
        }

        public static traceList LoadTraceList(string serializedList)
        {
            // Because of "as", any result that is not a traceList comes back as null.
            var result = Serializer.DeserializeOPOD(serializedList, new traceList().GetType(), new Type[0]) as traceList;
            return result;
        }

        public string SerializeTraceList()
        {
            return Serializer.SerializeOPOD(m_traceList);
        }

        public static action BuildAction(string act, string res)
        {
            return new action {name = act, result = res};
        }

        public void SetListStatus(int status)
        {
            m_traceList.status = status;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive: direction 0 matches only "TraceIPP",
        /// direction 1 matches only "traceIPP", and any other direction returns false.
        /// </summary>
        public static bool IsTrace(string methodName, int direction)
        {
            switch (direction)
            {
                    case 0:
                        return methodName.Equals("TraceIPP");
                    case 1:
                        return methodName.Equals("traceIPP");
                    default:
                        return false;
            }
        }

        public override string ToString()
        {
            // Stays empty when the list is null.
            var resultString = string.Empty;
            if (m_traceList != null)
            {
                // Status 0 and 1 both report success, 1 noting the missing traceIPP method; 2 and
                // every other value report failure.
                switch (m_traceList.status)
                {
                        case 0:
                        resultString = resultString + "Trace result: Ok!" + "\r\n";

                        break;
                        case 1:
                        resultString = resultString + "Trace result: Ok, but no traceIPP method at OD Service!" + "\r\n";
                        break;
                        case 2:
                        resultString = resultString + "Trace result: Failed!" + "\r\n";
                        break;
                        default:
                        resultString = resultString + "Trace result: Failed!" + "\r\n";
                        break;
                }

                if (m_traceList.modulesList != null)
                {
                    foreach (var ml in m_traceList.modulesList)
                    {
                        resultString = resultString + ml.moduleName + ":" + "\r\n";

                        if (ml.moduleActions != null)
                        {
                            foreach (var act in ml.moduleActions)
                            {
                                // For example, an action named "connect" with result "ok" renders
                                // as "  connect : ok" followed by CRLF.
                                resultString = resultString + string.Format("  {0} : {1}\r\n", act.name, act.result);
                            }
                        }
                    }
                }
            }
            return resultString;
        }
    }
}
