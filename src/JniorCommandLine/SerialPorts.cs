using System.Collections.Generic;
using System.IO.Ports;
using Microsoft.Win32;
using System;

namespace JniorCommandLine
{
    /// <summary>
    /// Maps port names such as COM1 to friendly device names found under the registry's Enum tree.
    /// </summary>
    internal static class SerialPorts
    {
        public static Dictionary<string, string> Enumerate()
        {
            return BuildPortNameHash(SerialPort.GetPortNames());
        }
 
        /// <summary>
        /// Builds a dictionary of user friendly ports based on hardware path and port name.
        /// </summary>
        /// <param name="portsToMap">An array of baseport names to return full names for (i.e. COM1, COM2)</param>
        /// <returns>A Dictionary containing as it's keys the baseport name and as it's values the full friendly port name</returns>
        public static Dictionary<string, string> BuildPortNameHash(string[] portsToMap)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            MineRegistryForPortName(@"SYSTEM\CurrentControlSet\Enum", map, portsToMap); // Recursively crawl the registry for COM entries.
            return map;
        }
 
        /// <summary>
        /// Recursively gathers data about serial ports on the system by mining the registry and adding
        /// port name/friendly port name KVP's into a target dictionary.
        /// </summary>
        /// <param name="startKeyPath">Path to the root of the registry key for crawling. Should start from: @"SYSTEM\CurrentControlSet\Enum"</param>
        /// <param name="targetMap">The target Dictionary{string, string} to be populated with the results</param>
        /// <param name="portsToMap">An array of baseport names to return full names for (i.e. COM1, COM2)</param>
        public static void MineRegistryForPortName(string startKeyPath, Dictionary<string, string> targetMap, string[] portsToMap)
        {
            // Stops crawling once every requested port has a name. With an empty portsToMap, no
            // key is read.
            if(targetMap.Count >= portsToMap.Length)
                return;
            using(RegistryKey LM = Registry.LocalMachine)
            {
                try
                {
                    using(RegistryKey currentKey = LM.OpenSubKey(startKeyPath))
                    {
                        string[] subKeysNames = currentKey.GetSubKeyNames();
                        // A key holding a "Device Parameters" subkey is treated as a device
                        // instance. The Enum root itself is excluded so the crawl always descends
                        // from it.
                        if(StringArrayContains(subKeysNames, "Device Parameters") && startKeyPath != @"SYSTEM\CurrentControlSet\Enum")
                        {
                            //Leaf
                            const string DEVICE_PARAMS = "Device Parameters";
                            object val = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath + @"\" + DEVICE_PARAMS, "PortName", null);
 
                            // The check is a substring match against portsToMap entries. If
                            // portsToMap holds "COM10", a device whose PortName is "COM1" passes.
                            if(val == null || !StringArrayContains(portsToMap, val.ToString()))
                                return; //Port name was no good or we don't care about it.
 
                            object friendlyName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath, "FriendlyName", null);
 
                            string friendlyPortName = "N/A";
                            if(friendlyName != null)
                            {
                                friendlyPortName = friendlyName.ToString();
                            }
                            // The port name is appended when the friendly name lacks it, e.g. "USB
                            // Serial Port" becomes "USB Serial Port (COM3)". "N/A" is used when
                            // there is no FriendlyName.
                            if(!friendlyPortName.Contains(val.ToString()))
                                friendlyPortName = String.Format("{0} ({1})", friendlyPortName, val);
                            // The indexer overwrites, so a later device with the same port name
                            // replaces an earlier one.
                            targetMap[val.ToString()] = friendlyPortName;
                        }
                        else
                        {
                            // For each subkey
                            foreach(string subkey in subKeysNames)
                            {
                                MineRegistryForPortName(startKeyPath + @"\" + subkey, targetMap, portsToMap);
                            }
                        }
                    }
                }
                catch(Exception)
                {
                    // A missing or unreadable key throws here, including from a null OpenSubKey
                    // result. That branch is skipped so the rest of the crawl continues.
                    Console.WriteLine("Error accessing key '{0}'.. Skipping..", startKeyPath);
                }
            }
        }
 
        /// <summary>
        /// Substring containment, not equality: true when any element contains find.
        /// </summary>
        private static bool StringArrayContains(string[] array, string find)
        {
            foreach (string s in array)
            {
                if (s.Contains(find))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
