/*
 * Receives LogHelper.Log output on a Unix datagram socket bound at /dev/log and checks each
 * datagram's priority prefix and tail.
 */
using System.Net.Sockets;

[TestClass]
public class LogHelperTests
{
    [TestMethod, Timeout(5000)]
    public void LogSetsLevelByLeadingTag()
    {
        // Bind fails if the socket file already exists.
        File.Delete("/dev/log");
        using var daemon = new Socket(AddressFamily.Unix, SocketType.Dgram, 0);
        daemon.Bind(new UnixDomainSocketEndPoint("/dev/log"));
        var buffer = new byte[4096];
        // Only a leading tag counts: "c [ERROR]" gets <174>, not <171>.
        foreach (var (message, priority) in new[] { ("[ERROR] a", "<171>"), ("[WARN] b", "<172>"), ("c [ERROR]", "<174>") })
        {
            NorraTix.Mono.LogHelper.Log(message);
            var datagram = System.Text.Encoding.UTF8.GetString(buffer, 0, daemon.Receive(buffer));
            StringAssert.StartsWith(datagram, priority);
            StringAssert.EndsWith(datagram, $"NorraTix[{Environment.ProcessId}]: {message}");
        }
    }
}
