namespace Galbemex.BusinessServices
{
	#region Using directive

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using Galbemex.BusinessServices.Generic;
	using static Galbemex.BusinessServices.Generic.Response;

	#endregion Using directive

	/// <summary>
	/// Indicates that the BusinessServer is about to be started. This is the first log item which will be logged
	/// when startup initialization has finished.
	/// </summary>
	public class BusinessServerStartingLogItem : LogItem
	{
		#region Constructors

		/// <summary>
		/// Used on the server to create an item; the decompression constructor below reads it back.
		/// </summary>
		internal BusinessServerStartingLogItem(RunMode runMode, string catalogDatabaseProviderName,
			string catalogDatabaseConnectionString, int initialPoolSize, int maxPoolSize)
		{
			this.RunMode = runMode;
			this.CatalogDatabaseProviderName = catalogDatabaseProviderName;
			this.CatalogDatabaseConnectionString = catalogDatabaseConnectionString;
			this.InitialPoolSize = initialPoolSize;
			this.MaxPoolSize = maxPoolSize;
		}

		/// <summary>
		/// The fields must be read in exactly the order Compress writes them: RunMode, provider
		/// name, connection string, initial pool size, max pool size. Any mismatch shifts every
		/// following value.
		/// </summary>
		internal BusinessServerStartingLogItem(long timeStamp, LogItemDecompression decompression) : base(timeStamp)
		{
			// The enum travels as its int value, so renumbering RunMode changes how stored or
			// received items are read.
			this.RunMode = (RunMode)decompression.GetInt32();
			this.CatalogDatabaseProviderName = decompression.GetString();
			this.CatalogDatabaseConnectionString = decompression.GetString();
			this.InitialPoolSize = decompression.GetInt32();
			this.MaxPoolSize = decompression.GetInt32();
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get
			{
				return BusinessServices.LogItemType.BusinessServerStarting;
			}
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The BusinessServer run mode.
		/// </summary>
		public RunMode RunMode { get; private set; }

		/// <summary>
		/// The provider name for accessing the catalog database.
		/// </summary>
		public string CatalogDatabaseProviderName { get; private set; }

		/// <summary>
		/// The connection string that was used for accessing the catalog database. This has been
		/// cleaned from credentials and known database names.
		/// </summary>
		public string CatalogDatabaseConnectionString { get; private set; }

		/// <summary>
		/// The initial number of processes in the pool of business processes.
		/// </summary>
		public int InitialPoolSize { get; private set; }

		/// <summary>
		/// The maximum number of processes in the pool of business processes.
		/// </summary>
		public int MaxPoolSize { get; private set; }

		#endregion Public interface

		#region Internal interface

		/// <summary>
		/// The write order here is the wire format and must stay in step with the decompression
		/// constructor.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32((int)this.RunMode);
			compression.AddString(this.CatalogDatabaseProviderName);
			compression.AddString(this.CatalogDatabaseConnectionString);
			compression.AddInt32(this.InitialPoolSize);
			compression.AddInt32(this.MaxPoolSize);
		}

		#endregion Internal interface
	}

	/// <summary>
	/// Indicates that the BusinessServer has initialized and is ready to take requests.
	/// </summary>
	public class BusinessServerStartedLogItem : LogItem
	{
		#region Constructors

		internal BusinessServerStartedLogItem(RunMode runMode, string pluginsPath, int servicesStarted)
		{
			this.RunMode = runMode;
			this.PluginsPath = pluginsPath;
			this.ServicesStarted = servicesStarted;
		}

		/// <summary>
		/// Reads RunMode, PluginsPath and ServicesStarted, in the same order as Compress.
		/// </summary>
		internal BusinessServerStartedLogItem(long timeStamp, LogItemDecompression decompression) : base(timeStamp)
		{
			this.RunMode = (RunMode)decompression.GetInt32();
			this.PluginsPath = decompression.GetString();
			this.ServicesStarted = decompression.GetInt32();
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessServerStarted; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The BusinessServer run mode.
		/// </summary>
		public RunMode RunMode { get; private set; }

		/// <summary>
		/// Full path to the plugins folder.
		/// </summary>
		public string PluginsPath { get; private set; }

		/// <summary>
		/// The number of services that were started during the startup.
		/// </summary>
		public int ServicesStarted { get; private set; }

		#endregion Public interface

		/// <summary>
		/// Must mirror the decompression constructor field for field.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32((int)this.RunMode);
			compression.AddString(this.PluginsPath);
			compression.AddInt32(this.ServicesStarted);
		}
	}

	/// <summary>
	/// Indicates that the BusinessServer is being stopped. This is the first log item which will be logged when a
	/// normal shutdown has been initiated.
	/// </summary>
	public class BusinessServerStoppingLogItem : LogItem
	{
		#region Constructors

		internal BusinessServerStoppingLogItem(RunMode runMode)
		{
			this.RunMode = runMode;
		}

		/// <summary>
		/// Reads only RunMode, matching Compress.
		/// </summary>
		internal BusinessServerStoppingLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.RunMode = (RunMode)decompression.GetInt32();
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessServerStopping; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The BusinessServer run mode.
		/// </summary>
		public RunMode RunMode { get; private set; }

		#endregion Public interface

		#region Internal interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32((int)this.RunMode);
		}

		#endregion Internal interface
	}

	/// <summary>
	/// Indicates that the normal shut down of the BusinessServer has finished. This is the last log item which will
	/// be logged when a normal shutdown has been initiated.
	/// </summary>
	public class BusinessServerStoppedLogItem : LogItem
	{
		#region Constructors

		/// <summary>
		/// Used for a shutdown without details. The status fields default to Ok and the message
		/// list is empty, so Compress always has a non-null list to write.
		/// </summary>
		internal BusinessServerStoppedLogItem(RunMode runMode, bool succeeded)
		{
			this.RunMode = runMode;
			this.Succeeded = succeeded;
			this.ResponseStatus = StatusCode.Ok;
			this.SystemAccess = SystemAccess.Ok;
			this.Messages = new ReadOnlyCollection<Message>(new List<Message>(0));
		}

		internal BusinessServerStoppedLogItem(RunMode runMode, bool succeeded, StatusCode responseStatus,
			SystemAccess systemAccess, IList<Message> messages)
		{
			this.RunMode = runMode;
			this.Succeeded = succeeded;
			this.ResponseStatus = responseStatus;
			this.SystemAccess = systemAccess;
			// This wraps the caller's list instead of copying it, so later changes to that list
			// show through.
			this.Messages = new ReadOnlyCollection<Message>(messages);
		}

		/// <summary>
		/// The order is RunMode, Succeeded, ResponseStatus, SystemAccess, then the message block,
		/// which is read last by Message.DecompressMessages.
		/// </summary>
		internal BusinessServerStoppedLogItem(long timeStamp, LogItemDecompression decompression) : base(timeStamp)
		{
			this.RunMode = (RunMode)decompression.GetInt32();
			this.Succeeded = decompression.GetBoolean();
			this.ResponseStatus = (StatusCode)decompression.GetInt32();
			this.SystemAccess = (SystemAccess)decompression.GetInt32();
			this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessServerStopped; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The BusinessServer run mode.
		/// </summary>
		public RunMode RunMode { get; private set; }

		/// <summary>
		/// Was the shutting down of the business server successful, (i.e. all components shut down without failing)?
		/// </summary>
		public bool Succeeded { get; private set; }

		/// <summary>
		/// Code indicating if the system was able to process the request at all.
		/// </summary>
		public StatusCode ResponseStatus { get; private set; }

		/// <summary>
		/// This information is used to determine if a client should retry his request against a different
		/// business server in the case where the called business server dies.
		/// </summary>
		public SystemAccess SystemAccess { get; private set; }

		/// <summary>
		/// Messages returned by the services.
		/// </summary>
		public ReadOnlyCollection<Message> Messages { get; private set; }

		#endregion Public interface

		/// <summary>
		/// The message block is written last, matching the read order in the decompression
		/// constructor.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32((int)this.RunMode);
			compression.AddBoolean(this.Succeeded);
			compression.AddInt32((int)this.ResponseStatus);
			compression.AddInt32((int)this.SystemAccess);
			Message.CompressMessages(compression, this.Messages);
		}
	}

	/// <summary>
	/// Indicates that a businessprocess has been added to the pool.
	/// </summary>
	public class PoolIncreasedLogItem : LogItem
	{
		#region Constructors

		internal PoolIncreasedLogItem(int businessInstanceNo, bool dynamicallyAdded, int poolSize, int maxPoolSize)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.DynamicallyAdded = dynamicallyAdded;
			this.PoolSize = poolSize;
			this.MaxPoolSize = maxPoolSize;
		}

		/// <summary>
		/// Reads BusinessInstanceNo, DynamicallyAdded, PoolSize and MaxPoolSize, matching Compress.
		/// </summary>
		internal PoolIncreasedLogItem(long timeStamp, LogItemDecompression decompression) : base(timeStamp)
		{
			this.BusinessInstanceNo = decompression.GetInt32();
			this.DynamicallyAdded = decompression.GetBoolean();
			this.PoolSize = decompression.GetInt32();
			this.MaxPoolSize = decompression.GetInt32();
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.PoolIncreased; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the businessInstance that was added.
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// True if the businessProcess was dynamically added to the pool due to a "panic state".
		/// </summary>
		public bool DynamicallyAdded { get; private set; }

		/// <summary>
		/// The number of business processes in the pool after the businessInstance was added.
		/// </summary>
		public int PoolSize { get; private set; }

		/// <summary>
		/// The absolute maximum number of business instances that can be added to the pool.
		/// </summary>
		public int MaxPoolSize { get; private set; }

		#endregion Public interface

		/// <summary>
		/// Must mirror the decompression constructor field for field.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddBoolean(this.DynamicallyAdded);
			compression.AddInt32(this.PoolSize);
			compression.AddInt32(this.MaxPoolSize);
		}
	}

	/// <summary>
	/// Indicates that a businessprocess has been initialized in the pool.
	/// </summary>
	public class BusinessInstanceInitializedLogItem : LogItem
	{
		#region Constructors

		internal BusinessInstanceInitializedLogItem(int businessInstanceNo, string pluginsPath, int componentsActivated,
			TimeSpan timeSinceAddedToPool)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.PluginsPath = pluginsPath;
			this.ComponentsActivated = componentsActivated;
			// Stored as seconds in a double. Compress turns it back into ticks, so 2.5 seconds
			// travel as 25,000,000 ticks.
			this.TimeSinceAddedToPool = timeSinceAddedToPool.TotalSeconds;
		}

		internal BusinessInstanceInitializedLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.BusinessInstanceNo = decompression.GetInt32();
			this.PluginsPath = decompression.GetString();
			this.ComponentsActivated = decompression.GetInt32();
			// Ticks are read back and converted to seconds. For example, 25,000,000 ticks become
			// 2.5.
			this.TimeSinceAddedToPool = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessInstanceInitialized; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the businessprocess.
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// Full path to the plugins folder.
		/// </summary>
		public string PluginsPath { get; private set; }

		/// <summary>
		/// The number of business components that have been activated during the initialization.
		/// </summary>
		public int ComponentsActivated { get; private set; }

		/// <summary>
		/// The time in seconds since the businessInstance was added to the pool.
		/// </summary>
		public double TimeSinceAddedToPool { get; private set; }

		#endregion Public interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddString(this.PluginsPath);
			compression.AddInt32(this.ComponentsActivated);
			// TimeSpan.FromSeconds rounds to whole milliseconds, so precision finer than 1 ms is
			// lost on the round trip.
			compression.AddInt64(TimeSpan.FromSeconds(this.TimeSinceAddedToPool).Ticks);
		}
	}

	/// <summary>
	/// Indicates that a businessprocess has been removed from the pool.
	/// </summary>
	public class PoolDecreasedLogItem : LogItem
	{
		#region Constructors

		/// <summary>
		/// Used when no shutdown details exist. The status fields default to Ok and the message
		/// list is empty, so Compress never meets a null list.
		/// </summary>
		internal PoolDecreasedLogItem(int businessInstanceNo, int poolSize, int maxPoolSize, bool succeeded)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.PoolSize = poolSize;
			this.MaxPoolSize = maxPoolSize;
			this.Succeeded = succeeded;
			this.ResponseStatus = StatusCode.Ok;
			this.SystemAccess = SystemAccess.Ok;
			this.Messages = new ReadOnlyCollection<Message>(new List<Message>(0));
		}

		internal PoolDecreasedLogItem(int businessInstanceNo, int poolSize, int maxPoolSize, bool succeeded,
			StatusCode responseStatus, SystemAccess systemAccess, IList<Message> messages)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.PoolSize = poolSize;
			this.MaxPoolSize = maxPoolSize;
			this.Succeeded = succeeded;
			this.ResponseStatus = responseStatus;
			this.SystemAccess = systemAccess;
			// Wraps the caller's list without copying it.
			this.Messages = new ReadOnlyCollection<Message>(messages);
		}

		/// <summary>
		/// This order differs from BusinessServerStoppedLogItem: the three ints come before
		/// Succeeded. It must follow Compress, not the other item types.
		/// </summary>
		internal PoolDecreasedLogItem(long timeStamp, LogItemDecompression decompression) : base(timeStamp)
		{
			this.BusinessInstanceNo = decompression.GetInt32();
			this.PoolSize = decompression.GetInt32();
			this.MaxPoolSize = decompression.GetInt32();
			this.Succeeded = decompression.GetBoolean();
			this.ResponseStatus = (StatusCode)decompression.GetInt32();
			this.SystemAccess = (SystemAccess)decompression.GetInt32();
			this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.PoolDecreased; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the businessInstance that was removed.
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// The number of businessInstances in the pool after the businessInstance was removed.
		/// </summary>
		public int PoolSize { get; private set; }

		/// <summary>
		/// The absolute maximum number of business instances that can be added to the pool.
		/// </summary>
		public int MaxPoolSize { get; private set; }

		/// <summary>
		/// Was the decrease of the pool successful? This means that the businessinstance shut down without errors. If
		/// this is true then Message will contain the returned technical error. Technical errors are always logged with
		/// error severity.
		/// </summary>
		public bool Succeeded { get; private set; }

		/// <summary>
		/// Code indicating if the system was able to process the request at all.
		/// </summary>
		public StatusCode ResponseStatus { get; private set; }

		/// <summary>
		/// This information is used to determine if a client should retry his request against a different
		/// business server in the case where the called business server dies.
		/// </summary>
		public SystemAccess SystemAccess { get; private set; }

		/// <summary>
		/// Messages returned by the services.
		/// </summary>
		public ReadOnlyCollection<Message> Messages { get; private set; }

		#endregion Public interface

		/// <summary>
		/// Must mirror the decompression constructor field for field, with the message block last.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddInt32(this.PoolSize);
			compression.AddInt32(this.MaxPoolSize);
			compression.AddBoolean(this.Succeeded);
			compression.AddInt32((int)this.ResponseStatus);
			compression.AddInt32((int)this.SystemAccess);
			Message.CompressMessages(compression, this.Messages);
		}
	}

	/// <summary>
	/// Indicates that a pool member has recieved a request from the queue and marked itself as busy.
	/// </summary>
	public class BusinessInstanceAcquiredLogItem : LogItem
	{
		#region Constructors

		internal BusinessInstanceAcquiredLogItem(int businessInstanceNo, int requestNo, TimeSpan timeSinceDequeued)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.RequestNo = requestNo;
			// Kept in seconds. For example, 0.25 seconds travel as 2,500,000 ticks.
			this.TimeSinceDequeued = timeSinceDequeued.TotalSeconds;
		}

		internal BusinessInstanceAcquiredLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.BusinessInstanceNo = decompression.GetInt32();
			this.RequestNo = decompression.GetInt32();
			// Converts the ticks written by Compress back into seconds.
			this.TimeSinceDequeued = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessInstanceAcquired; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the businessInstance.
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// The logical no of the request this business processes was dispatched to handle.
		/// </summary>
		public int RequestNo { get; private set; }

		/// <summary>
		/// Time in seconds since the request was dequeued.
		/// </summary>
		public double TimeSinceDequeued { get; private set; }

		#endregion Public interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddInt32(this.RequestNo);
			// Sub-millisecond precision is lost, because TimeSpan.FromSeconds rounds to
			// milliseconds.
			compression.AddInt64(TimeSpan.FromSeconds(this.TimeSinceDequeued).Ticks);
		}
	}

	/// <summary>
	/// Indicates that BusinessServer has released a businessprocess after successfully processing a request for it.
	/// </summary>
	public class BusinessInstanceReleasedLogItem : LogItem
	{
		#region Constructors

		internal BusinessInstanceReleasedLogItem(int businessInstanceNo, int requestNo, TimeSpan timeSinceAcquired)
		{
			this.BusinessInstanceNo = businessInstanceNo;
			this.RequestNo = requestNo;
			this.TimeSinceAcquired = timeSinceAcquired.TotalSeconds;
		}

		internal BusinessInstanceReleasedLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.BusinessInstanceNo = decompression.GetInt32();
			this.RequestNo = decompression.GetInt32();
			// Converts the ticks written by Compress back into seconds.
			this.TimeSinceAcquired = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.BusinessInstanceReleased; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the businessprocess.
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// The logical no of the request dispatched for this businessprocess.
		/// </summary>
		public int RequestNo { get; private set; }

		/// <summary>
		/// Time in seconds since the businessInstance was acquired.
		/// </summary>
		public double TimeSinceAcquired { get; private set; }

		#endregion Public interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddInt32(this.RequestNo);
			// Sub-millisecond precision is lost, because TimeSpan.FromSeconds rounds to
			// milliseconds.
			compression.AddInt64(TimeSpan.FromSeconds(this.TimeSinceAcquired).Ticks);
		}
	}

	/// <summary>
	/// Indicates that the BusinessServer has recieved a request from a client.
	/// </summary>
	public class RequestReceivedLogItem : LogItem
	{
		#region Constructors

		internal RequestReceivedLogItem(int requestNo, Priority priority)
		{
			this.RequestNo = requestNo;
			this.Priority = priority;
		}

		internal RequestReceivedLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.RequestNo = decompression.GetInt32();
			// Priority travels as its int value, so renumbering the enum changes how items are
			// read.
			this.Priority = (Priority)decompression.GetInt32();
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.RequestReceived; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the request.
		/// </summary>
		public int RequestNo { get; private set; }

		/// <summary>
		/// Request priority.
		/// </summary>
		public Priority Priority { get; private set; }

		#endregion Public interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.RequestNo);
			compression.AddInt32((int)this.Priority);
		}
	}

	/// <summary>
	/// Indicates that BusinessServer has dequeued the request from the queue.
	/// </summary>
	public class RequestDequeuedLogItem : LogItem
	{
		#region Constructors

		internal RequestDequeuedLogItem(int requestNo, TimeSpan timeSinceReceived)
		{
			this.RequestNo = requestNo;
			this.TimeSinceReceived = timeSinceReceived.TotalSeconds;
		}

		internal RequestDequeuedLogItem(long timeStamp, LogItemDecompression decompression)
			: base(timeStamp)
		{
			this.RequestNo = decompression.GetInt32();
			// Converts the ticks written by Compress back into seconds.
			this.TimeSinceReceived = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.RequestDequeued; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the request.
		/// </summary>
		public int RequestNo { get; private set; }

		/// <summary>
		/// Time in seconds since the request was received.
		/// </summary>
		public double TimeSinceReceived { get; private set; }

		#endregion Public interface

		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.RequestNo);
			// Sub-millisecond precision is lost, because TimeSpan.FromSeconds rounds to
			// milliseconds.
			compression.AddInt64(TimeSpan.FromSeconds(this.TimeSinceReceived).Ticks);
		}
	}

	/// <summary>
	/// Indicates that BusinessServer has finished processing of the request, and released the businessprocess
	/// and has sent the response back to the client.
	/// If the request and response have not been decompressed, the request and response properties will be NULL.
	/// </summary>
	public class ResponseReturnedLogItem : LogItem
	{
		#region Constructors

		/// <summary>
		/// Uses empty arrays rather than null for the request and response, so Compress always has
		/// an array to write.
		/// </summary>
		internal ResponseReturnedLogItem(int requestNo, int businessInstanceNo, TimeSpan timeSinceReleased,
			TimeSpan totalTimeSinceReceived, DateTime modelObjectTimeStamp, bool allSucceeded)
			: this(requestNo, businessInstanceNo, timeSinceReleased, totalTimeSinceReceived, modelObjectTimeStamp,
				new byte[0], new byte[0], allSucceeded)
		{ }

		internal ResponseReturnedLogItem(int requestNo, int businessInstanceNo, TimeSpan timeSinceReleased,
			TimeSpan totalTimeSinceReceived, DateTime modelObjectTimeStamp, byte[] request, byte[] response,
			bool allSucceeded)
		{
			this.RequestNo = requestNo;
			this.BusinessInstanceNo = businessInstanceNo;
			this.TimeSinceReleased = timeSinceReleased.TotalSeconds;
			this.TotalTimeSinceReceived = totalTimeSinceReceived.TotalSeconds;
			this.ModelObjectTimestamp = modelObjectTimeStamp;
			this.Request = request;
			this.Response = response;
			this.AllSucceeded = allSucceeded;
		}

		/// <summary>
		/// The default path reads the full layout, including the request and response bytes and
		/// AllSucceeded.
		/// </summary>
		internal ResponseReturnedLogItem(long timeStamp, LogItemDecompression decompression)
			: this(timeStamp, decompression, true)
		{ }

		/// <summary>
		/// When decompressRequestResponse is false, reading stops after the timestamp. Request and
		/// Response stay null and AllSucceeded is reported as true, whatever follows in the data.
		/// </summary>
		internal ResponseReturnedLogItem(long timeStamp, LogItemDecompression decompression, bool decompressRequestResponse)
			: base(timeStamp)
		{
			this.RequestNo = decompression.GetInt32();
			this.BusinessInstanceNo = decompression.GetInt32();
			this.TimeSinceReleased = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
			this.TotalTimeSinceReceived = TimeSpan.FromTicks(decompression.GetInt64()).TotalSeconds;
			// The timestamp is rebuilt from raw ticks, so its DateTimeKind is always Unspecified
			// after decoding.
			this.ModelObjectTimestamp = new DateTime(decompression.GetInt64());
			if (decompressRequestResponse)
			{
				this.Request = decompression.GetLengthAndBytes();
				this.Response = decompression.GetLengthAndBytes();
			}
			this.AllSucceeded = decompressRequestResponse ? decompression.GetBoolean() : true;
		}

		#endregion Constructors

		#region Overridden base members

		public override LogItemType LogItemType
		{
			get { return BusinessServices.LogItemType.ResponseReturned; }
		}

		#endregion Overridden base members

		#region Public interface

		/// <summary>
		/// The logical no of the request.
		/// </summary>
		public int RequestNo { get; private set; }

		/// <summary>
		/// The number of the business instance
		/// </summary>
		public int BusinessInstanceNo { get; private set; }

		/// <summary>
		/// Time in seconds since businessInstance was released.
		/// </summary>
		public double TimeSinceReleased { get; private set; }

		/// <summary>
		/// Time in seconds since request was received.
		/// </summary>
		public double TotalTimeSinceReceived { get; private set; }

		/// <summary>
		/// The timestamp of the Model object.
		/// </summary>
		public DateTime ModelObjectTimestamp { get; private set; }

		/// <summary>
		/// The serialized request object. Use private method BusinessServer&lt;TModel&gt;.Serializer.Deserialize with the
		/// correct model mapping for deserialization.
		/// </summary>
		public byte[] Request { get; private set; }

		/// <summary>
		/// The serialized response object. Use private method BusinessServer&lt;TModel&gt;.Serializer.Deserialize with the
		/// correct model mapping for deserialization.
		/// </summary>
		public byte[] Response { get; private set; }

		/// <summary>
		/// All services executed succesfully
		/// </summary>
		public bool AllSucceeded { get; private set; }

		#endregion Public interface

		/// <summary>
		/// Always writes the full layout. The partial read in the decompression constructor covers
		/// only the leading fields.
		/// </summary>
		internal override void Compress(LogItemCompression compression)
		{
			compression.AddInt32(this.RequestNo);
			compression.AddInt32(this.BusinessInstanceNo);
			compression.AddInt64(TimeSpan.FromSeconds(this.TimeSinceReleased).Ticks);
			compression.AddInt64(TimeSpan.FromSeconds(this.TotalTimeSinceReceived).Ticks);
			// Only the ticks are written; the DateTimeKind of the timestamp is not kept.
			compression.AddInt64(this.ModelObjectTimestamp.Ticks);
			compression.AddLengthAndBytes(this.Request);
			compression.AddLengthAndBytes(this.Response);
			compression.AddBoolean(this.AllSucceeded);
		}
	}
}
