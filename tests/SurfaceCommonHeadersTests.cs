/*
 * Checks the SurfaceCommonHeaders library through sample values and reflection. Bit-field
 * properties must read and write only their own bits of a backing field, and must throw on a value
 * that is too wide while leaving the field as it was. Inline array wrappers must hold as many
 * elements as their Val fields, accept shorter arrays and return copies. Packed structs must
 * marshal to the sizes and offsets in a table. The reflection scans require a least number of
 * types checked, so a scan that matches nothing still fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SurfaceCommonHeaders;
using Xunit;

namespace Tests
{
    public class SurfaceCommonHeadersTests
    {
        static readonly Assembly Library = typeof(StandardTypes).Assembly;

        [Fact]
        public void BitFieldPropertiesReadAndWriteTheirOwnBits()
        {
            // 0x4321 splits into nibbles from the low end: SkuId 1, MemoryId 2, BoardRevision 3,
            // BoardProgramId 4. Writing 0xA to MemoryId changes only the second nibble, giving
            // 0x43A1.
            var board = new SurfaceCommonHeaders.System.BoardIdExtended { BoardId = 0x4321 };
            Assert.Equal(new ushort[] { 1, 2, 3, 4 }, new[] { board.SkuId, board.MemoryId, board.BoardRevision, board.BoardProgramId });
            board.MemoryId = 0xA;
            Assert.Equal(0x43A1, board.BoardId);

            // Major is the top byte 0x01, Minor the next 16 bits 0x0203, and the low byte 0x80
            // reads as OfficialBuild 1 and Signer 0; Minor 0xBEEF then gives 0x01BEEF80.
            var version = new FwUpdate.CfuComponentVersion { Backing = 0x01020380 };
            Assert.Equal(new uint[] { 1, 0x0203, 1, 0 }, new[] { version.Major, version.Minor, version.OfficialBuild, version.Signer });
            version.Minor = 0xBEEF;
            Assert.Equal(0x01BEEF80u, version.Backing);

            // EnableCapsLed is bit 1: setting it in 0x81 keeps bits 0 and 7 and gives 0x83.
            var config = new Hid.WirelessBladeConfig { Control = 0x81 };
            config.EnableCapsLed = 1;
            Assert.Equal(0x83, config.Control);

            // Variant n is bit n-1, so Variant1 is 0x1 and Variant32 is 0x80000000.
            for (int n = 1; n <= 32; n++)
            {
                var variant = (FwUpdate.CfuHwCompatibilityVariantMask)Enum.Parse(typeof(FwUpdate.CfuHwCompatibilityVariantMask), $"CfuHwCompatibilityVariantMask000Variant{n}Bitmask");
                Assert.Equal(1u << (n - 1), (uint)variant);
            }
        }

        [Fact]
        public void TooLargeBitFieldValueThrowsAndLeavesTheField()
        {
            var board = new SurfaceCommonHeaders.System.BoardIdExtended { BoardId = 0x4321 };
            // 16 is one past the largest 4-bit value, 0x100 one past 8 bits and 2 one past a
            // single bit; each throws before the backing value changes.
            Assert.Throws<ArgumentException>(() => board.SkuId = 16);
            Assert.Equal(0x4321, board.BoardId);

            var version = new FwUpdate.CfuComponentVersion { Backing = 0x01020380 };
            Assert.Throws<ArgumentException>(() => version.Major = 0x100);
            Assert.Equal(0x01020380u, version.Backing);

            var config = new Hid.WirelessBladeConfig { Control = 0x81 };
            Assert.Throws<ArgumentException>(() => config.EnableCapsLed = 2);
            Assert.Equal(0x81, config.Control);
        }

        [Fact]
        public void EveryBitFieldPropertyKeepsToItsOwnBits()
        {
            string[] backingNames = { "Backing", "BoardId", "Control", "Base" };
            var checkedTypes = 0;
            foreach (Type type in Library.GetTypes().Where(t => t.IsValueType && !t.IsEnum))
            {
                // The backing field is the first public field with one of these names and a
                // primitive type; structs without such a field are skipped.
                FieldInfo backing = type.GetFields().FirstOrDefault(f => backingNames.Contains(f.Name) && f.FieldType.IsPrimitive);
                if (backing == null)
                {
                    continue;
                }
                checkedTypes++;
                // MaxValue of the backing type, such as 0xFFFF for a ushort, gives a register with
                // every bit set.
                ulong ones = Convert.ToUInt64(backing.FieldType.GetField("MaxValue").GetValue(null));
                var owned = new Dictionary<string, ulong>();
                foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.PropertyType.IsPrimitive))
                {
                    // Clearing the field in an all-ones register shows which bits it owns.
                    object register = Activator.CreateInstance(type);
                    backing.SetValue(register, Convert.ChangeType(ones, backing.FieldType));
                    property.SetValue(register, Convert.ChangeType(0, property.PropertyType));
                    // Bits that went from one to zero are the bits the property owns: in a 16-bit
                    // register, clearing a field in the low four bits turns 0xFFFF into 0xFFF0, a
                    // mask of 0x000F.
                    ulong mask = ones & ~Convert.ToUInt64(backing.GetValue(register));
                    Assert.True(mask != 0, $"{type.Name}.{property.Name} owns no bits");
                    Assert.Equal(0UL, Convert.ToUInt64(property.GetValue(register)));

                    // Setting 1 in an empty register sets the lowest of those bits and reads back.
                    register = Activator.CreateInstance(type);
                    property.SetValue(register, Convert.ChangeType(1, property.PropertyType));
                    // mask & (~mask + 1) keeps only the lowest set bit in two's complement: a mask
                    // of 0x00F0 gives 0x0010, which is what writing 1 into that field must
                    // produce.
                    Assert.Equal(mask & (~mask + 1), Convert.ToUInt64(backing.GetValue(register)));
                    Assert.Equal(1UL, Convert.ToUInt64(property.GetValue(register)));

                    // owned holds the masks of the properties already checked in this type, so
                    // each pair of properties is compared once.
                    foreach (var other in owned.Where(o => (o.Value & mask) != 0))
                    {
                        Assert.Fail($"{type.Name}.{property.Name} shares bits with {other.Key}");
                    }
                    owned[property.Name] = mask;
                }
            }
            Assert.True(checkedTypes >= 10);
        }

        [Fact]
        public void InlineArrayPropertiesHoldTheirLengthAndReturnCopies()
        {
            var checkedTypes = 0;
            foreach (Type type in Library.GetTypes().Where(t => t.IsValueType && t.GetField("Val0") != null))
            {
                MethodInfo length = type.GetMethod("Length", Type.EmptyTypes);
                PropertyInfo property = type.GetProperties().Single(p => p.PropertyType.IsArray);
                Type element = property.PropertyType.GetElementType();
                int count = type.GetFields().Count(f => f.Name.StartsWith("Val"));
                Assert.True(Convert.ToInt32(length.Invoke(Activator.CreateInstance(type), null)) == count, $"{type.FullName}.Length() is not its {count} Val fields");
                // Only primitive and enum elements can be filled with numbers below, so wrappers
                // of other element types are checked for length alone.
                if (!element.IsPrimitive && !element.IsEnum)
                {
                    continue;
                }
                checkedTypes++;

                Array values = Array.CreateInstance(element, count);
                for (int i = 0; i < count; i++)
                {
                    // i % 100 + 1 runs from 1 to 100, so every value fits even a byte or sbyte and
                    // none equals the zero default written further down.
                    values.SetValue(element.IsEnum ? Enum.ToObject(element, i % 100 + 1) : Convert.ChangeType(i % 100 + 1, element), i);
                }
                object inline = Activator.CreateInstance(type);
                property.SetValue(inline, values);
                var read = (Array)property.GetValue(inline);
                Assert.Equal(values.Cast<object>(), read.Cast<object>());

                // Writing the default into the returned array must not reach the struct: its first
                // element still reads 1, so the getter handed out a copy.
                read.SetValue(Activator.CreateInstance(element), 0);
                Assert.Equal(values.GetValue(0), ((Array)property.GetValue(inline)).GetValue(0));
            }
            Assert.True(checkedTypes >= 100);
        }

        [Fact]
        public void ShorterArrayFillsTheStartAndKeepsTheRest()
        {
            var pad = new Sam.AcpiTimeBuffer.Pad2Array { Pad2 = new byte[] { 7, 8, 9 } };
            pad.Pad2 = new byte[] { 1 };
            // A one-element array overwrites only the first of the three elements, so 7, 8, 9
            // becomes 1, 8, 9.
            Assert.Equal(new byte[] { 1, 8, 9 }, pad.Pad2);

            var fans = new Thermal.ProchotTelemetryBinary.FanSpeedRpmArray { FanSpeedRpm = new ushort[] { 1000, 2000, 3000 } };
            fans.FanSpeedRpm = new ushort[] { 1500, 2500 };
            Assert.Equal(new ushort[] { 1500, 2500, 3000 }, fans.FanSpeedRpm);
        }

        [Fact]
        public void LongerArrayIsRefusedAndLeavesTheStruct()
        {
            var pad = new Sam.AcpiTimeBuffer.Pad2Array { Pad2 = new byte[] { 7, 8, 9 } };
            // Four elements do not fit the three-element Pad2 array, so the setter throws and the
            // old values stay.
            Assert.Throws<ArgumentException>(() => pad.Pad2 = new byte[] { 1, 2, 3, 4 });
            Assert.Equal(new byte[] { 7, 8, 9 }, pad.Pad2);
        }

        [Fact]
        public void PackedStructsMarshalToTheirDocumentedLayout()
        {
            var documentedSizes = new Dictionary<Type, int>
            {
                { typeof(Sam.AcpiTimeBuffer), 16 },
                { typeof(Hid.WirelessBladeFeatureReportType01), 64 },
                { typeof(Hid.DescriptorHeader), 10 },
                { typeof(AccSec.AccsecPolicyResponse), 14 },
                { typeof(Kip.StatisticsInfo), 18 },
                { typeof(Kip.Registration), 4 },
                { typeof(Power.PolicyPlatformParameters), 14 },
                { typeof(FwUpdate.CfuOfferCommand), 16 },
                { typeof(FwUpdate.CfuDataCommand), 60 },
                { typeof(Touchpad.HapticStatus), 13 },
                { typeof(Logs.LogGet), 521 },
            };
            foreach (var documented in documentedSizes)
            {
                // Marshal.SizeOf gives the unmanaged size, so a mismatch here means that a
                // struct's packing or a field's size differs from the table.
                Assert.True(documented.Value == Marshal.SizeOf(documented.Key), $"{documented.Key.Name} is {Marshal.SizeOf(documented.Key)} bytes");
            }
            Assert.Equal(59, (int)Marshal.OffsetOf(typeof(Hid.WirelessBladeFeatureReportType01), "KeyboardLanguage"));
            Assert.Equal(60, (int)Marshal.OffsetOf(typeof(Hid.WirelessBladeFeatureReportType01), "KeyboardLayout"));

            var report = new Hid.WirelessBladeFeatureReportType01 { ReportId = 1, KipFwVersion = 0x04030201, KeyboardLayout = Hid.KeyboardLayout.KeyboardLayoutLegacy };
            report.Name.Name = new byte[] { (byte)'K', (byte)'B' };
            byte[] wire = ToBytes(report);
            // Name is written with two bytes, so by the shorter-array rule its third byte stays
            // zero; ReportId sits at byte 0 and Name starts at byte 1.
            Assert.Equal(new byte[] { 1, (byte)'K', (byte)'B', 0 }, wire.Take(4));
            // KipFwVersion at offset 39 comes out low byte first, 0x04030201 as 01 02 03 04, as
            // the test expects of a little-endian host.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, wire.Skip(39).Take(4));
            Assert.Equal(1, wire[60]);

            IntPtr buffer = Marshal.AllocHGlobal(wire.Length);
            try
            {
                Marshal.Copy(wire, 0, buffer, wire.Length);
                // Reading the bytes back with PtrToStructure must give the same version and name,
                // so the layout holds in both directions.
                var back = (Hid.WirelessBladeFeatureReportType01)Marshal.PtrToStructure(buffer, typeof(Hid.WirelessBladeFeatureReportType01));
                Assert.Equal(report.KipFwVersion, back.KipFwVersion);
                Assert.Equal(report.Name.Name, back.Name.Name);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Marshals any struct to its packed bytes through unmanaged memory, freeing the buffer in
        /// finally even when StructureToPtr throws.
        /// </summary>
        static byte[] ToBytes<T>(T packet) where T : struct
        {
            var bytes = new byte[Marshal.SizeOf(typeof(T))];
            IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.StructureToPtr(packet, buffer, false);
                Marshal.Copy(buffer, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return bytes;
        }
    }
}
