// Stand-in for the two remote services that this repository's clients call: the signing proxy
// server (004_SurfaceSigningProxyClient) and the EKPub service (001_EKPubSvc). It is not the real
// service: it speaks SOAP 1.1 over HTTP on 127.0.0.1 only, signs with a self-signed certificate that
// it makes for each product it sees, and records EK public keys in a plain text file.
//
// Usage: ServiceStandIn [port] [records file]   (defaults: 8731, ekpub-records.txt)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIn
{
    class Program
    {
        const string SignAction = "http://tempuri.org/ISurfaceProxySigningServer/Sign";
        const string RecordAction = "http://tempuri.org/IEKPubsvc/RecordEKPubDetails";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        static readonly Dictionary<string, X509Certificate2> ProductCertificates = new Dictionary<string, X509Certificate2>();
        static string recordsFile;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            recordsFile = Path.GetFullPath(args.Length > 1 ? args[1] : "ekpub-records.txt");

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Listening on http://127.0.0.1:{port}/, recording EK public keys in {recordsFile}");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"Failed to answer a request: {e.Message}");
                    context.Response.Abort();
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            XElement request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
            }
            Console.WriteLine(action);

            XElement answer;
            int status = 200;
            if (action == SignAction)
            {
                byte[] signed = Sign((string)request.Elements().Single(e => e.Name.LocalName == "szProduct"),
                                     Convert.FromBase64String((string)request.Elements().Single(e => e.Name.LocalName == "dataToSign")));
                answer = new XElement(Tempuri + "SignResponse", new XElement(Tempuri + "SignResult", Convert.ToBase64String(signed)));
            }
            else if (action == RecordAction)
            {
                string[] values = new[] { "EKPub", "mbSN", "dutSN" }
                    .Select(name => (string)request.Elements().Single(e => e.Name.LocalName == name))
                    .ToArray();
                File.AppendAllText(recordsFile, string.Join("\t", values) + Environment.NewLine);
                answer = new XElement(Tempuri + "RecordEKPubDetailsResponse");
            }
            else
            {
                status = 500;
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", $"The action '{action}' is not served here."));
            }

            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", answer));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        // Signs the data as a PKCS#7 SignedData that carries it, with the product's certificate.
        static byte[] Sign(string product, byte[] dataToSign)
        {
            if (!ProductCertificates.TryGetValue(product, out X509Certificate2 certificate))
            {
                var subject = new X500DistinguishedNameBuilder();
                subject.AddCommonName(product);
                using (RSA key = RSA.Create(2048))
                {
                    var request = new CertificateRequest(subject.Build(), key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
                }
                ProductCertificates[product] = certificate;
            }

            var cms = new SignedCms(new ContentInfo(dataToSign), false);
            cms.ComputeSignature(new CmsSigner(certificate));
            return cms.Encode();
        }
    }
}
