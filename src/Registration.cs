using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace EvnoMex
{
    /// <summary>
    /// Registration of a toolbox tool: its name, its paths, this machine's MAC address and
    /// whether the registration code file holds a code issued for them.
    /// </summary>
    public class Registration
    {
        /// <summary>
        /// Public key of the code issuer: a valid code is its signature of MacAddress + ToolName[0].
        /// </summary>
        const string _issuerKey = "<RSAKeyValue><Modulus>v30I36y9rfi7rSbYKdk3HfXx2mDTLQvRU1K7FIXbdRGNqVlB/1qvlfI4PvFOfxTAgYK39ztBw5QGzSwKCR4Cb+WoE1FGwUsuSj6GOK+tjXuvBZoyoTciBntECWZN+K39H9kyV8wGc4nJDzvmKYnrVzsT3uKRlGo+PpHlPftnyws=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public string[] ToolName;
        public string[] FilePath;
        public string MacAddress;

        /// <summary>
        /// Outcome of the last VerifyCodeInFile.
        /// </summary>
        public bool IsRegistered;

        public Registration(string toolName)
        {
            ToolName = new[] { toolName };
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            MacAddress = nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// The toolbox's data folder under the user's application data, created when missing.
        /// </summary>
        public static string GetGartenixToolboxPath()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Directory.CreateDirectory(Path.Combine(appData, "Gartenix Toolbox")).FullName;
        }

        /// <summary>
        /// Checks the code in the tool's registration code file in FilePath[2]; a missing or
        /// unreadable file, or a wrong code, means not registered.
        /// </summary>
        public bool VerifyCodeInFile()
        {
            try
            {
                string code = File.ReadAllText(Path.Combine(FilePath[2], ToolName[0] + ".reg")).Trim();
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(_issuerKey);
                    IsRegistered = rsa.VerifyData(Encoding.UTF8.GetBytes(MacAddress + ToolName[0]), "SHA256", Convert.FromBase64String(code));
                }
            }
            catch (Exception)
            {
                IsRegistered = false;
            }
            return IsRegistered;
        }
    }
}
