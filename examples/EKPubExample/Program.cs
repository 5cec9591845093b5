using System;
using System.IO;
using EKPubSvc;

namespace EKPubExample
{
    /// <summary>
    /// Records a device's EK public key with its motherboard and device serial numbers at the
    /// EKPub service that App.config names.
    /// Usage: EKPubExample.exe EKPUB_FILE MOTHERBOARD_SN DEVICE_SN
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: EKPubExample.exe EKPUB_FILE MOTHERBOARD_SN DEVICE_SN");
                return 1;
            }

            var client = new EKPubsvcClient();
            client.RecordEKPubDetails(File.ReadAllBytes(args[0]), args[1], args[2]);
            client.Close();
            Console.WriteLine($"Recorded the EK public key of device {args[2]} (motherboard {args[1]}).");
            return 0;
        }
    }
}
