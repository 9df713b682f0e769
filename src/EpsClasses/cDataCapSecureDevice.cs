/*
 * Lists the card readers and PIN pads offered for DataCap and says whether each one is an EMV
 * device. FindDevice and both isEMV overloads look a device up by ID, falling back to the first
 * entry; CreateList copies the table for selection lists.
 */
using System.Collections.Generic;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    /// <summary>
    /// One selectable device: the ID sent to DataCap, the name shown to the cashier, and whether it
    /// runs EMV transactions.
    /// </summary>
    public class cDataCapSecureDeviceId
    {
        public cDataCapSecureDeviceId(string deviceId, string displayName, bool isEmv) { DeviceId = deviceId; DisplayName = displayName; IsEMV = isEmv; }
        public string DeviceId { get; set; }
        public string DisplayName { get; set; }
        public bool IsEMV { get; set; }
    }

    // The card readers and PIN pads the DataCap client can drive.
    public static class cDataCapSecureDevice
    {
        static readonly cDataCapSecureDeviceId[] devices =
        {
            new cDataCapSecureDeviceId("NONE", "None (keyed entry)", false),
            new cDataCapSecureDeviceId("MAGTEK_MSR", "MagTek encrypted card reader", false),
            new cDataCapSecureDeviceId("VX805XPI", "Verifone VX805 PIN pad", false),
            new cDataCapSecureDeviceId("IPP320", "Ingenico iPP320 PIN pad", false),
            new cDataCapSecureDeviceId("EMV_VX805_PIN", "Verifone VX805 EMV PIN pad", true),
            new cDataCapSecureDeviceId("EMV_IPP320_PIN", "Ingenico iPP320 EMV PIN pad", true),
        };

        public static List<cDataCapSecureDeviceId> CreateList() { return CreateList(true); }
        public static List<cDataCapSecureDeviceId> CreateList(bool includeEmv)
        {
            List<cDataCapSecureDeviceId> list = new List<cDataCapSecureDeviceId>();
            // Keeps the table's order. With includeEmv false, the two EMV PIN pads are left out.
            foreach (cDataCapSecureDeviceId d in devices) if (includeEmv || !d.IsEMV) list.Add(d);
            return list;
        }

        public static cDataCapSecureDeviceId FindDevice(string deviceId)
        {
            foreach (cDataCapSecureDeviceId d in devices) if (d.DeviceId == deviceId) return d;
            // An unknown or empty ID falls back to NONE (keyed entry), which is not EMV, so isEMV
            // returns false for it.
            return devices[0];
        }

        public static bool isEMV() { return isEMV(DataCapSettings.Default.SecureDeviceId); }
        public static bool isEMV(string deviceId) { return FindDevice(deviceId).IsEMV; }
    }
}
