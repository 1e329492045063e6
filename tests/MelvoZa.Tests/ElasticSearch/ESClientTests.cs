/*
 * Checks that ESClient.SearchByHttpClinet posts its query to the node named in the connection
 * settings and reads hits and total from the answer. A one-request HttpListener on a free loopback
 * port answers with one hit and hands back the path it was called on.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Nest;
using Xunit;
using MelvoZa.ElasticSearch;

namespace MelvoZa.Tests.ElasticSearch;

public class ESClientTests
{
    [Fact]
    public void SearchByHttpClientPostsToTheConfiguredNode()
    {
        // Port 0 makes the system pick a free port; the probe is stopped so the HttpListener can
        // bind that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var node = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(node);
        listener.Start();
        var served = Task.Run(() =>
        {
            var context = listener.GetContext();
            var body = Encoding.UTF8.GetBytes("{\"hits\":{\"total\":1,\"hits\":[{\"_source\":{\"filename\":\"a.txt\",\"size\":3}}]}}");
            context.Response.OutputStream.Write(body);
            context.Response.Close();
            return context.Request.Url.AbsolutePath;
        });
        var services = new ServiceCollection();
        services.AddEsHttpConnection();
        EsServiceLocator.Instance = services.BuildServiceProvider();

        var client = new ESClient(new ConnectionSettings(new Uri(node)), "bulk" + Guid.NewGuid().ToString("N"));
        var docs = client.SearchByHttpClinet<FileDoc>("log", "{}", out var total);

        // served.Result blocks until the single request has been answered.
        Assert.Equal("/log/_search", served.Result);
        Assert.Equal(1, total);
        Assert.Equal("a.txt", Assert.Single(docs).FileName);
    }
}
