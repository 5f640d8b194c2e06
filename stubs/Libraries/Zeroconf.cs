// Replacement for the Zeroconf library, which no registry here serves: only what the dialog
// calls. The mDNS work is handed to the served package Makaretu.Dns.Multicast.
using Makaretu.Dns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zeroconf
{
    public class ZeroconfHost
    {
        public string IPAddress { get; set; }
        public string DisplayName { get; set; }
    }

    public static class ZeroconfResolver
    {
        // Sends one PTR query for the protocol and gathers, for scanTime, one host per answering
        // instance (retries and retryDelayMilliseconds are not used).
        public static async Task<IReadOnlyList<ZeroconfHost>> ResolveAsync(string protocol, TimeSpan scanTime, int retries, int retryDelayMilliseconds, Action<ZeroconfHost> callback, CancellationToken cancellationToken)
        {
            var service = new DomainName(protocol.TrimEnd('.'));
            var hosts = new Dictionary<DomainName, ZeroconfHost>();
            using (var mdns = new MulticastService())
            {
                mdns.AnswerReceived += (sender, e) =>
                {
                    var records = e.Message.Answers.Concat(e.Message.AdditionalRecords).ToList();
                    foreach (var ptr in records.OfType<PTRRecord>().Where(r => r.Name == service))
                    {
                        var srv = records.OfType<SRVRecord>().FirstOrDefault(r => r.Name == ptr.DomainName);
                        var address = records.OfType<ARecord>().FirstOrDefault(r => srv != null && r.Name == srv.Target);
                        var host = new ZeroconfHost
                        {
                            IPAddress = (address != null ? address.Address : e.RemoteEndPoint.Address).ToString(),
                            DisplayName = ptr.DomainName.Labels[0]
                        };
                        lock (hosts)
                        {
                            if (hosts.ContainsKey(ptr.DomainName))
                                continue;
                            hosts.Add(ptr.DomainName, host);
                        }
                        callback?.Invoke(host);
                    }
                };
                mdns.Start();
                mdns.SendQuery(service, type: DnsType.PTR);
                await Task.Delay(scanTime, cancellationToken);
                mdns.Stop();
            }
            lock (hosts)
            {
                return hosts.Values.ToList();
            }
        }
    }
}
