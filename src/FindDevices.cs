/*
 * Wraps the device scan in a method whose signature matches AsyncMethodCaller. After a successful
 * scan it waits duration milliseconds and returns the number of matching devices as text; it
 * returns null if the scan failed.
 */
using System.Collections.Generic;
using InTheHand.Net.Sockets;
using Telerik.WinControls.UI;
using System.Threading;

namespace Lansabex
{
    public delegate string AsyncMethodCaller(int duration, out List<BluetoothDeviceInfo> deviceInfo, RadProgressBarElement progressBar);

    public static class FindDevices
    {       
        public static string Find(int duration, out List<BluetoothDeviceInfo> deviceInfo, RadProgressBarElement progressBar)
        {
            BluetoothSetting setting = new BluetoothSetting();
            if((deviceInfo = setting.ScanDevices(progressBar))!= null)            
            {                               
                Thread.Sleep(duration);                
                return deviceInfo.Count.ToString();                
            }
            return null;
        }        
    }
}
