using System.Collections.Generic;
using RegisterInformation;
using Xunit;

namespace PowerCodeComparator.Tests
{
    /// <summary>
    /// Files loaded through the settings tab's Load File 1, which runs LoadPsf.
    /// </summary>
    public class LoadTests
    {
        static List<Device> Load(FormDriver d, string sample)
        {
            d.Load("bLoadFile1", sample);
            return d.Get<List<Device>>("DeviceList1");
        }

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
                Assert.Equal(600, Reg(device, "pmb0_frequency_switch").RegValueInt);
                Assert.Equal(600.0, Reg(device, "pmb0_frequency_switch").RegValue);
                Assert.Equal(0x3834, Reg(device, "pmb1_mfr_model").RegValueInt);
                // scaled: 6 x 2.56 V, signed: 0x1C in five bits, header and CRC words as hex text
                Assert.Equal(15.36, (double)Reg(device, "fw_svid0_vin_fullscale_h").RegValue, 6);
                Assert.Equal(-4, Reg(device, "tlm0_vin_hs_telem_gain_exp").RegValueInt);
                Assert.Equal("0x0000000B", Reg(device, "pmbus0_header").RegValue);
                Assert.Equal("0x5A5A000B", Reg(device, "pmbus0_crc_data").RegValue);
                Assert.Equal(-1, Reg(device, "pmbus0_crc_data").RegValueInt);
            }
        }

        [Fact]
        public void PartialSectionBecomesAVariantOverTheBaseRegisters()
        {
            using (FormDriver d = new FormDriver())
            {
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
        public void MicFileAndSvi3PartLoadWithoutMessages()
        {
            using (FormDriver d = new FormDriver())
            {
                Device mic = Assert.Single(Load(d, "XDPE15284C.mic"));
                Assert.Equal(600, Reg(mic, "pmb0_frequency_switch").RegValueInt);
                Device svi = Assert.Single(Load(d, "XDPE19283B.txt"));
                Assert.Equal("RainierB_SVI", svi.DeviceType);
                List<MiscClass.DataGridValue> rows = d.Get<List<MiscClass.DataGridValue>>("DgFile1");
                Assert.Contains(rows, row => row.DlgName.Contains("SVI3"));
                // vid_resolution_7 set: FillDialogFields runs DellDialog too
                Assert.Contains(rows, row => row.DlgName == "Torritix Settings" && row.DlgFieldName == "USER_DATA_00");
                Assert.Empty(d.Messages);
            }
        }

        [Fact]
        public void UnsupportedPartGivesItsMessageAndNoDevice()
        {
            using (FormDriver d = new FormDriver())
            {
                List<Device> devices = Load(d, "XDPE99999Z.txt");
                Assert.Equal(new[] { ": Unsupported device (XDPE99999Z) loaded." }, d.Messages);
                Assert.Empty(devices);
            }
        }
    }
}
