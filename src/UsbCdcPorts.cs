/*
 * Lists the serial port names of USB CDC devices with a given vendor and product ID. The friendly
 * name of each device instance is read from the USB enumeration key under HKEY_LOCAL_MACHINE, and
 * the port name is cut out of it. Only names that the running system reports as present are kept.
 * Calls run from GetNameOfAvailableUsbCdcPorts down to the registry reader, and no state is
 * shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;

namespace Valvoria.FMReader
{
    class UsbCdcPorts
    {
        //List friendly names of all devices under a USB VID/PID registry key.
        public static List<string> GetFriendlyNameOfInstalledUsbCdcPorts (uint usb_vid, uint usb_pid)
        {
            List<string> port_list = new List<string> ();
            // IDs become four uppercase hex digits, so vid 0x1A2B and pid 0xC give
            // VID_1A2B&PID_000C.
            string regkey = string.Format (@"SYSTEM\CurrentControlSet\Enum\USB\VID_{0:X4}&PID_{1:X4}", usb_vid, usb_pid);
            RegistryKey rk_vid_pid = Registry.LocalMachine.OpenSubKey (regkey);
            // A missing key gives an empty list, not null.
            if (rk_vid_pid == null)
                return port_list;

            string[] device_keys = rk_vid_pid.GetSubKeyNames ();
            foreach (string key in device_keys) {
                RegistryKey rk_vid_pid_key = rk_vid_pid.OpenSubKey (key);
                if (rk_vid_pid_key != null) {
                    // With the "" default and the as-cast, an absent or non-string value is
                    // skipped.
                    string friendly_name = rk_vid_pid_key.GetValue ("FriendlyName", "") as string;
                    if (!string.IsNullOrEmpty (friendly_name))
                        port_list.Add (friendly_name);
                    rk_vid_pid_key.Close ();
                }
            }
            rk_vid_pid.Close ();
            return port_list;
        }

        //Extract COM port names from the friendly names of installed USB CDC ports.
        public static List<string> GetNameOfInstalledUsbCdcPorts (uint usb_vid, uint usb_pid)
        {
            List<string> port_list = new List<string> ();
            foreach (string friendly_name in GetFriendlyNameOfInstalledUsbCdcPorts(usb_vid,usb_pid)) {
                // Takes text from the first "COM" up to the next ')': "USB Serial Device (COM7)"
                // yields "COM7"; a name without ')' after it is dropped.
                int idx = friendly_name.IndexOf ("COM");
                if (idx != -1) {
                    int rt_brack_idx = friendly_name.IndexOf (')', idx);
                    if (rt_brack_idx != -1) {
                        string port_name = friendly_name.Substring (idx, (rt_brack_idx - idx));
                        port_list.Add (port_name);
                    }
                }
            }
            return port_list;
        }

        public static List<string> GetNameOfAvailableUsbCdcPorts(uint usb_vid, uint usb_pid)
        {
            List<string> port_list_avail = new List<string>();
            string[] port_list_comport = SerialPort.GetPortNames();
            List<string> port_list_installed = GetNameOfInstalledUsbCdcPorts(usb_vid, usb_pid);
            foreach (string port in port_list_installed) {
                // Mono on Unix reports device paths, and opens a name such as COM7 as the file of
                // that name in the working folder.
                if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(port)) {
                    port_list_avail.Add(port);
                    continue;
                }
                // Elsewhere a port is kept only on an exact, case-sensitive match with a present
                // port, so installed but absent devices are left out.
                foreach (string port_comport in port_list_comport) {
                    if (port_comport == port) {
                        port_list_avail.Add(port);
                        break;
                    }
                }
            }
            return port_list_avail;
        }
    }
}
