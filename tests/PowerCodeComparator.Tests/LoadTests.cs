/*
 * Checks how the main form's Load File 1 button turns sample configuration files into devices,
 * register values and dialog rows. Each test opens a FormDriver, loads one or more samples through
 * the button, then reads the form's DeviceList1 and DgFile1 fields and the collected message list.
 * Loads on one driver run in order, so a test can check what a second file keeps from, or drops
 * of, the first. Two tests first write a derived sample by text replacement on an existing one,
 * before the driver is opened.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RegisterInformation;
using Xunit;

namespace PowerCodeComparator.Tests
{
    /// <summary>
    /// Files loaded through the settings tab's Load File 1, which runs LoadPsf.
    /// </summary>
    public class LoadTests
    {
        /// <summary>
        /// Clicks the named load button with the sample, then reads the form's DeviceList1 field. A
        /// second call on the same driver returns the list as it stands after the second file.
        /// </summary>
        static List<Device> Load(FormDriver d, string sample)
        {
            d.Load("bLoadFile1", sample);
            return d.Get<List<Device>>("DeviceList1");
        }

        /// <summary>
        /// List.Find returns the first register whose RegName matches exactly, or null when none
        /// does. A misspelled name therefore fails on the property access, not with an assertion
        /// message.
        /// </summary>
        static Register Reg(Device device, string name)
        {
            return device.DeviceRegisterValues.Find(r => r.RegName == name);
        }

        [Fact]
        public void BaseFileDecodesTheWordsItHolds()
        {
            using (FormDriver d = new FormDriver())
            {
                List<Device> devices = Load(d, "XDPE15284C_base.txt");
                Assert.Empty(d.Messages);
                Device device = Assert.Single(devices);
                Assert.Equal("McKinleyC", device.DeviceType);
                Assert.Equal("XDPE15284C", device.DeviceName);
                // Both views are checked for a plain numeric field: RegValueInt holds the integer
                // and RegValue holds the same number as a double.
                Assert.Equal(600, Reg(device, "pmb0_frequency_switch").RegValueInt);
                Assert.Equal(600.0, Reg(device, "pmb0_frequency_switch").RegValue);
                Assert.Equal(0x3834, Reg(device, "pmb1_mfr_model").RegValueInt);
                // scaled: 6 x 2.56 V, signed: 0x1C in five bits, header and CRC words as hex text
                Assert.Equal(15.36, (double)Reg(device, "fw_svid0_vin_fullscale_h").RegValue, 6);
                Assert.Equal(-4, Reg(device, "tlm0_vin_hs_telem_gain_exp").RegValueInt);
                Assert.Equal("0x0000000B", Reg(device, "pmbus0_header").RegValue);
                Assert.Equal("0x5A5A000B", Reg(device, "pmbus0_crc_data").RegValue);
                // For the CRC word RegValueInt reads -1, while RegValue holds the hex text checked
                // just above.
                Assert.Equal(-1, Reg(device, "pmbus0_crc_data").RegValueInt);
            }
        }

        [Fact]
        public void PartialSectionBecomesAVariantOverTheBaseRegisters()
        {
            using (FormDriver d = new FormDriver())
            {
                // The base file is loaded first so that the partial file has registers to
                // override. The final count check shows the variant carries the full base register
                // list, not only its overridden words.
                Device baseDevice = Load(d, "XDPE15284C_base.txt")[0];
                Device variant = Assert.Single(Load(d, "XDPE15284C_partial.txt"));
                Assert.Empty(d.Messages);
                Assert.Equal("XV1", variant.DeviceAddress);
                Assert.Equal(800, Reg(variant, "pmb0_frequency_switch").RegValueInt);
                Assert.Equal(0x21, Reg(variant, "pmb0_fw_config_faults").RegValueInt);
                Assert.Equal(0x100, Reg(variant, "pmb0_vout_command").RegValueInt);
                Assert.Equal(baseDevice.DeviceRegisterValues.Count, variant.DeviceRegisterValues.Count);
            }
        }

        [Fact]
        public void EveryPartialSectionBecomesItsOwnVariant()
        {
            // XV1 also overrides two adjacent words and the last word of the base list
            File.WriteAllText(FormDriver.Sample("XDPE15284C_variants.txt"), File.ReadAllText(FormDriver.Sample("XDPE15284C_partial.txt")).Replace("[End Configuration Data]",
                "000 2CD0010B 00140000 00000000 00020001\n000 2CD4010B 00140000 00000000 00040003\n000 243C0109 00140000 00000000 5A5A1234\n"
                + "//XV2 Partial PMBus\n000 2C10020B 00140000 00000000 002103E8\n[End Configuration Data]"));
            // The derived file adds three more XV1 lines and then a second section headed "//XV2
            // Partial PMBus" with one line, just before the end marker. Variants are expected in
            // file order, XV1 then XV2.
            using (FormDriver d = new FormDriver())
            {
                List<Device> variants = Load(d, "XDPE15284C_variants.txt");
                Assert.Empty(d.Messages);
                Assert.Equal(new[] { "XV1", "XV2" }, variants.Select(v => v.DeviceAddress));
                Assert.Equal(800, Reg(variants[0], "pmb0_frequency_switch").RegValueInt);
                Assert.Equal(2, Reg(variants[0], "pmb0_user_data_01").RegValueInt);
                Assert.Equal(3, Reg(variants[0], "pmb0_vin_off").RegValueInt);
                Assert.Equal(4, Reg(variants[0], "pmb0_vin_on").RegValueInt);
                Assert.Equal(0x5A5A1234, Reg(variants[0], "svi1_crc_data").RegValueInt);
                Assert.Equal(1000, Reg(variants[1], "pmb0_frequency_switch").RegValueInt);
                // XV1 sets pmb0_vin_on to 4, but XV2 reads 0, so one variant's overrides do not
                // leak into the next.
                Assert.Equal(0, Reg(variants[1], "pmb0_vin_on").RegValueInt);
            }
        }

        [Fact]
        public void AFileThatFailsToDecodeKeepsNoneOfThePreviousFilesValues()
        {
            // the last section names a page that the register table does not have
            File.WriteAllText(FormDriver.Sample("XDPE15284C_badpage.txt"), File.ReadAllText(FormDriver.Sample("XDPE15284C_changed.txt")).Replace("000 00000009 ", "000 000000FF "));
            // The base file is loaded first on the same driver. After the bad-page load, the
            // frequency switch must read 500 rather than the base file's 600, alongside a "Missing
            // Register" message.
            using (FormDriver d = new FormDriver())
            {
                Load(d, "XDPE15284C_base.txt");
                Device device = Assert.Single(Load(d, "XDPE15284C_badpage.txt"));
                Assert.Contains(d.Messages, m => m.StartsWith("Missing Register: Line - "));
                Assert.Equal(500, Reg(device, "pmb0_frequency_switch").RegValueInt);
            }
        }

        [Fact]
        public void DialogsShowEachFieldUnderItsOwnLabelAndUnit()
        {
            using (FormDriver d = new FormDriver())
            {
                Load(d, "XDPE15284C_decode.txt");
                Assert.Empty(d.Messages);
                // Row looks a field up by loop and label with Single, so a missing or duplicated
                // label fails the test. An empty loop string marks fields not tied to one loop.
                List<MiscClass.DataGridValue> rows = d.Get<List<MiscClass.DataGridValue>>("DgFile1");
                string Row(string loop, string field) => rows.Single(r => r.Loop == loop && r.DlgFieldName == field).Value;
                Assert.Equal("0xE (IMVP9.1)", Row("LoopB", "Protocol ID"));
                // high-power bits [4:3] = 10b
                Assert.Equal("8W/bit, 4W/bit", Row("LoopA", "VR14 Scaling (50h) - Input, Output Power[4:2]"));
                Assert.Equal("8W/bit, 4W/bit", Row("LoopB", "VR14 Scaling (50h) - Input, Output Power[4:2]"));
                Assert.Equal("16W/bit", Row("Psys", "Input Power[4:2]"));
                Assert.Equal("LoopB Enable", Row("", "AVREN-Pin Function"));
                Assert.Equal("Disabled", Row("LoopA", "Frequency Boost Increment"));
                Assert.Equal("Disabled", Row("LoopB", "Frequency Boost Increment"));
                // IOUT_UC_FAULT_RESPONSE delay bits 3: 2^3 x 1 ms
                Assert.Equal("8ms", Row("LoopA", "(0x4C)IOUT_OC_LV_FAULT_RES-Retry Delay Time"));
                Assert.Equal("8ms", Row("LoopB", "(0x4C)IOUT_OC_LV_FAULT_RES-Retry Delay Time"));
            }
        }

        [Fact]
        public void MicFileAndSvi3PartLoadWithoutMessages()
        {
            using (FormDriver d = new FormDriver())
            {
                // Both parts load on one driver, and messages are checked only at the end, so
                // neither load may add one. DgFile1 is read after the second load and so reflects
                // the SVI3 part.
                Device mic = Assert.Single(Load(d, "XDPE15284C.mic"));
                Assert.Equal(600, Reg(mic, "pmb0_frequency_switch").RegValueInt);
                Device svi = Assert.Single(Load(d, "XDPE19283B.txt"));
                Assert.Equal("RainierB_SVI", svi.DeviceType);
                List<MiscClass.DataGridValue> rows = d.Get<List<MiscClass.DataGridValue>>("DgFile1");
                Assert.Contains(rows, row => row.DlgName.Contains("SVI3"));
                // vid_resolution_7 set: FillDialogFields runs DellDialog too
                Assert.Contains(rows, row => row.DlgName == "Torritix Settings" && row.DlgFieldName == "USER_DATA_00");
                // WRITE_PROTECT 0x80 in both loops
                Assert.Equal(new[] { "Enabled", "Enabled" }, rows.Where(row => row.DlgName == "Torritix Settings" && row.DlgFieldName == "Write Protect").Select(row => row.Value));
                Assert.Empty(d.Messages);
            }
        }

        [Fact]
        public void UnsupportedPartGivesItsMessageAndNoDevice()
        {
            using (FormDriver d = new FormDriver())
            {
                // The part name appears in parentheses in the single message. The device list
                // comes back empty rather than null.
                List<Device> devices = Load(d, "XDPE99999Z.txt");
                Assert.Equal(new[] { ": Unsupported device (XDPE99999Z) loaded." }, d.Messages);
                Assert.Empty(devices);
            }
        }
    }
}
