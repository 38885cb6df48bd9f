/*
 * Loads a .txt or .mic configuration file chosen in a file dialog and turns it into Device objects
 * added to the caller's list. One base device is decoded from the full configuration sections, and
 * one variant device is built for each partial block. The full sections become bit strings in
 * PSFfill, and FillRegisterValues decodes those against the part's register table into
 * RegisterNameValue, which becomes the base. Each partial block is parsed into rows of address and
 * hex data; each base register is then either decoded again from a matching row or copied from the
 * base. Merges read deviceslist[0], so a base must be built before any partial block is merged.
 */
using RegisterTable;
using RegisterInformation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace PowerCodeComparator
{
    public partial class FormMain
    {

        #region File/Information Handling

        #region LoadPSF
        /// <summary>
        /// Shows the dialog, then fills DeviceList and sets fName only when the user confirms; on
        /// cancel both keep what they held. The sender and e arguments are not read here. An error
        /// inside a device's configuration data is reported in a message box and parsing goes on.
        /// An error in the header fields, or an unsupported part in a .txt file, ends the whole
        /// load in the outer catch.
        /// </summary>
        private void LoadPsf(object sender, EventArgs e, List<Device> DeviceList, ref String fName)
        {
            String stdLine;
            String[] separator = new string[3];
            String deviceName = "";
            String ecoName = "";
            String XVfileName = "";
            String PSFnum = "-";
            String checksumNumber = "-";
            int indexNum = 0;
            int regaddsearch = 0;
            int regsearch = 0;
            int dec = 0;
            String ConfigVal = "";
            String headerName = "";
            String headerNameRep = "";
            String headerCode = "";
            // is_XV marks that the next data line is the first of its block, the only line whose
            // header columns are parsed in the full sections.
            Boolean is_XV = false;
            Boolean writeConf = false;
            Boolean fulfile = false;
            // supported_device is a form field counted up once per recognised part number. The
            // catches read it to choose between an unsupported-device message and the raw
            // exception text, so it must start at zero for each load.
            supported_device = 0;

            // registerList1 is reused for every variant: it is cleared before each merge and
            // copied into the new Device afterwards.
            List<Register> registerList1 = new List<Register>();
            // Each row of regvallist holds six strings: variant name, register address as 0x plus
            // eight hex digits, hex data, index of the first base register with that address,
            // index of the matching register-table entry, and a used flag that starts at "0" and
            // becomes "1" once the row is merged.
            List<List<string>> regvallist = new List<List<string>>();
            List<string> valueList = new List<string>();
            // deviceslist collects base devices only; every merge and the final base add read its
            // first element, the first base decoded in this load.
            List<Device> deviceslist = new List<Device>();
            regvallist.Clear();
            // The shared form lists are cleared before the dialog opens, so they are empty even
            // when the user cancels.
            XV_list.Clear();
            PSFfill_base.Clear();
            PSFfill.Clear();

            // In the .txt branch this stays zero until the first device's "Number of Devices" line
            // is read, and it is only used to run that search once.
            int totalNumOfDevice = 0;;
            StreamReader sReader1 = null;

            try
            {
                #region set dialog box
                // Starts the dialog in the folder held in filePath, or at the root of drive C when
                // filePath is empty.
                if (filePath != "")
                {
                    ofd_psf.InitialDirectory = filePath;
                }
                else
                {
                    ofd_psf.InitialDirectory = "C://";
                }
                ofd_psf.Title = "Load System File";
                #endregion

                ofd_psf.Filter = "Configuration files (*.mic, *.txt)|*.mic; *.txt";
                ofd_psf.FilterIndex = 2;
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes.
                ofd_psf.RestoreDirectory = true;


                if (ofd_psf.ShowDialog() == DialogResult.OK)
                {
                    // Both lists are cleared only after the user confirms, so a cancelled dialog
                    // leaves the caller's DeviceList as it was.
                    DeviceList.Clear();
                    deviceslist.Clear();
                    sReader1 = new StreamReader(File.OpenRead(ofd_psf.FileName));
                    // writeConf lets full sections become PSFfill entries only until the first
                    // base device is built. It is then set false and stays false for the rest of
                    // the load, so later full sections add nothing to PSFfill.
                    writeConf = true;
                    // The extension is compared exactly as returned, so an extension in other
                    // letter case matches neither branch; no data is read, but fName is still set
                    // and the reader closed.
                    fileExt = Path.GetExtension(ofd_psf.FileName);

                    if (fileExt == ".txt")
                    {
                        PSFnum = "0";
                        #region while 1
                        // Each pass reads one device: its header block, its configuration data up
                        // to a line containing "[End]", then one extra line.
                        while (!sReader1.EndOfStream)
                        {
                            // PSFfill holds the bit strings of one device's full sections. It
                            // fills across several sections within one pass, so clearing it here
                            // keeps the previous device's blocks out.
                            PSFfill.Clear();
                            stdLine = sReader1.ReadLine();
                            if (stdLine != "[End]")
                            {
                                if (totalNumOfDevice == 0)
                                {
                                    // Skips forward to the labelled line. If the file ends first,
                                    // ReadLine returns null and Contains throws; that lands in the
                                    // outer catch and ends the load.
                                    while (!stdLine.Contains("Number of Devices"))
                                    {
                                        stdLine = sReader1.ReadLine();
                                    }
                                    // Drops the first 20 characters of the line and parses the
                                    // rest as a decimal integer; text that is not a number throws
                                    // into the outer catch.
                                    totalNumOfDevice = Convert.ToInt32(stdLine.Remove(0, 20));
                                }
                                while (!stdLine.Contains("Part Number"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                // The part number is whatever follows the first 14 characters. It
                                // must equal an entry of supportedDevices exactly, including
                                // letter case and any trailing spaces.
                                deviceName = stdLine.Remove(0, 14);

                                String[] totalDevice = Array.FindAll(supportedDevices, x => x.Equals(deviceName));

                                if (totalDevice.Length != 0)
                                {
                                    supported_device++;
                                }
                                else
                                {
                                    // An unsupported part aborts the whole load here. The throw is
                                    // outside the per-device try, so the outer catch reports it.
                                    throw new System.Exception();
                                }

                                while (!stdLine.Contains("PMBus Address"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                // Holds the text after the first 16 characters of the PMBus
                                // Address line. The section parsing below replaces it with "Base
                                // file" or "XV" plus a letter before any device is built from it.
                                ecoName = stdLine.Remove(0, 16);
                                while (!stdLine.Contains("Firmware ID"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                // Firmware ID and checksum are kept as raw text and passed to
                                // every Device built for this part, base and variants alike.
                                PSFnum = stdLine.Remove(0, 14);
                                while (!stdLine.Contains("Configuration Checksum"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                checksumNumber = stdLine.Remove(0, 25);
                                // The configuration data starts after this marker; the try below
                                // reads its first line.
                                while (!stdLine.Contains("[Configuration Data]"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                // Reset for each device and set true by the first partial block.
                                // After the outer loop, its last value decides whether the base
                                // device itself is added to DeviceList.
                                fulfile = false;
                                // Builds the register table for this part. deviceType is passed by
                                // reference so the constructor can assign it; the Device
                                // constructors and FillRegisterValues read it afterwards.
                                DeviceRegisterLists = new clRegisterList(deviceName, ref deviceType);

                                #region try 1
                                try
                                {
                                    stdLine = sReader1.ReadLine();
                                    while (!stdLine.Contains("[End]"))
                                    {
                                        // Section headers are recognised by the text after their
                                        // first six characters. A line shorter than six characters
                                        // makes Substring throw, which ends this device in the
                                        // catch below. Lines that match no case are skipped one at
                                        // a time by the default branch.
                                        switch (stdLine.Substring(6, stdLine.Length - 6))
                                        {
                                            case "Trim":
                                            case "Config":
                                            case "PMBus LoopA User":
                                            case "PMBus LoopB User":
                                            case "FW SVID LoopA":
                                            case "FW SVID LoopB":
                                            case "FW SVID LoopD":
                                            case "FW SVI3 LoopA":
                                            case "FW SVI3 LoopB":
                                                is_XV = true;
                                                stdLine = sReader1.ReadLine();
                                                headerName = "";
                                                headerNameRep = "";
                                                // Collects the data lines of one full section. The
                                                // line that stops this loop is not consumed: when it
                                                // is a "//" line or a "Partial" header, the switch
                                                // examines it again as the next section header.
                                                while (!stdLine.Contains("//") && !stdLine.Contains("[End Configuration Data]") && !stdLine.Contains("[End]") && !stdLine.Contains("Partial"))
                                                {
                                                    // Split(null) splits on whitespace, so separator[0]
                                                    // is the line's first column and the data tokens
                                                    // follow it.
                                                    separator = stdLine.Split(null);
                                                    if (is_XV == true)
                                                    {
                                                        is_XV = false;
                                                        separator[1].Substring(0, 2);                       //-- 0x06980610 one data in one line, Index 00
                                                        separator[1].Substring(2, 2);                       //-- should be 0x06980610
                                                        // Only the first line of a section sets these. For
                                                        // separator[1] = "ABCDEF12", XVfileName is "F" and
                                                        // headerCode is "0x12"; headerCode becomes the
                                                        // block's key in PSFfill.
                                                        XVfileName = separator[1].Substring(5, 1);
                                                        headerCode = "0x" + separator[1].Substring(6, 2);
                                                        indexNum = Hex2Dec(separator[2].Substring(0, 4));
                                                    }
                                                    ecoName = "Base file";
                                                    // Appends the line's tokens from last to second,
                                                    // leaving out the first column. headerNameRep then
                                                    // gets this line's result put in front, so the
                                                    // section ends up in reverse token order: lines "000
                                                    // AA BB" and "001 CC DD" give "BBAA" and then
                                                    // "DDCCBBAA".
                                                    for (int j = 0; j < separator.Length - 1; j++)
                                                    {
                                                        headerName = headerName + separator[separator.Length - 1 - j];
                                                    }
                                                    headerNameRep = headerNameRep.Insert(0, headerName);
                                                    headerName = "";
                                                    stdLine = sReader1.ReadLine();
                                                }
                                                if (writeConf == true)
                                                {
                                                    // Expands each hex digit of the reversed section
                                                    // into four bits, so "A3" becomes "10100011". The
                                                    // first token of the section lies at the end of the
                                                    // result. Any non-hex character makes
                                                    // Convert.ToInt32 throw.
                                                    ConfigVal = String.Join(String.Empty, headerNameRep.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                                                    PSFvalue PsF = new PSFvalue(headerCode, ConfigVal);
                                                    PSFfill.Add(PsF);
                                                }

                                                // A section followed by a partial header or by the
                                                // end of the data completes the base.
                                                // FillRegisterValues decodes PSFfill, and the base
                                                // Device is stored in deviceslist.
                                                if (stdLine.Contains("Partial") || stdLine.Contains("[End Configuration Data]"))
                                                {
                                                    XVlist XVinfo = new XVlist("XV-base file" + XVfileName, PSFfill_base);
                                                    XV_list.Add(XVinfo);
                                                    writeConf = false;
                                                    // FillRegisterValues rebuilds DeviceRegisterLists
                                                    // for deviceName and leaves the decoded list in the
                                                    // RegisterNameValue field, which the next line hands
                                                    // to the base device.
                                                    FillRegisterValues(deviceName);
                                                    Device deviceBase = new Device(deviceType, deviceName, ecoName, RegisterNameValue, PSFnum, checksumNumber);
                                                    deviceslist.Add(deviceBase);
                                                }
                                                break;
                                            // The names with a trailing space are listed
                                            // separately because a switch on strings matches
                                            // exactly.
                                            case "Partial PMBus":
                                            case "Partial SVID":
                                            case "Partial Config":
                                            case "Partial PMBus ":
                                            case "Partial SVID ":
                                            case "Partial Config ":
                                            case "Partial SVI3 ":
                                                // Marks that this device has variants, so after the
                                                // loop the base itself is not added to DeviceList.
                                                fulfile = true;
                                                // Each pass reads one variant block: the line after
                                                // the header gives its letter and header code, and
                                                // data lines follow until a "//" or "End" line. The
                                                // loop ends once that stopping line contains "End".
                                                while (!stdLine.Contains("End"))
                                                {
                                                    is_XV = true;
                                                    stdLine = sReader1.ReadLine();
                                                    separator = stdLine.Split(null);
                                                    if (is_XV == true)
                                                    {
                                                        is_XV = false;
                                                        separator[1].Substring(0, 2);                       //-- 0x06980610 one data in one line, Index 00
                                                        separator[1].Substring(2, 2);                       //-- should be 0x06980610
                                                        XVfileName = separator[1].Substring(5, 1);
                                                        headerCode = "0x" + separator[1].Substring(6, 2);
                                                        indexNum = Hex2Dec(separator[2].Substring(0, 4));
                                                    }
                                                    // The variant built from this block is named "XV"
                                                    // plus the letter taken from its first line.
                                                    ecoName = "XV" + XVfileName;
                                                    while (!stdLine.Contains("//") && !stdLine.Contains("End"))
                                                    {
                                                        // A block whose header code is "0x04" is read
                                                        // through without producing rows.
                                                        if (headerCode != "0x04")
                                                        {
                                                            // Only lines whose first column is "000" start a
                                                            // register record. Continuation lines of a record
                                                            // are read inside it, and other lines are passed
                                                            // over by the read at the end of this loop.
                                                            if (separator[0] == "000")               //data starts
                                                            {
                                                                // The register address is the first four hex digits
                                                                // of separator[1], widened to the form used in the
                                                                // base: "1234ABCD" gives "0x00001234".
                                                                headerName = "0x" + separator[1].Substring(0, 4).PadLeft(8, '0');
                                                                regaddsearch = 0;
                                                                // Finds the first base register with this address,
                                                                // then the register-table entry with the same
                                                                // numeric address. An address missing from either
                                                                // list makes the index run off the end and throw,
                                                                // ending this device in the catch below.
                                                                while (headerName != deviceslist[0].DeviceRegisterValues[regaddsearch].RegAd)
                                                                {
                                                                    regaddsearch++;
                                                                }
                                                                regsearch = 0;
                                                                while (Hex2Dec(headerName) != DeviceRegisterLists.registerLists[regsearch].Addr)
                                                                {
                                                                    regsearch++;
                                                                }
                                                                // Dividing the length field by four gives indexNum,
                                                                // and the record then holds indexNum minus four data
                                                                // words. The first is separator[4] on this line;
                                                                // when indexNum is above five, the rest come from
                                                                // columns 1 to 4 of the following lines.
                                                                indexNum = Hex2Dec(separator[2].Substring(0, 4)) / 4;
                                                                ConfigVal = "";
                                                                ConfigVal = separator[4];
                                                                if (indexNum > 5)
                                                                {
                                                                    stdLine = sReader1.ReadLine();
                                                                    separator = stdLine.Split(null);
                                                                    int l = 1;
                                                                    // Worked count for indexNum = 12: separator[4] gives
                                                                    // one word. The next line gives four (j = 4 to 7),
                                                                    // and at l = 4 a new line is read with l back at 1.
                                                                    // That line gives three more (j = 8 to 10): eight
                                                                    // words in all.
                                                                    for (int j = 4; j < indexNum - 1; j++)
                                                                    {
                                                                        ConfigVal = ConfigVal + separator[l];
                                                                        if (l >= 4)
                                                                        {
                                                                            stdLine = sReader1.ReadLine();
                                                                            separator = stdLine.Split(null);
                                                                            l = 0;
                                                                        }
                                                                        l++;
                                                                    }
                                                                }
                                                                // The row starts unused ("0"). The merge sets the
                                                                // flag to "1" once the row is consumed, so a later
                                                                // variant of this .txt device cannot take it again.
                                                                regvallist.Add(new List<string> { ecoName, headerName, ConfigVal, regaddsearch.ToString(), regsearch.ToString(), "0" });
                                                            }
                                                        }
                                                        stdLine = sReader1.ReadLine();
                                                        separator = stdLine.Split(null);
                                                    }

                                                    Boolean is_found = false;
                                                    #region 1st for
                                                    List<string> valuelist = new List<String>();
                                                    int hexrep;
                                                    String binconv = "";
                                                    registerList1.Clear();
                                                    int wordIndex;
                                                    int bitOffset;
                                                    // Builds the variant's register list in base order.
                                                    // Each base register is either decoded from an
                                                    // unused row whose base index equals baseIndex, or
                                                    // copied from the base device when no such row
                                                    // exists.
                                                    for (int baseIndex = 0; baseIndex < deviceslist[0].DeviceRegisterValues.Count; baseIndex++)                                   //creates register with correct values
                                                    {
                                                        is_found = false;
                                                        for (int z = 0; z < regvallist.Count && is_found == false; z++)                          //sorts check true or false
                                                        {
                                                            // valuelist is cleared after each unused row is
                                                            // examined, so it is empty whenever a match starts
                                                            // and valuelist[t] below is the word just added.
                                                            if (regvallist[z][5] == "0")
                                                            {
                                                                if (Convert.ToInt32(regvallist[z][3]) == baseIndex)                                          //regname number cross check
                                                                {
                                                                    is_found = true;
                                                                    hexrep = 0;
                                                                    binconv = "";

                                                                    // Cuts the hex data into eight-digit words and
                                                                    // appends each as a 32-bit binary string, so two
                                                                    // words give a 64-character binconv. Digits short of
                                                                    // a full word at the end are not used, because of
                                                                    // the integer division.
                                                                    for (int t = 0; t < regvallist[z][2].Length / 8; t++)                              //hex data to bin data conversion
                                                                    {
                                                                        valuelist.Add(regvallist[z][2].Substring(hexrep, 8));
                                                                        hexrep = hexrep + 8;
                                                                        binconv = binconv + Hex2Bin(valuelist[t].ToString()).PadLeft(32, '0');
                                                                    }
                                                                    // The row is marked consumed before its group is
                                                                    // decoded, so no later baseIndex in this merge picks
                                                                    // it up again.
                                                                    regvallist[z][5] = "1";
                                                                    wordIndex = 1;
                                                                    bitOffset = 0;
                                                                    // regsearch restarts at the table entry recorded for
                                                                    // this address and moves with baseIndex in the loop
                                                                    // below. Both indexes assume that consecutive table
                                                                    // entries hold the consecutive fields of this
                                                                    // address.
                                                                    regsearch = Convert.ToInt32(regvallist[z][4]);

                                                                    // Consecutive base entries with the same address are
                                                                    // fields of the same data. Each pass takes the next
                                                                    // field and moves both indexes on, up to the end of
                                                                    // the base list.
                                                                    while (baseIndex < deviceslist[0].DeviceRegisterValues.Count && deviceslist[0].DeviceRegisterValues[baseIndex].RegAd == regvallist[z][1])                            //bin to hex, xv_x name
                                                                    {

                                                                        // Fields are taken from the right of each 32-bit
                                                                        // word. With wordIndex 1, a first field of length 8
                                                                        // is Substring(24, 8); a next field of length 4 at
                                                                        // bitOffset 8 is Substring(20, 4).
                                                                        ConfigVal = binconv.Substring((32 * wordIndex) - DeviceRegisterLists.registerLists[regsearch].Length - bitOffset, DeviceRegisterLists.registerLists[regsearch].Length);
                                                                        bitOffset = bitOffset + DeviceRegisterLists.registerLists[regsearch].Length;

                                                                        // dec keeps the raw value, replaced by the signed
                                                                        // value converted to int for signed fields. decreg
                                                                        // is the value scaled by the entry's Delta and
                                                                        // Offset: raw 10 with Delta 0.5 and Offset 1 gives
                                                                        // 6.
                                                                        dec = Convert.ToInt32(ConfigVal, 2);
                                                                        Double decreg;
                                                                        if (DeviceRegisterLists.registerLists[regsearch].Signed)
                                                                        {
                                                                            decreg = SignedValue(ConfigVal, DeviceRegisterLists.registerLists[regsearch].Length);
                                                                            dec = Convert.ToInt32(decreg);
                                                                        }
                                                                        else
                                                                        {
                                                                            decreg = Convert.ToUInt32(ConfigVal, 2);
                                                                        }

                                                                        decreg = decreg * DeviceRegisterLists.registerLists[regsearch].Delta + DeviceRegisterLists.registerLists[regsearch].Offset;
                                                                        // The variant register keeps the base entry's
                                                                        // address, name and bit text and carries only the
                                                                        // newly decoded values.
                                                                        Register variantRegister = new Register(deviceslist[0].DeviceRegisterValues[baseIndex].RegAd, deviceslist[0].DeviceRegisterValues[baseIndex].RegName, dec, decreg, "Dialog Name", "Dialog Field Name", deviceslist[0].DeviceRegisterValues[baseIndex].RegAdBits);
                                                                        registerList1.Add(variantRegister);

                                                                        // Moves to the next 32-bit word once the field
                                                                        // lengths used so far add up to exactly 32.
                                                                        if (bitOffset == 32)
                                                                        {
                                                                            wordIndex++;
                                                                            bitOffset = 0;
                                                                        }
                                                                        regsearch++;
                                                                        baseIndex++;
                                                                    }
                                                                    // The while loop leaves baseIndex on the first entry with
                                                                    // another address. It steps back one, so the for
                                                                    // loop's increment returns to that entry, which is
                                                                    // then decoded from its own row or copied from the
                                                                    // base.
                                                                    baseIndex--;
                                                                }
                                                                valuelist.Clear();
                                                            }
                                                        }
                                                        // No unused row names this register, so the base
                                                        // device's own entry is added unchanged.
                                                        if (is_found == false)
                                                        {
                                                            Register baseRegister = deviceslist[0].DeviceRegisterValues[baseIndex];
                                                            registerList1.Add(baseRegister);
                                                        }
                                                    }
                                                    #endregion

                                                    // Each variant gets its own copy, because
                                                    // registerList1 is cleared and refilled for the
                                                    // next variant.
                                                    Device device = new Device(deviceType, deviceName, ecoName, new List<Register>(registerList1), PSFnum, checksumNumber);
                                                    // Variants go straight into the caller's DeviceList
                                                    // in file order; the base is added after the loop
                                                    // only when no partial block was seen.
                                                    DeviceList.Add(device);
                                                }
                                                break;

                                            default:
                                                stdLine = sReader1.ReadLine();
                                                break;
                                        }
                                    }
                                }
                                #endregion

                                #region Catch 1
                                catch (Exception xe1)
                                {
                                    if (supported_device == 0)
                                    {
                                       MessageBox.Show("Unsupported configurtion file (" + deviceName + ") loaded.");
                                    }
                                    else
                                    {
                                        MessageBox.Show(xe1.Message);
                                    }
                                }
                                #endregion

                                // Consumes the line after the one containing "[End]" before the
                                // next device is searched for.
                                stdLine = sReader1.ReadLine();
                            }
                        }
                        #endregion
                        if (fulfile == false)
                        {
                            // Without partial blocks the device returned is the first base.
                            // deviceslist[0] must exist here, so a file with no completed full
                            // section throws into the outer catch.
                            DeviceList.Add(deviceslist[0]);
                        }
                    }
                    else if (fileExt == ".mic")
                    {
                        // This branch reads no Number of Devices, PMBus Address or Firmware ID
                        // lines; every device from it reports PSFnum "N/A".
                        PSFnum = "0";

                        #region while 2
                        while (!sReader1.EndOfStream)
                        {
                            PSFfill.Clear();
                            stdLine = sReader1.ReadLine();

                            if (stdLine != "[End]")
                            {
                                totalNumOfDevice = 1;
                                while (!stdLine.Contains("Part Number"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                deviceName = stdLine.Remove(0, 14);

                                // Unlike the .txt branch, an unrecognised part is not rejected. It
                                // is only left out of supported_device, and parsing goes on with
                                // the register table built for that name.
                                String[] totalDevices = Array.FindAll(supportedDevices, x => x.Equals(deviceName));

                                if (totalDevices.Length != 0)
                                {
                                    supported_device++;
                                }
                                DeviceRegisterLists = new clRegisterList(deviceName, ref deviceType);
                                // Cleared here because no address line is read; the section code
                                // sets ecoName before any device is built.
                                ecoName = "";

                                PSFnum = "N/A";
                                while (!stdLine.Contains("Configuration Checksum"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }
                                checksumNumber = stdLine.Remove(0, 25);
                                while (!stdLine.Contains("[Configuration Data]"))
                                {
                                    stdLine = sReader1.ReadLine();
                                }

                                #region try 2
                                try
                                {
                                    stdLine = sReader1.ReadLine();
                                    while (!stdLine.Contains("[End]"))
                                    {
                                        // Same section names as the .txt branch, but without
                                        // "Partial SVI3 ". A header with that text falls to the
                                        // default branch, and its lines are then skipped one at a
                                        // time unless one matches a case.
                                        switch (stdLine.Substring(6, stdLine.Length - 6))
                                        {
                                            case "Trim":
                                            case "Config":
                                            case "PMBus LoopA User":
                                            case "PMBus LoopB User":
                                            case "FW SVID LoopA":
                                            case "FW SVID LoopB":
                                            case "FW SVID LoopD":
                                            case "FW SVI3 LoopA":
                                            case "FW SVI3 LoopB":
                                                is_XV = true;
                                                stdLine = sReader1.ReadLine();
                                                headerName = "";
                                                headerNameRep = "";
                                                // Same full-section parsing as the .txt branch; only
                                                // the name given to the XVlist entry differs.
                                                while (!stdLine.Contains("//") && !stdLine.Contains("[End Configuration Data]") && !stdLine.Contains("[End]") && !stdLine.Contains("Partial"))
                                                {
                                                    separator = stdLine.Split(null);

                                                    if (is_XV == true)
                                                    {
                                                        is_XV = false;
                                                        separator[1].Substring(0, 2);
                                                        //-- 0x06980610 one data in one line, Index 00
                                                        separator[1].Substring(2, 2);
                                                        //-- should be 0x06980610
                                                        XVfileName = separator[1].Substring(5, 1);
                                                        headerCode = "0x" + separator[1].Substring(6, 2);
                                                        indexNum = Hex2Dec(separator[2].Substring(0, 4));
                                                    }
                                                    ecoName = "Base file";
                                                    for (int j = 0; j < separator.Length - 1; j++)
                                                    {
                                                        headerName = headerName + separator[separator.Length - 1 - j];
                                                    }
                                                    headerNameRep = headerNameRep.Insert(0, headerName);
                                                    headerName = "";
                                                    stdLine = sReader1.ReadLine();
                                                }
                                                if (writeConf == true)
                                                {
                                                    ConfigVal = String.Join(String.Empty, headerNameRep.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                                                    PSFvalue PsF = new PSFvalue(headerCode, ConfigVal);
                                                    PSFfill.Add(PsF);
                                                }

                                                if (stdLine.Contains("Partial") || stdLine.Contains("[End Configuration Data]"))
                                                {
                                                    XVlist XVinfo = new XVlist("Base - " + XVfileName, PSFfill_base);
                                                    XV_list.Add(XVinfo);
                                                    writeConf = false;
                                                    FillRegisterValues(deviceName);
                                                    Device deviceBase = new Device(deviceType, deviceName, ecoName, RegisterNameValue, PSFnum, checksumNumber);
                                                    deviceslist.Add(deviceBase);
                                                }
                                                break;


                                            case "Partial PMBus":
                                            case "Partial SVID":
                                            case "Partial Config":
                                            case "Partial PMBus ":
                                            case "Partial SVID ":
                                            case "Partial Config ":
                                                fulfile = true;
                                                // Each pass of this loop builds one variant.
                                                // regvallist is cleared at its start, so a variant
                                                // is merged only from its own rows.
                                                while (!stdLine.Contains("End"))
                                                {
                                                    regvallist.Clear();
                                                    stdLine = sReader1.ReadLine();
                                                    separator = stdLine.Split(null);

                                                    #region
                                                    // The line after the header gives the variant's
                                                    // letter, header code and length; ecoName is fixed
                                                    // from this line for the whole variant.
                                                    is_XV = false;
                                                    //-- 0x06980610 one data in one line, Index 00
                                                    //-- should be 0x06980610
                                                    separator[1].Substring(0, 2);
                                                    separator[1].Substring(2, 2);
                                                    XVfileName = separator[1].Substring(5, 1);
                                                    headerCode = "0x" + separator[1].Substring(6, 2);
                                                    indexNum = Hex2Dec(separator[2].Substring(0, 4));

                                                    ecoName = "XV" + XVfileName;
                                                    // && binds tighter than ||. The loop goes on over
                                                    // data lines until a "//" or "End" line, and it also
                                                    // goes on over any line containing the current
                                                    // variant's name, which keeps that line inside the
                                                    // same variant.
                                                    while (!stdLine.Contains("//") && !stdLine.Contains("End") || stdLine.Contains(ecoName))
                                                    {

                                                        // A line naming the variant again opens another
                                                        // block for it. The line after it is read, and its
                                                        // header code and length replace the current ones,
                                                        // while ecoName and regvallist carry on.
                                                        if (stdLine.Contains(ecoName))
                                                        {
                                                            stdLine = sReader1.ReadLine();
                                                            separator = stdLine.Split(null);
                                                            is_XV = false;
                                                            //-- 0x06980610 one data in one line, Index 00
                                                            //-- should be 0x06980610
                                                            separator[1].Substring(0, 2);
                                                            separator[1].Substring(2, 2);
                                                            XVfileName = separator[1].Substring(5, 1);
                                                            headerCode = "0x" + separator[1].Substring(6, 2);
                                                            indexNum = Hex2Dec(separator[2].Substring(0, 4));
                                                        }
                                                        // The header code chooses the layout. "0x0B" and
                                                        // "0x11" hold address-and-data records read as in
                                                        // the .txt branch, "0x0A" holds address and value
                                                        // pairs, and any other code produces no rows.
                                                        if (headerCode == "0x0B" || headerCode == "0x11")
                                                        {
                                                            if (separator[0] == "000")               //data starts
                                                            {
                                                                // Same record layout as the .txt branch: address
                                                                // from separator[1], length from separator[2], data
                                                                // from separator[4] onward.
                                                                headerName = "0x" + separator[1].Substring(0, 4).PadLeft(8, '0');
                                                                regaddsearch = 0;
                                                                while (headerName != deviceslist[0].DeviceRegisterValues[regaddsearch].RegAd)
                                                                {
                                                                    regaddsearch++;
                                                                }
                                                                regsearch = 0;
                                                                while (Hex2Dec(headerName) != DeviceRegisterLists.registerLists[regsearch].Addr)
                                                                {
                                                                    regsearch++;
                                                                }
                                                                indexNum = Hex2Dec(separator[2].Substring(0, 4)) / 4;
                                                                ConfigVal = "";
                                                                ConfigVal = separator[4];
                                                                if (indexNum > 5)
                                                                {
                                                                    stdLine = sReader1.ReadLine();
                                                                    separator = stdLine.Split(null);
                                                                    int l = 1;
                                                                    for (int j = 4; j < indexNum - 1; j++)
                                                                    {
                                                                        ConfigVal = ConfigVal + separator[l];
                                                                        if (l >= 4)
                                                                        {
                                                                            stdLine = sReader1.ReadLine();
                                                                            separator = stdLine.Split(null);
                                                                            l = 0;
                                                                        }
                                                                        l++;
                                                                    }
                                                                }
                                                                regvallist.Add(new List<string> { ecoName, headerName, ConfigVal, regaddsearch.ToString(), regsearch.ToString(), "0" });
                                                            }
                                                        }
                                                        else if (headerCode == "0x0A")
                                                        {
                                                            // Collects the block's tokens longer than three
                                                            // characters, which leaves out the three-character
                                                            // first column. At most ceil(indexNum / 16) lines
                                                            // are read, and reading stops early once indexNum /
                                                            // 4 tokens are held, tested before each whole line.
                                                            // For indexNum = 40 that is up to three lines and
                                                            // ten tokens.
                                                            valueList.Clear();
                                                            int loopInIndex = 0;
                                                            while (loopInIndex < Math.Ceiling(indexNum / 16d) && valueList.Count < (indexNum / 4))
                                                            {
                                                                for (int j = 0; j < separator.Count(); j++)
                                                                {
                                                                    if (separator[j].Length > 3)
                                                                    {
                                                                        valueList.Add(separator[j]);
                                                                    }
                                                                }
                                                                loopInIndex++;
                                                                // The next line is read only while more lines of the
                                                                // block remain. The read at the end of the enclosing
                                                                // while is then the one that moves past the block's
                                                                // last line.
                                                                if (loopInIndex < Math.Ceiling(indexNum / 16d))
                                                                {
                                                                    stdLine = sReader1.ReadLine();
                                                                    separator = stdLine.Split(null);

                                                                }
                                                            }
                                                            // The first three collected tokens are not paired.
                                                            // Each even u takes valueList[u - 1] as the address
                                                            // and valueList[u] as the value; with eight tokens
                                                            // the pairs are (3, 4) and (5, 6).
                                                            for (int u = 4; u < valueList.Count - 1; u = u + 2)
                                                            {
                                                                headerName = "0x" + valueList[u - 1];
                                                                ConfigVal = valueList[u];
                                                                regsearch = 0;
                                                                // The address is taken as written after "0x". It
                                                                // must appear in the register table by numeric value
                                                                // and in the base by exact text; an address missing
                                                                // from either list throws into the catch below.
                                                                while (Hex2Dec(headerName) != DeviceRegisterLists.registerLists[regsearch].Addr)
                                                                {
                                                                    regsearch++;
                                                                }

                                                                regaddsearch = 0;
                                                                while (headerName != deviceslist[0].DeviceRegisterValues[regaddsearch].RegAd)
                                                                {
                                                                    regaddsearch++;
                                                                }
                                                                // Each pair becomes its own row whose data is the
                                                                // value token alone, so the merge decodes only that
                                                                // word for this address.
                                                                regvallist.Add(new List<string> { ecoName, headerName, ConfigVal, regaddsearch.ToString(), regsearch.ToString(), "0" });
                                                            }
                                                        }
                                                        stdLine = sReader1.ReadLine();
                                                        separator = stdLine.Split(null);
                                                    }

                                                    // flag_false is set once for the whole merge and
                                                    // reset only after a decoded group, so its value
                                                    // carries from one baseIndex to the next.
                                                    Boolean is_found = false;
                                                    Boolean flag_false = false;
                                                    #region 2nd for
                                                    List<string> valuelist = new List<String>();
                                                    int hexrep;
                                                    String binconv = "";
                                                    registerList1.Clear();
                                                    int wordIndex;
                                                    int bitOffset;
                                                    // Same merge as the .txt branch, except that after
                                                    // each decoded group the next base register is
                                                    // either handed back to the for loop or copied at
                                                    // once, as the comments below describe.
                                                    for (int baseIndex = 0; baseIndex < deviceslist[0].DeviceRegisterValues.Count; baseIndex++)                                   //gets register names
                                                    {
                                                        is_found = false;
                                                        for (int z = 0; z < regvallist.Count && is_found == false; z++)
                                                        {
                                                            if (regvallist[z][5] == "0")
                                                            {
                                                                if (Convert.ToInt32(regvallist[z][3]) == baseIndex)
                                                                {
                                                                    is_found = true;
                                                                    hexrep = 0;
                                                                    binconv = "";
                                                                    for (int t = 0; t < regvallist[z][2].Length / 8; t++)
                                                                    {
                                                                        valuelist.Add(regvallist[z][2].Substring(hexrep, 8));
                                                                        hexrep = hexrep + 8;
                                                                        binconv = binconv + Hex2Bin(valuelist[t].ToString()).PadLeft(32, '0');
                                                                    }
                                                                    regvallist[z][5] = "1";
                                                                    wordIndex = 1;
                                                                    bitOffset = 0;
                                                                    regsearch = Convert.ToInt32(regvallist[z][4]);
                                                                    while (baseIndex < deviceslist[0].DeviceRegisterValues.Count && deviceslist[0].DeviceRegisterValues[baseIndex].RegAd == regvallist[z][1])
                                                                    {
                                                                        ConfigVal = binconv.Substring((32 * wordIndex) - DeviceRegisterLists.registerLists[regsearch].Length - bitOffset, DeviceRegisterLists.registerLists[regsearch].Length);
                                                                        bitOffset = bitOffset + DeviceRegisterLists.registerLists[regsearch].Length;
                                                                        dec = Convert.ToInt32(ConfigVal, 2);
                                                                        Double decreg;
                                                                        if (DeviceRegisterLists.registerLists[regsearch].Signed)
                                                                        {
                                                                            decreg = SignedValue(ConfigVal, DeviceRegisterLists.registerLists[regsearch].Length);
                                                                            dec = Convert.ToInt32(decreg);
                                                                        }
                                                                        else
                                                                        {
                                                                            decreg = Convert.ToUInt32(ConfigVal, 2);
                                                                        }
                                                                        decreg = decreg * DeviceRegisterLists.registerLists[regsearch].Delta + DeviceRegisterLists.registerLists[regsearch].Offset;
                                                                        Register variantRegister = new Register(deviceslist[0].DeviceRegisterValues[baseIndex].RegAd, deviceslist[0].DeviceRegisterValues[baseIndex].RegName, dec, decreg, "Dialog Name", "Dialog Field Name", deviceslist[0].DeviceRegisterValues[baseIndex].RegAdBits);
                                                                        registerList1.Add(variantRegister);
                                                                        if (bitOffset == 32)
                                                                        {
                                                                            wordIndex++;
                                                                            bitOffset = 0;
                                                                        }
                                                                        regsearch++;
                                                                        baseIndex++;
                                                                    }
                                                                    // Looks ahead from row z for the address now under
                                                                    // baseIndex. If a later row carries it, baseIndex and regsearch
                                                                    // step back one, so the outer increment returns to
                                                                    // this entry and decodes it from that row instead of
                                                                    // copying the base.
                                                                    flag_false = false;

                                                                    // The look-ahead starts at row z and stops at the
                                                                    // first hit. It compares addresses only, not the
                                                                    // used flag.
                                                                    for (int p = z; p < regvallist.Count && flag_false != true && baseIndex < deviceslist[0].DeviceRegisterValues.Count; p++)
                                                                    {
                                                                        if (deviceslist[0].DeviceRegisterValues[baseIndex].RegAd == regvallist[p][1])
                                                                        {
                                                                            flag_false = true;
                                                                            is_found = false;
                                                                            baseIndex--;
                                                                            regsearch--;

                                                                        }
                                                                    }

                                                                    // When no later row carries the next register's
                                                                    // address, that register is copied from the base
                                                                    // right here. The for loop's increment then steps
                                                                    // past it, so it is not added twice.
                                                                    if (baseIndex < deviceslist[0].DeviceRegisterValues.Count && (deviceslist[0].DeviceRegisterValues[baseIndex].RegAd != regvallist[z][1]) && flag_false == false)
                                                                    {
                                                                        Register baseRegister = deviceslist[0].DeviceRegisterValues[baseIndex];
                                                                        registerList1.Add(baseRegister);
                                                                    }
                                                                }
                                                                valuelist.Clear();
                                                            }
                                                        }
                                                        // After a hand-back, flag_false is still true here,
                                                        // so the register the group ended on is not copied a
                                                        // second time.
                                                        if (is_found == false && flag_false == false)
                                                        {
                                                            Register baseRegister = deviceslist[0].DeviceRegisterValues[baseIndex];
                                                            registerList1.Add(baseRegister);
                                                        }

                                                    }
                                                    #endregion


                                                    // Copies registerList1 so the next variant's Clear
                                                    // does not empty the list this device holds.
                                                    List<Register> List1 = new List<Register>(registerList1);
                                                    Device device = new Device(deviceType, deviceName, ecoName, List1, PSFnum, checksumNumber);
                                                    DeviceList.Add(device);
                                                    #endregion
                                                }
                                                break;

                                            default:
                                                stdLine = sReader1.ReadLine();
                                                break;
                                        }
                                    }
                                    // In this branch the base is added inside the per-device try,
                                    // straight after its data has been read, when no partial block
                                    // has been seen.
                                    if (fulfile == false)
                                    {
                                        DeviceList.Add(deviceslist[0]);
                                    }

                                }
                                #endregion

                                #region catch 2
                                catch (Exception xe1)
                                {
                                    // Reports the error; the outer loop then goes on reading from
                                    // where the reader stopped.
                                    MessageBox.Show(xe1.Message);
                                }
                                #endregion

                                stdLine = sReader1.ReadLine();
                            }
                        }
                        #endregion
                    }

                    // Set only after a complete read; a failure that reaches the outer catch
                    // leaves fName unchanged.
                    fName = ofd_psf.FileName;

                    sReader1.Close();
                }
                else
                {
                    return;
                }
            }
            #region catch 3
            catch (Exception xe1)
            {
                // The reader is closed here on failure; on success it is closed just above, and on
                // cancel it is never opened.
                if (sReader1 != null)
                {
                    sReader1.Close();
                }
                // supported_device is zero whenever no part number has matched yet, including
                // failures before the first part number is read, so those get the unsupported
                // message; later failures show the exception text.
                if (supported_device == 0)
                {
                    MessageBox.Show("Unsupported device (" + deviceName + ") loaded.");
                }
                else
                {
                    MessageBox.Show(xe1.Message);
                }
            }
            #endregion

        }
        #endregion

        #region Getting Register Names and Value
        /// <summary>
        /// Decodes the bit strings in PSFfill into Register entries for the base device.
        /// registerIndex only moves forward through the register table, so the PSFfill blocks must
        /// come in the table's page order.
        /// </summary>
        private void FillRegisterValues(String deviceName)
        {
            // Builds the base list from PSFfill and the part's register table. registerIndex runs
            // once through the table across all blocks: for each block it skips to the first entry
            // whose page matches the block's header code, then decodes entries while the page
            // still matches.
            List<Register> registerList = new List<Register>();
            String header;
            String headerConf;
            String headerName;
            int registerIndex = 0;
            registerList.Clear();
            // Rebuilt from deviceName here, so DeviceRegisterLists and deviceType match the part
            // being decoded.
            DeviceRegisterLists = new clRegisterList(deviceName, ref deviceType);
            string config = "";
            try                                                         //uses standard psf file to get register names needed
            {
                int start_bit;
                String registerName = "";
                double dbvalue;
                int rawValue;
                string deltaval = "";
                for (int psfval = 0; psfval < PSFfill.Count; psfval++)
                {
                    header = PSFfill[psfval].HeaderCode;
                    Convert.ToUInt32(header, 16);
                    headerConf = PSFfill[psfval].ConfigValue;
                    // start_bit is the length of the block's bit string. Field positions are
                    // counted back from its end, where the block's first token lies after the
                    // reversal in LoadPsf.
                    start_bit = headerConf.Length;//dialog box data string length
                    // Only these device types are decoded. For any other type the loop adds
                    // nothing, and RegisterNameValue ends up as an empty list.
                    if (deviceType == "McKinleyC" || deviceType == "McKinleyD" || deviceType == "RainierB" || deviceType == "RainierB_SVI" || deviceType == "RainierC" || deviceType == "RainierC_SVI")
                    {
                        if (DeviceRegisterLists.registerLists.Count > registerIndex)              //register list fill
                        {
                            // Page is printed as two uppercase hex digits, so page 11 gives
                            // "0x0B". A header code with no matching page at or after
                            // registerIndex makes the index run off the table and throw into the
                            // catch.
                            while (PSFfill[psfval].HeaderCode != "0x" + DeviceRegisterLists.registerLists[registerIndex].Page.ToString("X").PadLeft(2, '0'))
                            {
                                registerIndex++;
                            }
                            do
                            {
                                registerName = DeviceRegisterLists.registerLists[registerIndex].Name;                           //register name from C header file
                                // StartBit counts from the right end of the bit string: with a
                                // 64-bit string, StartBit 8 and Length 4 take Substring(52, 4). A
                                // field reaching beyond the string's start makes Substring throw.
                                headerName = headerConf.Substring((start_bit - DeviceRegisterLists.registerLists[registerIndex].StartBit - DeviceRegisterLists.registerLists[registerIndex].Length), DeviceRegisterLists.registerLists[registerIndex].Length);//converting
                                                                                                                                                                                                                                   //bit binary data from dialog box
                                if (registerName.Contains("_header") || registerName.Contains("config_length") || registerName.Contains("pmbus0_length") || registerName.Contains("pmbus1_length") || registerName.Contains("svid0_length") || registerName.Contains("svid1_length") || registerName.Contains("svid2_length") || registerName.Contains("trim_length") || registerName.Contains("_crc_data") || registerName.Contains("svi0_length") || registerName.Contains("svi1_length") || DeviceRegisterLists.registerLists[registerIndex].Length == 32)
                                {
                                    rawValue = -1;
                                    // Pads to Length / 4 digits, so an 8-bit field "00001010"
                                    // becomes "0x0A".
                                    headerName = "0x" + Convert.ToInt32(headerName, 2).ToString("X").PadLeft(DeviceRegisterLists.registerLists[registerIndex].Length / 4, '0');
                                    Register NameValue11 = new Register("0x" + DeviceRegisterLists.registerLists[registerIndex].Addr.ToString("X").PadLeft(8, '0'), registerName, rawValue, headerName, "Dialog Name", "Dialog Field Name", PSFfill[psfval].HeaderCode + deltaval);
                                    registerList.Add(NameValue11);
                                }
                                else
                                {
                                    // rawValue is the unsigned bit value, replaced by the signed
                                    // value converted to int for signed fields. dbvalue then
                                    // applies Delta and Offset: raw 200 with Delta 0.005 and
                                    // Offset 0 gives 1.0.
                                    rawValue = Convert.ToInt32(headerName, 2);
                                    if (DeviceRegisterLists.registerLists[registerIndex].Signed)
                                    {
                                        dbvalue = SignedValue(headerName, DeviceRegisterLists.registerLists[registerIndex].Length);                             //converting value from dialog box to unified standard

                                        rawValue = Convert.ToInt32(dbvalue);
                                    }
                                    else
                                    {
                                        dbvalue = Convert.ToInt32(headerName, 2);
                                    }
                                    dbvalue = dbvalue * DeviceRegisterLists.registerLists[registerIndex].Delta + DeviceRegisterLists.registerLists[registerIndex].Offset;

                                    // Addresses are written as "0x" plus eight uppercase hex
                                    // digits, the form LoadPsf compares against when it searches
                                    // RegAd. RegAdBits is built from the block's header code.
                                    Register NameValue1 = new Register("0x" + DeviceRegisterLists.registerLists[registerIndex].Addr.ToString("X").PadLeft(8, '0'), registerName, rawValue, dbvalue, "Dialog Name", "Dialog Field Name", PSFfill[psfval].HeaderCode + deltaval);
                                    registerList.Add(NameValue1);
                                }
                                registerIndex++;
                                if (DeviceRegisterLists.registerLists.Count > registerIndex)
                                {
                                    // config holds the next entry's page code. When the table is
                                    // used up it keeps its old value, and the loop stops on the
                                    // count test.
                                    config = "0x" + DeviceRegisterLists.registerLists[registerIndex].Page.ToString("X").PadLeft(2, '0');                //header number from standard psf
                                }
                            } while (PSFfill[psfval].HeaderCode == (config) && DeviceRegisterLists.registerLists.Count > registerIndex);														//matching of header number from psf and standard psf
                        }
                    }

                }
                // The decoded list replaces RegisterNameValue, which LoadPsf passes to the base
                // Device.
                RegisterNameValue = registerList;
            }
            catch
            {
                // On failure the device gets the registers decoded so far, never the previous
                // file's.
                RegisterNameValue = registerList;
                // The number after "Line - " is registerIndex, the register-table position reached
                // when decoding failed, not a line of the file.
                MessageBox.Show("Line - " + registerIndex + "\nMissing register information from the loaded configuration file.\n Please make sure that the loaded configuration file is saved from the associated GUI.", "Missing Register");
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        #endregion
        #endregion
    }
}
