// Stand-in for the licence server, which can't be had here. It hosts the IServiceLicenseServer
// contract at net.tcp://localhost:8000/MyService until it is stopped, and keeps its state in the
// plain data file named on its command line, one record a line, its fields joined with ';':
//   A;key;type;valid;nb;modules;bundle;validFrom;validTo;moduleVersion    an activation
//   C;serial;usedModules;usedBundle;ip;user;lastContact;lockedOut;description    a connection
// lastContact is UTC, as 2026-12-01T08:00:00Z. It reads no activation key and makes none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using ServiceLibrary;
using ErrorID = LicenseServer.LicenseServerErrors.ErrorID;

namespace LicenseServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class StandInLicenseServer : IServiceLicenseServer
    {
        readonly string storePath;
        readonly List<string[]> activations = new List<string[]>();
        readonly List<string[]> connections = new List<string[]>();

        public StandInLicenseServer(string storePath)
        {
            this.storePath = storePath;
            foreach (string line in File.ReadAllLines(storePath))
            {
                string[] fields = line.Split(';');
                if (fields[0] == "A")
                {
                    activations.Add(fields);
                }
                else if (fields[0] == "C")
                {
                    connections.Add(fields);
                }
            }
        }

        public static ServiceHost Start(string storePath)
        {
            NetTcpBinding binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            ServiceHost host = new ServiceHost(new StandInLicenseServer(storePath));
            host.AddServiceEndpoint(typeof(IServiceLicenseServer), binding, "net.tcp://localhost:8000/MyService");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            Start(args[0]);
            Console.WriteLine("Stand-in licence server on net.tcp://localhost:8000/MyService, store " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public int Command(string cmd, string param, out int resultVersion, out string resultInfo)
        {
            resultVersion = 0;
            resultInfo = string.Empty;
            string[] connection = connections.Find(c => c[1] + "|" + c[2] == param);
            switch (cmd)
            {
                case "GetLicenseList":
                    resultInfo = string.Join("|", activations.Select(a => string.Join(";", a[1], a[2], a[3], a[4],
                        connections.Count(c => c[3] == a[6] && c[7] != "True"), a[5], a[6], a[7], a[8], a[9])));
                    return (int)ErrorID.OK;
                case "GetConnectionList":
                    resultInfo = string.Join("|", connections.Select(c => string.Join(";", c[1], c[2], c[3], c[4], c[5],
                        (int)(DateTime.UtcNow - DateTime.Parse(c[6], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal)).TotalSeconds, c[7], c[8])));
                    return (int)ErrorID.OK;
                case "Kill":
                case "Release":
                case "Forget":
                    if (connection == null)
                    {
                        return (int)ErrorID.SerialNoNotFound;
                    }
                    if (cmd == "Forget")
                    {
                        connections.Remove(connection);
                    }
                    else
                    {
                        connection[7] = (cmd == "Kill").ToString();
                    }
                    break;
                case "Remove":
                    activations.RemoveAll(a => a[1] == param);
                    break;
                case "Add":
                    if (string.IsNullOrEmpty(param))
                    {
                        return (int)ErrorID.EmptyMetakey;
                    }
                    if (activations.Any(a => a[1] == param))
                    {
                        return (int)ErrorID.DuplicateMetakey;
                    }
                    activations.Add(new[] { "A", param, "", "C", "0", "", "", "", "", "" });
                    Save();
                    return (int)ErrorID.CorruptedMetakey;
                default:
                    return (int)ErrorID.CommandUnknown;
            }
            Save();
            return (int)ErrorID.OK;
        }

        public DataContractLicenseServer LicenseServerCommand(string command, string param)
        {
            int resultVersion;
            string resultInfo;
            int result = Command(command, param, out resultVersion, out resultInfo);
            return new DataContractLicenseServer { ResultCode = result.ToString(), ResultVersion = resultVersion, ResultInfo = resultInfo };
        }

        void Save()
        {
            File.WriteAllLines(storePath, activations.Concat(connections).Select(fields => string.Join(";", fields)));
        }
    }
}
