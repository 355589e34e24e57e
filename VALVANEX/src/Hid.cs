using System;
using System.Collections.Generic;
using HidSharp;

namespace VALVANEX
{
    /// <summary>
    /// 手柄设备: the HID devices attached, through HidSharp (hidraw on Linux, the HID API on Windows).
    /// </summary>
    public static class Hid
    {
        /// <summary>
        /// Lists each attached HID device as "product (VID vvvv, PID pppp)". The text stays the same
        /// from one start to the next, so the name saved in ConnectParam.ini finds the device again.
        /// </summary>
        public static void GetHidDeviceList(ref List<string> lstDevice)
        {
            lstDevice.Clear();
            foreach (HidDevice device in DeviceList.Local.GetHidDevices())
            {
                string name = DisplayName(device);
                if (!lstDevice.Contains(name)) lstDevice.Add(name);
            }
        }

        /// <summary>The attached device whose display name is strDevice, or null.</summary>
        public static HidDevice FindDevice(string strDevice)
        {
            foreach (HidDevice device in DeviceList.Local.GetHidDevices())
                if (DisplayName(device) == strDevice) return device;
            return null;
        }

        private static string DisplayName(HidDevice device)
        {
            string product;
            try
            {
                product = device.GetProductName();
            }
            catch (Exception)
            {
                product = "HID";
            }
            return string.Format("{0} (VID {1:X4}, PID {2:X4})", product, device.VendorID, device.ProductID);
        }
    }
}
