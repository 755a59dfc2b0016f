// Stand-in for DeviceInfo of the maker's BFDX.IO.USB library (not available): which USB device a radio model is found as.
using System;

namespace BFDX.IO.USB
{
    public class DeviceInfo
    {
        /// <summary>The device's setup class GUID.</summary>
        public Guid ClassGuid { get; set; }

        /// <summary>The GUID of the device interface class the radio is opened through.</summary>
        public Guid InterfaceClassGuid { get; set; }

        /// <summary>The device's hardware id.</summary>
        public string DeviceID { get; set; }
    }
}
