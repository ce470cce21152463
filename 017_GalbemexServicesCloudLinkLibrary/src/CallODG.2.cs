/*
 * Defines the contract that each on-demand gateway call implements, and the runner that carries it
 * out. CallODG holds the service client and the built request. GenericCallODG.Activate checks that
 * the call is allowed, opens a client, and gives the client and the caller's request to the call
 * object. It then builds the outgoing request, logs its details, sends it, and always closes the
 * client. Every failure leaves Activate as an IPPException with a code. GenericCallODGWithReturn
 * runs the same steps, then reads the Response the call object stored during SendCallToODG.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using System.Net.Sockets;

namespace Galbemex.Services.CloudLink.Library
{
    abstract class CallODG<T, S>
    {
        /// <summary>
        /// Assigned by GenericCallODG before SendCallToODG runs and released in its finally block,
        /// so the client is valid only during Activate.
        /// </summary>
        public OnDemandGatewayClient ODGClient;

        /// <summary>
        /// Built by CreateRequest; implementations change it during a retry, for example by
        /// replacing the tunnel ID.
        /// </summary>
        public T Request;

        /// <summary>
        /// This is an abstract method, send a request to OD and create a request first
        /// </summary>
        public abstract void SendCallToODG();

        public abstract StringBuilder BuildCallDetailsOPOD();

        public abstract void CreateRequest();

        public abstract void SetOPGRequest(S opgReq);

        public abstract void CheckBeforeCall();
    }



    /// <summary>
    /// The type parameters are swapped relative to CallODG: here T is the caller's request type and
    /// S is the outgoing request type, matching CallODG&lt;S, T&gt;.
    /// </summary>
    class GenericCallODG<T, S>
    {
        readonly T m_request;

        private OnDemandGatewayClient m_odgClient;

        private string m_callDetails;

        readonly CallODG<S, T> m_callOdg;

        /// <summary>
        /// Leaves the call object null, so Activate then fails at CheckBeforeCall with a
        /// NullReferenceException, which it reports as code 306.
        /// </summary>
        public GenericCallODG()
        {
        }

        public GenericCallODG(T request, CallODG<S, T> callODG)
        {
            this.m_request = request;
            m_callOdg = callODG;
        }

        /// <summary>
        /// Order matters: the client must be set before SendCallToODG, and SetOPGRequest must run
        /// before CreateRequest, which reads the stored request. If a step fails before the details
        /// are built, m_callDetails may be unset and the error logs show nothing after the newline.
        /// </summary>
        public void Activate()
        {
            try
            {
                m_callOdg.CheckBeforeCall();
                m_odgClient = Common.CreateOdgClient();
                m_callOdg.ODGClient = m_odgClient;
                m_callOdg.SetOPGRequest(m_request);
                m_callOdg.CreateRequest();
                m_callDetails = m_callOdg.BuildCallDetailsOPOD().ToString();
                OPGSettings.Logger.Log(LogLevel.Debug, m_callDetails);
                m_callOdg.SendCallToODG();
            }
            catch (FaultException faultEx)
            {
                // FaultException must be caught before CommunicationException, which it derives
                // from; the fault becomes 314 unless its message parses as IPPException XML.
                IPPException ippEx = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.",  faultEx.ToString());
                try
                {
                    ippEx = IPPException.LoadFromXml(faultEx.Message);
                }
                catch (Exception ex)
                {
                    OPGSettings.Logger.Log(LogLevel.Debug, String.Empty, ex); // if any exception just use ipp generic already set above
                }
                OPGSettings.Logger.Log(LogLevel.Error, String.Format("{0}{1}{2}", ippEx, Environment.NewLine, m_callDetails));
                Common.LogServiceOk(ippEx);
                throw ippEx;
            }
            catch (CommunicationException commEx)
            {
                // A connection failure triggers a connection test before it is reported as code
                // 301.
                Common.TestConnection();
                IPPException ippEx = new IPPException("301",
                                                      "Galbemex On Premises Gateway can't connect to Galbemex On Demand Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", commEx.ToString());
                OPGSettings.Logger.Log(LogLevel.Error, String.Format("{0}{1}{2}", ippEx, Environment.NewLine, m_callDetails));
                throw ippEx;
            }
            catch (TimeoutException )
            {
                IPPException ippEx = new IPPException("321",
                                                      "Galbemex On Premises Gateway call to Galbemex On Demand Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.");
                OPGSettings.Logger.Log(LogLevel.Error, String.Format("{0}{1}{2}", ippEx, Environment.NewLine, m_callDetails));
                throw ippEx;
            }
            catch (IPPException ippEx)
            {
                // IPPExceptions raised by validation or by a call object's retry logic are logged
                // with the call details and rethrown unchanged.
                OPGSettings.Logger.Log(LogLevel.Error, String.Format("{0}{1}{2}", ippEx, Environment.NewLine, m_callDetails));
                Common.LogServiceOk(ippEx);
                throw ippEx;
            }
            catch (Exception ex)
            {
                IPPException ippEx = new IPPException("306", "An exception occured in Galbemex On Premises Gateway, please see ExceptionDetails for more information.", ex.ToString());
                // The original exception is logged, while the caller receives it wrapped as code
                // 306.
                OPGSettings.Logger.Log(LogLevel.Error, String.Format("{0}{1}{2}", ex, Environment.NewLine, m_callDetails));
                throw ippEx;
            }
            finally
            {
                // Runs on success and on every failure, so the client is closed or aborted and the
                // reference cleared each time.
                Common.CloseOrAbortServiceChannel(m_odgClient);
                m_odgClient = null;
            }
        }

    }

    abstract class CallODGHasResponse<T, S, W> : CallODG<T, S>
    {
        public W Response;
    }

    class GenericCallODGWithReturn<T, S, W> : GenericCallODG<T,S>
    {
        /// <summary>
        /// The same object as the base class's call object, kept with its response-bearing type so
        /// Response can be read after Activate.
        /// </summary>
        readonly CallODGHasResponse<S, T, W> m_callOdg;

        public GenericCallODGWithReturn(T request, CallODGHasResponse<S, T, W> callODG)
            : base(request, callODG)
        {
            m_callOdg = callODG;
        }

        /// <summary>
        /// If Activate throws, nothing is returned; otherwise the value stored by SendCallToODG is
        /// returned.
        /// </summary>
        public W ActivateWithReturn()
        {
            Activate();
            return m_callOdg.Response;
        }
    }
}
