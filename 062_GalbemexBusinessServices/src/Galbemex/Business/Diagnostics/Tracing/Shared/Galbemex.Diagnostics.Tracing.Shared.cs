namespace Galbemex.Business.Diagnostics.Tracing.Shared
{
	/// <summary>
	/// Provides dynamically delayload static proxy methods for the TraceEventLogger class in order to avoid
	/// reference on the Galbemex.Diagnostics.Tracing assembly.
	/// </summary>
	internal class BusinessTraceWrapper
	{
		#region Member Variables

		/// <summary>
		/// Loaded once by the static constructor. It stays null when the tracing assembly cannot be
		/// loaded, and every proxy method then does nothing.
		/// </summary>
		private static readonly System.Reflection.Assembly m_instance;

		/// <summary>
		/// These are cleared after the first failed invocation, so a broken tracing assembly costs
		/// one exception and is then skipped.
		/// </summary>
		private static System.Reflection.MethodInfo m_enterWithToken;
		private static System.Reflection.MethodInfo m_leave;

		#endregion Member Variables

		/// <summary>
		/// Constructor of the BusinessTraceWrapper
		/// </summary>
		static BusinessTraceWrapper()
		{
			// Any failure here must not escape. An exception from a static constructor would make
			// every later use of this class throw TypeInitializationException.
			try
			{
				// The assembly is expected beside the calling assembly. LoadFile throws when the
				// file is missing, which lands in the catch below.
				m_instance = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(
					System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location),
					"Galbemex.Diagnostics.Tracing.dll"));

				if (m_instance != null)
				{
					// GetType returns null when the type is absent, and GetMethod on null throws.
					// That also ends in the catch, which resets every member.
					m_enterWithToken = m_instance.GetType("Galbemex.Diagnostics.Tracing.TraceEventLogger").GetMethod("EnterWithTokenNoTypes",
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.Static);

					m_leave = m_instance.GetType("Galbemex.Diagnostics.Tracing.TraceEventLogger").GetMethod("LeaveNoTypes",
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.Static);
				}
			}
			catch
			{
				// Reset everything, so a partial load never leaves only one of Enter and Leave
				// usable.
				m_instance = null;

				m_enterWithToken = null;
				m_leave = null;
			}
		}

		/// <summary>
		/// Call this method at the beginning of a block to trace it.
		/// Use the LeaveBlock method at the end of the block.
		/// </summary>
		/// <param name="productId">Product identifier</param>
		/// <param name="tagId">Tag identifier</param>
		/// <param name="logPointId">Trace identifier</param>
		/// <param name="token">Unique trace instance identifier</param>
		/// <param name="textMessage">Additional information about the trace</param>
		/// <returns>The block to pass to LeaveBlock, or null when tracing is not available.</returns>
		public static object EnterWithToken(int productId, int tagId, int logPointId, int token, string textMessage = "")
		{
			// Tracing is unavailable or has failed before. Callers get null and pass it on to
			// LeaveBlock.
			if (m_enterWithToken == null)
			{
				return null;
			}

			try
			{
				// The argument order must match the parameter order of EnterWithTokenNoTypes,
				// because Invoke binds by position.
				object[] parameters = new object[] { productId, tagId, logPointId, token, textMessage };
				return m_enterWithToken.Invoke(null, parameters);
			}
			catch
			{
				// Disable entering after the first failure. LeaveBlock stays active, so it may
				// still receive null blocks.
				m_enterWithToken = null;
				return null;
			}
		}

		/// <summary>
		/// Call this method at the end of a block to end tracing.
		/// </summary>
		/// <param name="block">Value returned from calling the EnterWithToken method.</param>
		public static void LeaveBlock(object block)
		{
			try
			{
				// A null block from a failed or skipped EnterWithToken is still passed through
				// here.
				if (m_leave != null)
				{
					object[] parameter = new object[] { block };
					m_leave.Invoke(null, parameter);
				}
			}
			catch
			{
				// After one failure, leaving is skipped for the rest of the process.
				m_leave = null;
			}
		}
	}
}
namespace Galbemex.Business.Diagnostics.Monitoring.Shared
{
	#region Using directives


	#endregion Using directives

	/// <summary>
	/// Provides dynamically delayload static proxy methods for the ClientTrace2Cloud class in order to avoid
	/// reference on the Galbemex.Business.Diagnostics.Monitoring assembly.
	/// </summary>
	public static class ClientTrace2CloudWrapper
	{
		#region Member Variables

		/// <summary>
		/// Stays null when the monitoring assembly cannot be loaded, and every member below is then
		/// null too.
		/// </summary>
		private static System.Reflection.Assembly m_instance;

		/// <summary>
		/// Each member is cleared independently after its first failed invocation, so one broken
		/// method does not disable the others.
		/// </summary>
		private static System.Reflection.MethodInfo m_traceEx;
		private static System.Reflection.MethodInfo m_enter;
		private static System.Reflection.MethodInfo m_leave;

		private static System.Reflection.PropertyInfo m_applicationInstance;
		private static System.Reflection.PropertyInfo m_customerId;

		#endregion Member Variables

		/// <summary>
		/// Constructor of the ClientTrace2CloudWrapper
		/// </summary>
		static ClientTrace2CloudWrapper()
		{
			// Exceptions must not leave the static constructor, or every use of this class would
			// fail with TypeInitializationException.
			try
			{
				m_instance = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(
					System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location),
					"Galbemex.Business.Diagnostics.Monitoring.dll"));

				if (m_instance != null)
				{
					// A missing type makes GetType return null. The following call then throws,
					// and the catch resets all members together.
					m_traceEx = m_instance.GetType("Galbemex.Business.Diagnostics.Monitoring.ClientTrace2Cloud").GetMethod("TraceExNoTypes",
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.Static);

					m_enter = m_instance.GetType("Galbemex.Business.Diagnostics.Monitoring.ClientTrace2Cloud").GetMethod("EnterBlockNoTypes",
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.Static);

					m_leave = m_instance.GetType("Galbemex.Business.Diagnostics.Monitoring.ClientTrace2Cloud").GetMethod("LeaveBlockNoTypes",
									System.Reflection.BindingFlags.NonPublic |
									System.Reflection.BindingFlags.Static);

					// GetProperty without binding flags finds only public members. A non-public
					// property leaves this null, and the fallback text is used instead.
					m_applicationInstance = m_instance.GetType("Galbemex.Business.Diagnostics.Monitoring.ClientTrace2Cloud").GetProperty("ApplicationInstance");

					m_customerId = m_instance.GetType("Galbemex.Business.Diagnostics.Monitoring.ClientTrace2Cloud").GetProperty("CustomerId");
				}  
			}
			catch
			{
				// Reset everything, so no member is left half-initialised after a partial load.
				m_instance = null;

				m_traceEx = null;
				m_enter = null;
				m_leave = null;
				m_applicationInstance = null;
				m_customerId = null;
			}
		}

		#region Properties

		private static string ApplicationInstance
		{
			get
			{
				// Each get goes through reflection; no value is cached.
				if (m_applicationInstance != null)
				{
					return (string)m_applicationInstance.GetGetMethod().Invoke(null, null);
				}
				else
				{
					// Placeholder text returned when the monitoring assembly or its property is
					// unavailable.
					return "--AppInstance-not-set--";
				}
			}
			set
			{
				if (m_applicationInstance != null)
				{
					// GetSetMethod returns null for a read-only or non-public setter, and the
					// conditional call then skips the write.
					m_applicationInstance.GetSetMethod()?.Invoke(null, new object[] { value });
				}
			}
		}

		private static string CustomerId
		{
			get
			{
				if (m_customerId != null)
				{
					// This cast assumes the property is a string; any other type throws
					// InvalidCastException.
					return (string)m_customerId.GetGetMethod().Invoke(null, null);
				}
				else
				{
					// Placeholder text returned when the monitoring assembly or its property is
					// unavailable.
					return "--CustomerId-not-set--";
				}
			}
			set
			{
				if (m_customerId != null)
				{
					// Skipped when the property has no public setter.
					m_customerId.GetSetMethod()?.Invoke(null, new object[] { value });
				}
			}
		}

		#endregion Properties

		/// <summary>
		/// Sends a trace if the trace has the predefined verbosity level and is enabled
		/// </summary>
		/// <param name="verbosityLevel">Trace level indicating importance of the trace in relation to other traces</param>
		/// <param name="tag">Tags indicating either a set of classified traces or the trace from one specific feature
		/// enabling the filtering of related traces on arbitrary dimensions</param>
		/// <param name="logPointId">Trace identifier (positive integer or 0 if not assigned)</param>
		/// <param name="token">Unique trace instance identifier in case of trace concurrency(positive integer or 0 if not assigned)
		/// This is to ensure that the paired Enter and Leave has same token especially when tracing multi-threaded code. 
		/// </param>
		/// <param name="textMessage">Additional information about the trace</param>
		public static void TraceEx(int verbosityLevel = 4, int tag = 0,
			int logPointId = 0, int token = 0, string textMessage = "")
		{
			try
			{
				// This is a no-op when monitoring is unavailable. Callers never see an exception
				// from here.
				if (m_traceEx != null)
				{
					// The argument order must match the parameter order of TraceExNoTypes, because
					// Invoke binds by position.
					object[] parameter = new object[] { verbosityLevel, tag, logPointId, token, textMessage };
					m_traceEx.Invoke(null, parameter);
				}
			}
			catch
			{
				// After one failure, all later traces are dropped silently.
				m_traceEx = null;
			}
		}

		/// <summary>
		/// Call this method at the beginning of a block to trace how 
		/// long the block takes to execute as well as overall processor and memory load.
		/// Use the LeaveBlock method at the end of the block. Both calls must be made
		/// within the same thread.
		/// </summary>
		/// <param name="block">Value to be used with calling the LeaveBlock method to close the
		/// traced block.</param>
		public static void EnterBlock(object block)
		{
			try
			{
				if (m_enter != null)
				{
					// The same block object must be passed to LeaveBlock to close this block.
					object[] parameters = new object[] { block };
					m_enter.Invoke(null, parameters);
				}
			}
			catch
			{
				// After one failure, entering blocks is skipped from then on, even though
				// LeaveBlock may still be called.
				m_enter = null;
			}
		}

		/// <summary>
		/// Call this method at the end of a block to end tracing.
		/// EnterBlock was called at the beginning of the block. Both calls must be done
		/// within the same thread.  
		/// </summary>
		/// <param name="block">Value passed to the EnterBlock method.</param>
		public static void LeaveBlock(object block)
		{
			try
			{
				if (m_leave != null)
				{
					object[] parameter = new object[] { block };
					m_leave.Invoke(null, parameter);
				}
			}
			catch
			{
				// After one failure, leaving blocks is skipped from then on.
				m_leave = null;
			}
		}
	}
}
