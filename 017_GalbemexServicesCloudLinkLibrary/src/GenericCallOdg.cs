/*
 * Runs one call to the on-demand gateway through a CallOdg step object and maps failures to an
 * IPPException with a numeric code. Activate runs the steps in a fixed order: pre-call checks,
 * client creation, request hand-over, building the outgoing request, logging call details, then
 * sending. The client channel is closed or aborted in finally whatever the outcome. The type
 * parameters are swapped relative to CallOdg: here T is the incoming request and TS the outgoing
 * one. GenericCallOdgWithReturn reuses the same run and then reads the step object's Response
 * field.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GenericCallOdg<T,TS>
    {
        private readonly T m_request;
        private OnDemandGatewayClient m_odgClient;
        private string m_callDetails;
        private readonly CallOdg<TS, T> m_callOdg;

        public GenericCallOdg()
        {
        }
        
        public GenericCallOdg(T request, CallOdg<TS, T> callODG )
        {
            m_request = request;
            m_callOdg = callODG;
        }

        public async Task Activate()
        {
            try
            {
                // Checks run before the client is created, so a rejected call opens no channel,
                // and finally receives a null m_odgClient.
                m_callOdg.CheckBeforeCall();
                m_odgClient = Common.CreateOdgClient();
                m_callOdg.ODGClient = m_odgClient;
                m_callOdg.SetOPGRequest(m_request);
                m_callOdg.CreateRequest();
                // Call details are captured before sending so each catch block below can append
                // them to its log entry. If an earlier step throws, they are logged as empty.
                m_callDetails = m_callOdg.BuildCallDetailsOPOD().ToString();
                OpgSettings.Logger.Log(LogLevel.Debug, m_callDetails);
                await m_callOdg.SendCallToODG();
            }
            catch (FaultException ex)
            {
                IPPException e;

                try
                {
                    // A fault message is expected to hold IPPException XML. If parsing fails, the
                    // fault becomes code 314 with the original fault text as details, and the
                    // parse error goes to the debug log.
                    e = IPPException.LoadFromXml(ex.Message);
                }
                catch (Exception unhandlEx)
                {
                    e = new IPPException("314", "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.", ex.ToString());
                    OpgSettings.Logger.Log(LogLevel.Debug, string.Empty, unhandlEx);
                }

                OpgSettings.Logger.Log(LogLevel.Error, $"{e}{Environment.NewLine}{m_callDetails}");
                Common.LogServiceOk(e);
                throw e;
            }
            catch (CommunicationException ex)
            {
                // Common.TestConnection runs before code 301 is thrown. FaultException derives
                // from CommunicationException, so its catch must come first or faults would land
                // here.
                Common.TestConnection();
                var e = new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, $"{e}{Environment.NewLine}{m_callDetails}");
                throw e;
            }
            catch (TimeoutException)
            {
                var e = new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.");
                OpgSettings.Logger.Log(LogLevel.Error, $"{e}{Environment.NewLine}{m_callDetails}");
                throw e;
            }
            catch (TaskCanceledException)
            {
                var e = new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.");
                OpgSettings.Logger.Log(LogLevel.Error, $"{e}{Environment.NewLine}{m_callDetails}");
                throw e;
            }
            catch (IPPException odExc)
            {
                OpgSettings.Logger.Log(LogLevel.Error, $"{odExc}{Environment.NewLine}{m_callDetails}");
                Common.LogServiceOk(odExc);
                throw;
            }
            catch (Exception ex)
            {
                var e = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, $"{ex}{Environment.NewLine}{m_callDetails}");
                throw e;
            }
            finally
            {
                // Runs after success and after every catch. The field is reset so a later Activate
                // on the same object starts with no client.
                Common.CloseOrAbortServiceChannel(m_odgClient);
                m_odgClient = null;
            }
        }
    }

    /// <summary>
    /// Generic call to ODG that returns a value.
    /// </summary>
    /// <typeparam name="T">request.</typeparam>
    /// <typeparam name="TS">opgRequest.</typeparam>
    internal class GenericCallOdgWithReturn<T, TS, TW> : GenericCallOdg<T, TS>
    {
        /// <summary>
        /// CallOdg object.
        /// </summary>
        private readonly CallOdgHasResponse<TS, T, TW> m_callOdg;

        /// <summary>
        /// Constructor with parameters.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="callODG">The CallOdg interface.</param>
        public GenericCallOdgWithReturn(T request, CallOdgHasResponse<TS, T, TW> callODG )
            : base(request, callODG)
        {
            // Kept as a separate field because the base class field is private and typed only as
            // CallOdg, which has no Response.
            m_callOdg = callODG;
        }

        /// <summary>
        /// Executes the async call and returns its response.
        /// </summary>
        /// <returns>The response.</returns>
        public async Task<TW> ActivateWithReturn()
        {
            // Response is read only after Activate completes without throwing. On failure the
            // IPPException propagates and no value is returned.
            await Activate();
            return m_callOdg.Response;
        }
    }
}
