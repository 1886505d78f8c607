/*
 * Starts the stub listener once on the client's URL, then calls the prime service directly and
 * through its Begin/End pair, checking the comma-joined primes of a range and that a bad bound
 * raises a SoapException.
 */
using System.Web.Services.Protocols;
using PrimeNumber.com.peltavia.www;
using Xunit;

public class PrimeGeneratorTests {
    static readonly IPrimeGeneratorservice Client = new IPrimeGeneratorservice { Url = "http://127.0.0.1:8081/" };

    static PrimeGeneratorTests() {
        PrimeGeneratorStub.Start(Client.Url);
    }

    [Fact]
    public void PrimegeneratorReturnsThePrimesOfTheRange() {
        Assert.Equal("11,13,17,19,23,29", Client.primegenerator("10", "30"));
    }

    [Fact]
    public void EndprimegeneratorReturnsTheReplyOfTheBegunCall() {
        Assert.Equal("97", Client.Endprimegenerator(Client.Beginprimegenerator("90", "100", null, null)));
    }

    [Fact]
    public void EndprimegeneratorRaisesTheFaultOfTheCall() {
        var call = Client.Beginprimegenerator("", "50", null, null);
        // An empty valstart fails parsing in the stub, whose fault text names that bound.
        Assert.Contains("valstart", Assert.Throws<SoapException>(() => Client.Endprimegenerator(call)).Message);
    }
}
