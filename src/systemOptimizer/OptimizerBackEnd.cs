using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace systemOptimizer
{
    /// <summary>
    /// The figures of a defrag analysis report.
    /// </summary>
    class Result
    {
        public bool shouldFragmentIt;
        public string volumeSize;
        public string freeSpace;
        public string fragmentedSpace;
        public string largestfreespacesize;
    }

    /// <summary>
    /// Drives Windows' defrag.exe: a verbose analysis of a volume, then its defragmentation, both
    /// with their output redirected. The day each drive was defragmented is kept in a file beside
    /// the program, one "letter|date" line per drive.
    /// </summary>
    class OptimizerBackEnd
    {
        private string logPath;
        private Process analysis;

        public OptimizerBackEnd()
        {
            logPath = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf("\\") + 1) + "defraglog.a";
        }

        public DriveInfo[] getDrives()
        {
            return DriveInfo.GetDrives();
        }

        /// <summary>
        /// drive is a drive name such as "C:\" or a letter; only its letter counts.
        /// </summary>
        public string getLastDefragOn(string drive)
        {
            string line = File.Exists(logPath) ? File.ReadAllLines(logPath).LastOrDefault(l => l.StartsWith(drive.Substring(0, 1) + "|", StringComparison.OrdinalIgnoreCase)) : null;
            return line == null ? "Never" : line.Substring(2);
        }

        public Process startDefragAnalysis(string letter)
        {
            analysis = startDefrag(letter + ": /A /V");
            return analysis;
        }

        /// <summary>
        /// Waits for the analysis started last and returns its report.
        /// </summary>
        public string getDefragAnalysisResult()
        {
            string report = analysis.StandardOutput.ReadToEnd();
            analysis.WaitForExit();
            return report;
        }

        public Process startDefragnow(string letter)
        {
            File.AppendAllText(logPath, letter + "|" + DateTime.Now.ToString() + Environment.NewLine);
            return startDefrag(letter + ": /V");
        }

        private static Process startDefrag(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("defrag.exe", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            return Process.Start(info);
        }

        /// <summary>
        /// Reads the "name = value" lines of the report's Volume Information; the volume needs
        /// defragmentation when the report says "You should defragment this volume".
        /// </summary>
        public Result getStructOfResult(string report)
        {
            Result result = new Result();
            result.shouldFragmentIt = report.IndexOf("You should defragment this volume", StringComparison.OrdinalIgnoreCase) >= 0;
            result.volumeSize = reportValue(report, "Volume size");
            result.freeSpace = reportValue(report, "Free space");
            result.fragmentedSpace = reportValue(report, "Total fragmented space");
            result.largestfreespacesize = reportValue(report, "Largest free space size");
            return result;
        }

        private static string reportValue(string report, string name)
        {
            foreach (string line in report.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && line.Substring(0, eq).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }
    }
}
