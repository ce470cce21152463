/*
 * Converts an XSD-generated UpdateFrequency into a serializable snapshot of a component's download
 * schedule and exposes it through IComponentDownloadSettings. The constructor chooses the mode,
 * interval and run times for each mode, and the getters then read those fields without further
 * checks. GetNextRun and GetLastRun always hand out the stored time, but their return value
 * reports whether the mode acts on its own. The static helpers translate the mode and interval
 * enums between the XSD and Lib types in both directions, mapping anything unlisted to unknown.
 */
#region

using System;
using System.Runtime.Serialization;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Access.XSD;

#endregion

namespace Galbemex.Services.CalmeRo.Access
{
	/// <summary>
	/// Only the four private fields carry DataMember, so they alone make up the serialized form.
	/// Each member is named after its field, so renaming a field changes the contract.
	/// </summary>
	[DataContract]
	public class ComponentDownloadSettings : IComponentDownloadSettings
	{
		#region Data Members

		[DataMember]
		private Lib.DownloadMode m_downloadMode;
		[DataMember]
		private Lib.IntervalResolution m_interval;
		/// <summary>
		/// Copied from the input's NextStartTime for autoInstall, autoDownload and notify, and set
		/// to DateTime.MaxValue for turnoff and unknown.
		/// </summary>
		[DataMember]
		private DateTime m_NextRun;
		/// <summary>
		/// Copied from the input's LastStartTime for autoInstall, autoDownload and notify, and set
		/// to DateTime.MinValue for turnoff and unknown.
		/// </summary>
		[DataMember]
		private DateTime m_lastRun;

		#endregion
		
        public string TestProperty
        {
            get { return "test";}
        }
        
		#region Constructors

		/// <summary>
		/// This switch repeats the mode mapping of ConvertFromXsdMode instead of calling it, so a
		/// new mode has to be added in both places. Any mode value outside the listed cases falls
		/// through to default and is handled the same way as unknown.
		/// </summary>
		public ComponentDownloadSettings(UpdateFrequency updateFrequency)
		{
			switch (updateFrequency.Mode)
			{
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoInstall:
					m_downloadMode = Lib.DownloadMode.autoInstall;
					m_interval = ConvertFromXsdIntervalResolution(updateFrequency.IntervalResolution);
					m_NextRun = updateFrequency.NextStartTime;
					m_lastRun = updateFrequency.LastStartTime;
					break;
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoDownload:
					m_downloadMode = Lib.DownloadMode.autoDownload;
					m_interval = ConvertFromXsdIntervalResolution(updateFrequency.IntervalResolution);
					m_NextRun = updateFrequency.NextStartTime;
					m_lastRun = updateFrequency.LastStartTime;
					break;
				// notify keeps the scheduled times from the input but forces the interval to
				// unknown, so an input of notify with hourly still yields
				// IntervalResolution.unknown.
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.notify:
					m_downloadMode = Lib.DownloadMode.notify;
					m_interval = Lib.IntervalResolution.unknown;
					m_NextRun = updateFrequency.NextStartTime;
					m_lastRun = updateFrequency.LastStartTime;
					break;
				// turnoff ignores the input times entirely and stores the extremes of DateTime
				// instead.
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.turnoff:
					m_downloadMode = Lib.DownloadMode.turnoff;
					m_interval = Lib.IntervalResolution.unknown;
					m_NextRun = DateTime.MaxValue;
					m_lastRun = DateTime.MinValue;
					break;
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.unknown:
				default:
					m_downloadMode = Lib.DownloadMode.unknown;
					m_interval = Lib.IntervalResolution.unknown;
					m_NextRun = DateTime.MaxValue;
					m_lastRun = DateTime.MinValue;
					break;
			}
		}

		#endregion

		#region Lib.IComponentDownloadSettings Members

		public Lib.DownloadMode DownloadMode
		{
			get { return m_downloadMode; }
		}

		public Lib.IntervalResolution IntervalResolution
		{
			get { return m_interval; }
		}

		/// <summary>
		/// time is assigned in every mode, and the return value says whether it applies. For
		/// notify, the time copied from the input comes back together with false.
		/// </summary>
		public bool GetNextRun(out DateTime time)
		{
			time = m_NextRun;
			return HasAutomaticAction();
		}

		public bool GetLastRun(out DateTime time)
		{
			time = m_lastRun;
			return HasAutomaticAction();
		}

		#endregion

		#region Implementation details

		/// <summary>
		/// ConvertToXsdMode and ConvertFromXsdMode are inverses for the five named values; for
		/// example, ConvertToXsdMode(ConvertFromXsdMode(turnoff)) gives turnoff. Values outside
		/// those five collapse to unknown, so they do not round-trip.
		/// </summary>
		public static Galbemex.Services.CalmeRo.Access.XSD.DownloadMode ConvertToXsdMode(Lib.DownloadMode mode)
		{
			switch (mode)
			{
				case Lib.DownloadMode.autoInstall:
					return Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoInstall;
					
				case Lib.DownloadMode.autoDownload:
					return Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoDownload;
					
				case Lib.DownloadMode.notify:
					return Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.notify;

				case Lib.DownloadMode.turnoff:
					return Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.turnoff;

				case Lib.DownloadMode.unknown:
				default:
					return Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.unknown;
					
			}
		}

		/// <summary>
		/// Uses the same one-to-one mapping over the six interval values, with unknown as the
		/// fallback for any other value; ConvertFromXsdIntervalResolution below is its inverse.
		/// </summary>
		public static Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution ConvertToXsdIntervalResolution(Lib.IntervalResolution resolution)
		{
			switch (resolution)
			{
				case Lib.IntervalResolution.minute:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.minute;

				case Lib.IntervalResolution.hourly:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.hourly;

				case Lib.IntervalResolution.daily:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.daily;

				case Lib.IntervalResolution.weekly:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.weekly;

				case Lib.IntervalResolution.monthly:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.monthly;
		
				case Lib.IntervalResolution.unknown:
				default:
					return Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.unknown;

			}
		}

		public static Lib.IntervalResolution ConvertFromXsdIntervalResolution(Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution resolution)
		{
			switch (resolution)
			{
				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.minute:
					return Lib.IntervalResolution.minute;

				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.hourly:
					return Lib.IntervalResolution.hourly;

				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.daily:
					return Lib.IntervalResolution.daily;

				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.weekly:
					return Lib.IntervalResolution.weekly;

				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.monthly:
					return Lib.IntervalResolution.monthly;
		
				case Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.unknown:
				default:
					return Lib.IntervalResolution.unknown;
			}
		} 

		public static Lib.DownloadMode ConvertFromXsdMode(Galbemex.Services.CalmeRo.Access.XSD.DownloadMode mode)
		{
			switch (mode)
			{
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoInstall:
					return Lib.DownloadMode.autoInstall;
		
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.autoDownload:
					return Lib.DownloadMode.autoDownload;
		
				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.notify:
					return Lib.DownloadMode.notify;

				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.turnoff:
					return Lib.DownloadMode.turnoff;

				case Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.unknown:
				default:
					return Lib.DownloadMode.unknown;
			}
		}

		/// <summary>
		/// Returns true only for autoDownload and autoInstall. The trailing return false covers
		/// enum values not named in the switch, such as an arbitrary number cast to DownloadMode.
		/// </summary>
		private bool HasAutomaticAction()
		{
			switch (m_downloadMode)
			{
				case Galbemex.Services.CalmeRo.Lib.DownloadMode.autoDownload:
				case Galbemex.Services.CalmeRo.Lib.DownloadMode.autoInstall:
					return true;
					
				case Galbemex.Services.CalmeRo.Lib.DownloadMode.unknown:
				case Galbemex.Services.CalmeRo.Lib.DownloadMode.notify:
				case Galbemex.Services.CalmeRo.Lib.DownloadMode.turnoff:
					return false;

			}

			return false;

		}

		#endregion
	}
}
