/*
 * Holds per-date tallies for reports: status-code counts with a name, a running bandwidth total
 * read back in whole units of 1048576, and a running time-taken sum with its sample count. Each
 * counter is created for a date and then grown by its increment method as entries are added.
 */
using System;

namespace ApacheLogsView
{
	// generic class to parent all count classes
	[System.Serializable]
	public abstract class ReportCount
	{
		protected ReportCount ()
		{
		}
	}
	
	// the class to hold HTTP status code data count
	[System.Serializable]
	public class StatusCodesCount : ReportCount
	{
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public DateTime Date { get; set; }
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public long Count { get; set; }
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public string Name { get; set; }
		
		public StatusCodesCount ()
		{
		}
		
		public StatusCodesCount(DateTime dt)
		{
			Date = dt;
		}
	}
	
	// the class to hold daily bandwidth count
	[System.Serializable]
	public class BandwidthCount : ReportCount
	{
		private long bw;
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public DateTime Date { get; set; }
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public int BW
		{
			// Integer division truncates before conversion, so 3145728 reads as 3 and 1048575 as
			// 0; a quotient above int range makes Convert.ToInt32 throw.
			get { return Convert.ToInt32(bw/(1024*1024));}
			set { bw = value;	}
		}
		
		public BandwidthCount ()
		{
		}
		
		public BandwidthCount (DateTime dt, int b)
		{
			Date = dt;
			bw = b;
		}
		
		// count increment function for bandwidth
		public void IncrementBW(long b)
		{
			bw += b;
		}
	}
	
	// Time taken
	[System.Serializable]
	public class TimeTakenCount : ReportCount
	{
		private long tt;
		public int Count;
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public DateTime Date { get; set; }
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public long TT {
			get { return tt;}
			set { tt = value;}
		}
		
		[System.Reflection.Obfuscation(Feature = "renaming")]
		public string Name { get; set; }
		
		public TimeTakenCount()
		{
			// Count starts at 1 because each instance is built from its first sample.
			Count = 1;
		}
		
		public TimeTakenCount(DateTime dt, long tt)
		{
			Date = dt;
			this.tt = tt;
			Count = 1;
		}
		
		/// <summary>
		/// Adds one sample and counts it, so TT divided by Count gives the mean: built with 200,
		/// then IncrementTT(100), gives TT 300 and Count 2.
		/// </summary>
		public void IncrementTT(long tt)
		{
			this.tt += tt;
			Count++;
		}
	}
	
} // namespace
