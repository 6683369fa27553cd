/*
 * Checks how the count types turn added samples into read-out values, and that each field the
 * embedded bandwidth report binds is a BandwidthCount property.
 */
using System;
using System.Xml;
using ApacheLogsView;
using Xunit;

public class ReportTests
{
	static readonly DateTime Day = new DateTime(2026, 12, 1);

	[Fact]
	public void BandwidthReadsWholeMegabytesOfTheSum()
	{
		var bc = new BandwidthCount(Day, 1048575);
		Assert.Equal(0, bc.BW);
		// 1048575 bytes is one short of a megabyte, so BW reads 0; adding 2097153 makes exactly
		// three.
		bc.IncrementBW(2097153);
		Assert.Equal(3, bc.BW);
	}

	[Fact]
	public void TimeTakenKeepsTotalAndSamplesInStep()
	{
		var tc = new TimeTakenCount(Day, 120);
		tc.IncrementTT(80);
		Assert.Equal(200, tc.TT);
		Assert.Equal(2, tc.Count);
	}

	[Fact]
	public void BandwidthReportIsEmbeddedAndBindsItsRow()
	{
		var xml = new XmlDocument();
		using (var s = ReportLibrary.GetReport("ApacheLogsView.Reports.Bandwidth.rdlc"))
			xml.Load(s);
		var fields = xml.GetElementsByTagName("DataField");
		Assert.NotEmpty(fields);
		foreach (XmlNode f in fields)
			Assert.NotNull(typeof(BandwidthCount).GetProperty(f.InnerText));
		// The bare file name, without its namespace prefix, finds nothing.
		Assert.Null(ReportLibrary.GetReport("Bandwidth.rdlc"));
	}
}
