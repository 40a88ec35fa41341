/*
 * Tests CurencyService end to end: the static constructor hosts it in-process on a local HTTP
 * address once, and every test calls it through the one shared ICurencyService channel, checking
 * the seeded list, lookup by ISO code and creation.
 */
using System;
using System.Linq;
using System.ServiceModel;
using WCFCorencyWebApplication;
using Xunit;

public class CurencyServiceTests
{
    static readonly ICurencyService client;

    // Opened once, as an ASP.NET host opens the .svc: the service on its default endpoint.
    static CurencyServiceTests()
    {
        var uri = new Uri("http://127.0.0.1:18731/CurencyService.svc");
        new ServiceHost(typeof(CurencyService), uri).Open();
        // BasicHttpBinding on the client matches the binding a default HTTP endpoint uses, so the
        // channel can talk to the host.
        client = new ChannelFactory<ICurencyService>(new BasicHttpBinding(), uri.ToString()).CreateChannel();
    }

    [Fact]
    public void ListReturnsSeededCurrencies()
    {
        var seeded = new[] { ("DKK", "Denmark", 100), ("USD", "America", 524.02), ("CAD", "Canada", 492.27),
            ("EUR", "Euro", 745.99), ("NOK", "Norge", 90.34), ("GBP", "Storbritannien", 947.53), ("SEK", "Sverige", 78.21) };
        // Only the first seven entries are compared, so entries listed after the seeded ones do
        // not affect this test.
        Assert.Equal(seeded, client.GetCurencyList().Take(7).Select(c => (c.ISO, c.Name, c.ExchangeRate)));
    }

    [Fact]
    public void GetFindsCodeAndGivesNullForUnknown()
    {
        var eur = client.GetCurency("EUR");
        Assert.Equal(("Euro", 745.99), (eur.Name, eur.ExchangeRate));
        Assert.Null(client.GetCurency("XXX"));
    }

    [Fact]
    public void CreateStoresNewCode()
    {
        Assert.Equal("Yen", client.CreateCurency("JPY", "Yen", 4.5).Name);
        Assert.Equal(4.5, client.GetCurency("JPY").ExchangeRate);
        Assert.Contains(client.GetCurencyList(), c => c.ISO == "JPY");
    }

    [Fact]
    public void CreateGivesNullForExistingCodeAndKeepsStoredOne()
    {
        Assert.Null(client.CreateCurency("USD", "Other", 1));
        Assert.Equal("America", client.GetCurency("USD").Name);
    }
}
