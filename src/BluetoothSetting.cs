/*
 * Finds in-range, authenticated devices whose names start with one of four fixed prefixes,
 * reporting progress on a Telerik progress bar. Add and Remove open the Windows pairing wizard and
 * the Bluetooth settings panel.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Diagnostics;
using Telerik.WinControls.UI;
using InTheHand.Net;
using InTheHand.Net.Sockets;

namespace Lansabex
{
    public class BluetoothSetting
    {
        /// <summary>
        /// Discovery blocks until DiscoverDevicesInRange returns, so the bar reflects only the
        /// filtering pass: with 4 devices found, Value1 goes 25, 50, 75, 100. With none found, the
        /// bar is not touched. Returns null on any error, and the client is disposed either way.
        /// </summary>
        public List<BluetoothDeviceInfo> ScanDevices(Telerik.WinControls.UI.RadProgressBarElement progressBar)
        {
            BluetoothClient client = null;
            try
            {
                client = new BluetoothClient();               
                BluetoothDeviceInfo[] devices = client.DiscoverDevicesInRange();
                List<BluetoothDeviceInfo> dList = new List<BluetoothDeviceInfo>();
                int index = 0;
                 
                foreach (BluetoothDeviceInfo device in devices)
                {
                    index++;
                    progressBar.Value1 = 100 * index / devices.Length;
                    progressBar.Text = String.Format("{0}%", progressBar.Value1);
                    if (device.Authenticated)
                    {             
                        if (CheckedName(device.DeviceName))
                        {
                            dList.Add(device);
                        }
                    }
                }
                return dList;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
                return null;
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }       
        /// <summary>
        /// Ordinal, case-sensitive prefix test, so a name starting with cpta is rejected.
        /// </summary>
        bool CheckedName(string deviceName)
        {
            return deviceName.StartsWith("CPTA", StringComparison.Ordinal) || deviceName.StartsWith("CPEA", StringComparison.Ordinal) || deviceName.StartsWith("SEEM1", StringComparison.Ordinal)
                   || deviceName.StartsWith("SEEM2", StringComparison.Ordinal);      
        }
        /// <summary>
        /// Probes the first installed service. A SocketException gives false; a device with no
        /// installed services makes the index throw, which is reported and also gives false.
        /// </summary>
        bool Alive(BluetoothDeviceInfo device)
        {
            try
            {
                Guid service = device.InstalledServices[0];           
                device.GetServiceRecords(service);
                return true;
            }
            catch (SocketException)
            {                
                return false;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
                return false;
            }
        }        
        /// <summary>
        /// Process.Start returns as soon as the tool is launched, without waiting for it to close.
        /// </summary>
        public void Add()
        {
            Process.Start(@"C:\Windows\System32\DevicePairingWizard.exe");
        }
        public void Remove()
        {
            Process.Start(@"C:\Windows\System32\bthprops.cpl");

        }

    }
}
