using System;
using System.IO;

namespace EvnoMex
{
    /// <summary>
    /// Counts a tool's executions in a session and appends them to the usage file.
    /// </summary>
    public class UsageTracking
    {
        string _macAddress;
        string _toolName;
        string _usageFile;

        /// <summary>
        /// Files processed in this session.
        /// </summary>
        public int nExecutions;

        public UsageTracking(string macAddress, string toolName, string folder)
        {
            _macAddress = macAddress;
            _toolName = toolName;
            _usageFile = Path.Combine(folder, toolName + "_Usage.txt");
        }

        /// <summary>
        /// Appends date and time, tool name, MAC address and nExecutions as one line.
        /// </summary>
        public void Record()
        {
            string line = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), _toolName, _macAddress, nExecutions);
            File.AppendAllText(_usageFile, line + Environment.NewLine);
        }
    }
}
