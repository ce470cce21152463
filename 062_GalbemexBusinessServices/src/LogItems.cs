/*
 * Models server log entries and their byte form. A LogItem records its creation time, or a tick
 * count given when it is decoded. ToBytes writes the type code, then the timestamp ticks, then the
 * subclass fields through a LogItemCompression. DecompressLogItemBytes reads those two leading
 * values and uses the type code to choose the subclass constructor that reads the rest.
 * IsServerEventSucceeded returns true for the listed server events, the item's Succeeded flag for
 * stopped and pool-decreased events, and false for anything else, including message items.
 */
namespace Galbemex.BusinessServices
{
  using System;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using Galbemex.BusinessServices.Generic;
  using Galbemex.BusinessModel.Meta;

  public abstract class LogItem
  {
    public abstract LogItemType LogItemType { get; }

    public DateTime Timestamp { get; private set; }

    internal LogItem()
    {
      // DateTime.Now is local time. Only Ticks is stored, so a decoded Timestamp has
      // DateTimeKind.Unspecified.
      this.Timestamp = DateTime.Now;
    }

    internal LogItem(long timeStamp)
    {
      this.Timestamp = new DateTime(timeStamp);
    }

    public virtual string ToString()
    {
      // The formatted time with milliseconds is followed directly by the numeric type code, with
      // nothing between them.
      return string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.Timestamp.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture), (int)this.LogItemType);
    }

    internal byte[] ToBytes()
    {
      LogItemCompression compression = new LogItemCompression();
      // The type code and ticks go first because DecompressLogItemBytes reads exactly these two
      // values before it chooses the subclass that reads the rest.
      compression.AddInt32((int)this.LogItemType);
      compression.AddInt64(this.Timestamp.Ticks);
      this.Compress(compression);
      return compression.ToBytes();
    }

    internal abstract void Compress(LogItemCompression compression);

    public static LogItem DecompressLogItemBytes(byte[] logItemBytes)
    {
      LogItemDecompression decompression = new LogItemDecompression(logItemBytes);
      // The int is cast straight to the enum, and the switch below decides what to do with it.
      LogItemType logItemType = (LogItemType)decompression.GetInt32();
      long timeStamp = decompression.GetInt64();
      switch (logItemType)
      {
        case LogItemType.BusinessServerStarting:
          return new BusinessServerStartingLogItem(timeStamp, decompression);
        case LogItemType.BusinessServerStarted:
          return new BusinessServerStartedLogItem(timeStamp, decompression);
        case LogItemType.BusinessServerStopping:
          return new BusinessServerStoppingLogItem(timeStamp, decompression);
        case LogItemType.BusinessServerStopped:
          return new BusinessServerStoppedLogItem(timeStamp, decompression);
        case LogItemType.PoolIncreased:
          return new PoolIncreasedLogItem(timeStamp, decompression);
        case LogItemType.BusinessInstanceInitialized:
          return new BusinessInstanceInitializedLogItem(timeStamp, decompression);
        case LogItemType.PoolDecreased:
          return new PoolDecreasedLogItem(timeStamp, decompression);
        case LogItemType.BusinessInstanceAcquired:
          return new BusinessInstanceAcquiredLogItem(timeStamp, decompression);
        case LogItemType.BusinessInstanceReleased:
          return new BusinessInstanceReleasedLogItem(timeStamp, decompression);
        case LogItemType.RequestReceived:
          return new RequestReceivedLogItem(timeStamp, decompression);
        case LogItemType.RequestDequeued:
          return new RequestDequeuedLogItem(timeStamp, decompression);
        case LogItemType.ResponseReturned:
          return new ResponseReturnedLogItem(timeStamp, decompression);
        case LogItemType.Message:
          return new MessageLogItem(timeStamp, decompression);
        default:
          // A type code with no case here gives null, so callers must check the result.
          return null;
      }
    }

    public static bool IsServerEventSucceeded(LogItem logItem)
    {
      // logItem must not be null; the switch reads its LogItemType right away.
      switch (logItem.LogItemType)
      {
        case LogItemType.BusinessServerStarting:
          return true;
        case LogItemType.BusinessServerStarted:
          return true;
        case LogItemType.BusinessServerStopping:
          return true;
        case LogItemType.BusinessServerStopped:
          // The cast relies on BusinessServerStopped being reported only by
          // BusinessServerStoppedLogItem; any other type reporting it would throw
          // InvalidCastException.
          return ((BusinessServerStoppedLogItem)logItem).Succeeded;
        case LogItemType.PoolIncreased:
          return true;
        case LogItemType.BusinessInstanceInitialized:
          return true;
        case LogItemType.PoolDecreased:
          // The same pattern applies here: PoolDecreased is expected only from
          // PoolDecreasedLogItem, whose Succeeded flag gives the result.
          return ((PoolDecreasedLogItem)logItem).Succeeded;
        case LogItemType.BusinessInstanceAcquired:
          return true;
        case LogItemType.BusinessInstanceReleased:
          return true;
        case LogItemType.RequestReceived:
          return true;
        case LogItemType.RequestDequeued:
          return true;
        case LogItemType.ResponseReturned:
          return true;
        default:
          return false;
      }
    }
  }

  /// <summary>
  /// Adds no behavior to Compression; it gives the log encoding its own type for the abstract
  /// Compress signature.
  /// </summary>
  class LogItemCompression : Compression
  {
    public LogItemCompression() :
      base()
    {
    }
  }

  /// <summary>
  /// Adds no behavior to Decompression; it is the reader type that the decoding constructors of the
  /// log item subclasses take.
  /// </summary>
  class LogItemDecompression : Decompression
  {
    public LogItemDecompression(byte[] bytes) :
      base(bytes)
    {
    }
  }

  /// <summary>
  /// A log entry that holds a list of messages. IsServerEventSucceeded has no case for it and
  /// returns false.
  /// </summary>
  public class MessageLogItem : LogItem
  {
    public override LogItemType LogItemType { get { return LogItemType.Message; } }
    public ReadOnlyCollection<Generic.Message> Messages { get; private set; }

    internal MessageLogItem(System.Collections.Generic.IList<Generic.Message> messages)
      : base()
    {
      // ReadOnlyCollection wraps the given list without copying it, so later changes to that list
      // show through, and a null list makes the constructor throw.
      this.Messages = new ReadOnlyCollection<Generic.Message>(messages);
    }

    internal MessageLogItem(long timeStamp, LogItemDecompression decompression)
      : base(timeStamp)
    {
      this.Messages = new ReadOnlyCollection<Generic.Message>(Generic.Message.DecompressMessages(decompression));
    }

    internal override void Compress(LogItemCompression compression)
    {
      // Writes only the messages; ToBytes has already written the type code and the timestamp.
      Generic.Message.CompressMessages(compression, this.Messages);
    }
  }
}
