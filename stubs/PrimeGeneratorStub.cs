// Stand-in for the remote prime generator SOAP service, which can't be reached from here: it
// answers primegenerator(valstart, valend) with the primes from start to end, or a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

public static class PrimeGeneratorStub {
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Ns = "urn:UnitIPrimeGenerator-IPrimeGenerator";

    public static void Main(string[] args) {
        Start(args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public static void Start(string prefix) {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        ThreadPool.QueueUserWorkItem(_ => { while (true) Answer(listener.GetContext()); });
    }

    static void Answer(HttpListenerContext context) {
        var call = XDocument.Load(context.Request.InputStream).Descendants(Ns + "primegenerator").First();
        XElement reply;
        try {
            var primes = new List<long>();
            for (long n = Bound(call, "valstart"), end = Bound(call, "valend"); n <= end; n++) {
                if (IsPrime(n)) primes.Add(n);
            }
            reply = new XElement(Ns + "primegeneratorResponse", new XElement("return", string.Join(",", primes)));
        } catch (FormatException e) {
            context.Response.StatusCode = 500;
            reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message), new XElement("detail"));
        }
        context.Response.ContentType = "text/xml";
        new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
            new XElement(Soap + "Body", reply)).Save(context.Response.OutputStream);
        context.Response.Close();
    }

    static long Bound(XElement call, string name) {
        long value;
        if (!long.TryParse((string)call.Element(name), out value)) throw new FormatException(name + " is not a whole number");
        return value;
    }

    static bool IsPrime(long n) {
        for (long d = 2; d * d <= n; d++) {
            if (n % d == 0) return false;
        }
        return n > 1;
    }
}
