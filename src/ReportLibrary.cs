/*
 * Opens a report embedded in this assembly by its manifest resource name.
 */
using System.IO;
using System.Reflection;

namespace ApacheLogsView
{
	public static class ReportLibrary
	{
		public static Stream GetReport(string rep_file)
		{
			return Assembly.GetAssembly(typeof(ReportLibrary)).GetManifestResourceStream(rep_file);
		}
	}
}
