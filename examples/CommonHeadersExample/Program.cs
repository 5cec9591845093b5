/*
 * Sets a firmware update offer's fields through its bit-field properties, marshals the struct into
 * unmanaged memory, copies the bytes back out and prints them as space-separated hex.
 */
using System;
using System.Runtime.InteropServices;
using SurfaceCommonHeaders;

namespace CommonHeadersExample
{
    /// <summary>
    /// Fills a firmware update offer through its bit-field properties and prints its wire bytes.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var offer = new FwUpdate.CfuOfferCommand();
            offer.ComponentInfo.ComponentId = 0x20;
            offer.ComponentInfo.Token = (uint)FwUpdate.CfuTokens.CfuTokensDriver;
            offer.Version.Major = 1;
            offer.Version.Minor = 0x0203;
            offer.Version.OfficialBuild = 1;
            offer.ProductInfo.CFURevision = 4;
            offer.ProductInfo.ProductId = 0x1234;

            // Marshal.SizeOf gives the unmanaged, packed size, which the tests expect to be 16
            // bytes for this struct.
            var bytes = new byte[Marshal.SizeOf(typeof(FwUpdate.CfuOfferCommand))];
            IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                // false because the freshly allocated buffer holds no earlier structure whose
                // references would need freeing.
                Marshal.StructureToPtr(offer, buffer, false);
                Marshal.Copy(buffer, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            Console.WriteLine($"CfuOfferCommand, {bytes.Length} bytes:");
            Console.WriteLine(BitConverter.ToString(bytes).Replace("-", " "));
        }
    }
}
