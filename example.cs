/*
 * Builds one day of status, bandwidth and time-taken counts by hand, prints them, and checks that
 * the bandwidth report resource can be found.
 */
#:project src/ApacheLogsView.csproj
using ApacheLogsView;

// one made-up day of a caller's counting
var day = new DateTime(2026, 12, 1);
var status = new StatusCodesCount(day) { Name = "200" };
status.Count++;
status.Count++;
var bw = new BandwidthCount(day, 1500000);
// The two byte amounts sum to 4000000, which BW reads as 3 whole megabytes.
bw.IncrementBW(2500000);
var tt = new TimeTakenCount(day, 120) { Name = "/index.html" };
tt.IncrementTT(80);

Console.WriteLine($"{status.Date:yyyy-MM-dd} status {status.Name}: {status.Count}");
Console.WriteLine($"{bw.Date:yyyy-MM-dd} bandwidth: {bw.BW} MB");
Console.WriteLine($"{tt.Date:yyyy-MM-dd} {tt.Name}: {tt.TT} ms over {tt.Count}, mean {tt.TT / tt.Count} ms");
using var report = ReportLibrary.GetReport("ApacheLogsView.Reports.Bandwidth.rdlc");
Console.WriteLine(report != null ? "bandwidth report found" : "bandwidth report missing");
