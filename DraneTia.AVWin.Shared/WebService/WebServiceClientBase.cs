using System;
using System.Runtime.InteropServices;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService.Core;

namespace DraneTia.AVWin.Shared.WebService
{
    /// <summary>
    /// Base of each plug-in's service client, the object a COM client calls. The client sets
    /// Settings (built by the plug-in's SettingsBuilder); the plug-in turns them into its service
    /// factory (Factory) and the factory into the service, whose methods Invoke calls by name.
    /// A failure fills the ErrorData: first with the exception's own text, then HandleError may map it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public abstract class WebServiceClientBase
    {
        private object _settings;
        private object _factory;
        private object _service;
        private TypeFactory _typeFactory;

        /// <summary>
        /// The settings of the service; setting them drops the factory and service made from the old ones.
        /// </summary>
        public object Settings
        {
            get { return _settings; }
            set
            {
                _settings = value;
                _factory = null;
                _service = null;
            }
        }

        /// <summary>
        /// The service factory, created from Settings on first use.
        /// </summary>
        public object Factory
        {
            get { return _factory ?? (_factory = CreateServiceFactory(Settings)); }
        }

        /// <summary>
        /// The service, created by the Factory on first use.
        /// </summary>
        public object Service
        {
            get { return _service ?? (_service = CreateService(Factory)); }
        }

        /// <summary>
        /// The factory for the values the client passes to the service, with the plug-in's own types registered.
        /// </summary>
        public TypeFactory TypeFactory
        {
            get
            {
                if (_typeFactory == null)
                {
                    var typeFactory = new TypeFactory();
                    RegisterTypes(typeFactory);
                    _typeFactory = typeFactory;
                }

                return _typeFactory;
            }
        }

        public abstract object CreateServiceFactory(object settings);

        public abstract object CreateService(object factory);

        /// <summary>
        /// Called with every exception a call ends in, after errorData holds its message; a plug-in
        /// maps the failures of its service to its own numbers, or throws an exception that is then
        /// reported instead.
        /// </summary>
        public virtual void HandleError(ErrorData errorData, Exception ex)
        {
        }

        public virtual void RegisterTypes(TypeFactory typeFactory)
        {
        }

        /// <summary>
        /// Calls the service method of that name with these arguments (text is parsed to the
        /// parameter's type, a ResultData gives its source). Returns the result wrapped for the
        /// client (see ResultData.Wrap), or null with errorData filled when the call fails.
        /// </summary>
        public ResultData Invoke(string methodName, object[] arguments, ErrorData errorData)
        {
            if (errorData == null) throw new ArgumentNullException(nameof(errorData));

            errorData.ErrorNumber = 0;
            errorData.Message = null;
            errorData.Details = null;
            try
            {
                object result = ServiceMethodInvoker.Invoke(Service, methodName, arguments);
                return ResultData.Wrap(result, TypeFactory);
            }
            catch (Exception ex)
            {
                ReportError(errorData, ServiceMethodInvoker.Unwrap(ex));
                return null;
            }
        }

        private void ReportError(ErrorData errorData, Exception ex)
        {
            errorData.ErrorNumber = ErrorData.UnhandledError;
            errorData.Message = ex.Message;
            errorData.Details = ex.ToString();
            try
            {
                HandleError(errorData, ex);
            }
            catch (Exception replacement)
            {
                errorData.ErrorNumber = ErrorData.UnhandledError;
                errorData.Message = replacement.Message;
                errorData.Details = replacement.ToString();
            }
        }
    }
}
