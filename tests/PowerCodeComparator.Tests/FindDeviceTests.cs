/*
 * Clicks bFindDevice and reads the private AddressVal list of the form's Controller to see which
 * bus addresses were found; setting PX_FAST_DLL_DEVICE_ADDR to 0x40 leaves that list empty.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class FindDeviceTests
    {
        static List<uint> FoundAddresses(FormDriver d)
        {
            object controller = d.Get<object>("Controller");
            return (List<uint>)controller.GetType().GetField("AddressVal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(controller);
        }

        [Fact]
        public void FindDeviceReturnsEveryTimeAndRecordsTheControllerOnTheBus()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("bFindDevice");
                // A second search still leaves one entry, so the list is replaced rather than
                // added to.
                d.Click("bFindDevice");
                Assert.Equal(new uint[] { 0xE0 }, FoundAddresses(d));

                Environment.SetEnvironmentVariable("PX_FAST_DLL_DEVICE_ADDR", "0x40");
                try
                {
                    d.Click("bFindDevice");
                    Assert.Empty(FoundAddresses(d));
                }
                finally
                {
                    // The variable is process-wide, so it is cleared even when the assert fails.
                    Environment.SetEnvironmentVariable("PX_FAST_DLL_DEVICE_ADDR", null);
                }
            }
        }
    }
}
