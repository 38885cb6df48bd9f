using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace VRComm
{
    /// <summary>
    /// Wraps the native adapter functions. Every call goes through a single process-wide semaphore,
    /// so only one bus transaction runs at a time.
    /// </summary>
    public class clVRController
    {
        // ******************************************************
        // DLL imports from px_fast_dll.dll
        // *******************************************************

        // *******************************************************
        // VR controller's special functions for improved speed
        // *******************************************************
        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "initialize", CharSet = CharSet.Ansi)]
        static extern int initialize();

        /// <summary>
        /// Unlike the other imports, this entry point is loaded from SiUSBXp.dll.
        /// </summary>
        [DllImport("SiUSBXp.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "initialize_IR", CharSet = CharSet.Ansi)]
        static extern int initialize_IR();

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "get_dll_version", CharSet = CharSet.Ansi)]
        static extern int get_dll_version();

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "set_slave_addr", CharSet = CharSet.Ansi)]
        static extern void set_slave_addr(uint slave_addr);

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "read_extended", CharSet = CharSet.Ansi)]
        static extern int read_extended(uint cmd, ref uint data_lsb, ref uint data_msb);

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "read_word", CharSet = CharSet.Ansi)]
        static extern int read_word(uint cmd, ref uint data_lsb, ref uint data_msb);

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "read_byte", CharSet = CharSet.Ansi)]
        static extern int read_byte(uint cmd, ref uint data_lsb);

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "write_extended", CharSet = CharSet.Ansi)]
        static extern int write_extended(uint cmd, uint data_lsb, uint data_msb);

        [DllImport("px_fast_dll.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "write_byte", CharSet = CharSet.Ansi)]
        static extern int write_byte(uint cmd, uint data_lsb);

        /// <summary>
        /// Index starts at -1, meaning no device has been selected yet.
        /// </summary>
        int Index = -1;

        List<string> AddressStr = new List<string>();
        List<uint> AddressVal = new List<uint>();
        List<uint> ChipType = new List<uint>();

        // *******************************************************
        // VR controller's USER Interfaces functions
        // *******************************************************
        public clVRController()
        {
            // Initialize the VR controller
            try
            {
                // Initialization must happen before any address is set or any bus transfer is
                // made.
                Initialize();
                Get_dll_version();

                // Create default address list for 0xE0
                List<uint> defAddr = new List<uint>() { 0xE0 };

                //**************************************
                // Auto-address for regular Devices
                AddressStr.Clear();
                AddressVal.Clear();

                // Probes each candidate address. Only 0xE0 is tried, but the loop allows more to
                // be added.
                for (int i = 0; i < defAddr.Count; i++)
                {
                    // Set_Slave_Addr takes the lock, so it cannot overlap with a transfer on
                    // another thread.
                    Set_Slave_Addr(defAddr[i]);
                    // Writes 0x40 to command 0x00 before reading back 0xFD. The low byte of that
                    // read is recorded as the chip type.
                    VRWrite(0x00, 0x40);
                    uint data_lsb = 0;
                    uint data_msb = 0;
                    int result = VRRead(0xFD, ref data_lsb, ref data_msb);
                    // A result of 0 means the device answered. A result of 2 stops the probing,
                    // and any other result moves on to the next address.
                    if (result == 0)
                    {
                        AddressVal.Add(defAddr[i]);
                        // Stored without a "0x" prefix; for example, 0xE0 becomes "E0".
                        AddressStr.Add(defAddr[i].ToString("X"));
                        // ChipType is not cleared before this, unlike the two address lists, so it
                        // stays in step with them only while the constructor runs once.
                        ChipType.Add(data_lsb);
                    }
                    else if (result == 2)
                    {
                        // Found our stopping point, exit the for-loop
                        i = defAddr.Count;
                    }
                }
     
            }
            catch
            {
            }
        }

        //*************************************************************************
        // Thread locking for VR controller class
        //*************************************************************************
        static Semaphore VRLock = new Semaphore(1, 1);

        #region SPECIAL FUNCTIONS
        //*************************************************************************
        // Described special functions
        //*************************************************************************
        protected static void Initialize()
        {
            // Release runs even if the native call throws, so later calls do not block.
            VRLock.WaitOne();
            try
            {
                initialize();
            }
            finally
            {
                VRLock.Release();
            }
        }

        protected static int Get_dll_version()
        {
            VRLock.WaitOne();
            int result = get_dll_version();
            VRLock.Release();
            return result;
        }

        private void Set_Slave_Addr(uint slave_addr)
        {
            VRLock.WaitOne();
            set_slave_addr(slave_addr);
            VRLock.Release();
        }

        #endregion

        #region SPEC BASED FUNCTIONS
        //*************************************************************************
        // Specification based functions
        //*************************************************************************
        /// <summary>
        /// This SMBus command reads up to 15 bytes of data from an extended command register.
        /// Block length is determined by bits 11:8 of the command code (256-271).  
        /// Byte 0, bit 0, is the least significant bit (lsb) and so on.
        /// </summary>
        protected static int VRRead(uint Register, ref uint data_lsb, ref uint data_msb)
        {
            // Commands below 0x100 are read as a word; 0x100 and above use the extended read.
            VRLock.WaitOne();

            int result = -1;

            if (Register < 0x100)
            {
                result = read_word(Register, ref data_lsb, ref data_msb);
            }
            else
            {
                result = read_extended(Register, ref data_lsb, ref data_msb);
            }
            VRLock.Release();

            return result;
        }

        /// <summary>
        /// This SMBus command reads up to 8 bytes of data from a standard command register.
        /// Byte 0, bit 0, is the least significant bit (lsb) and so on.
        /// </summary>
        protected static int VRRead(uint Register, ref uint data_lsb)
        {
            VRLock.WaitOne();

            int result = read_byte(Register, ref data_lsb);
           
            VRLock.Release();

            return result;
        }

        /// <summary>
        /// This SMBus command writes up to 15 bytes of data to an extended command register.
        /// Block length is determined by bits 11:8 of the command code (256-271).
        /// Byte 0, bit 0, is the least significant bit (lsb) and so on.
        /// </summary>
        protected static int VRWrite(uint Register, uint data_lsb, uint data_msb)
        {
            // The result of write_extended is returned, so callers can tell a failed write.
            VRLock.WaitOne();

            int result = write_extended(Register, data_lsb, data_msb);

            VRLock.Release();

            return result;
        }

        /// <summary>
        /// This SMBus command writes up to 8 bytes of data to a standard command register.
        /// Byte 0, bit 0, is the least significant bit (lsb) and so on.
        /// </summary>
        protected static int VRWrite(uint Register, uint data_lsb)
        {
            VRLock.WaitOne();

            int result = write_byte(Register, data_lsb);
      
            VRLock.Release();

            return result;
        }
        #endregion

        // ********************************************************************
        // VR registers helper class
        // ********************************************************************
        public class clRead
        {
        }
    } 
}
