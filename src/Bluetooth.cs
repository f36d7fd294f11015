/*
 * Keeps one RFCOMM link to a device and turns what it sends into samples for that device's Result.
 * A link opens either asynchronously through ConnectCallback or on a joined helper thread through
 * ConnectThread. On success, each path stores the NetworkStream with 500 ms timeouts, clears
 * closed and queues Read on the thread pool. Read loops until closed is set. While Updatable is
 * true it records a sample per read and then calls Update, which feeds the newest sample to the
 * analysis objects.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace Lansabex
{
    public class Bluetooth : IDisposable
    {
        /// <summary>
        /// Address given at construction; ErrorMessage retries with this value, not with the
        /// address passed to ConnectThread or ConnectCallback.
        /// </summary>
        BluetoothAddress address;
        NetworkStream stream;
        public int Index { get { return index; } }
        int index;        
        public Result Result { get { return result; } }
        Result result;
        int refresh;
        bool updatable;
        /// <summary>
        /// Starts true so the first connect is accepted. It is volatile so that the Read loop on a
        /// pool thread sees a write made by Disconnect or Dispose on another thread.
        /// </summary>
        volatile bool closed = true;
        /// <summary>
        /// Frame size in bytes, one per DataList field; a frame is valid only when its byte at
        /// index 11 equals stopBit.
        /// </summary>
        const int dataLength = 12;
        const int stopBit = 55;
        /// <summary>
        /// Static, so it counts valid frames across all instances; Clear on any instance resets it
        /// to 0.
        /// </summary>
        static long count;
        TimeSpan timeSpan; 

        public Bluetooth(BluetoothAddress address,string device, int index)
        {            
            this.address = address;
            this.index = index;
            result = new Result();            
            result.DeviceName = device;           
        }             
        /// <summary>
        /// Starts a non-blocking connect to the serial-port service and returns at once.
        /// BluetoothClientConnectCallback handles the outcome and raises connectionCompleted, with
        /// null event args, whether or not the connect succeeded.
        /// </summary>
        public void ConnectCallback(BluetoothAddress address)
        {            
            try
            {
                BluetoothClient client = new BluetoothClient();
                if (!client.Connected)
                {
                    client.BeginConnect(address, BluetoothService.SerialPort, new AsyncCallback(BluetoothClientConnectCallback), client);                    
                }
            }
            catch (SocketException ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex,null);                
            }            
        }
        public event EventHandler connectionCompleted;
        void BluetoothClientConnectCallback(IAsyncResult result)
        {            
            try
            {
                BluetoothClient client = result.AsyncState as BluetoothClient;
                if (client != null && result.IsCompleted)
                {
                    // The link is kept only when the socket connected and closed is still true, as
                    // it is before any link and after Disconnect or Dispose; otherwise the new
                    // client is closed and treated as a failure.
                    if (client.Connected && closed)
                    {                       
                        client.EndConnect(result);
                        stream = client.GetStream();                        
                        stream.ReadTimeout = 500;
                        stream.WriteTimeout = 500;
                        if (stream != null)
                        {
                            // Clearing closed before queuing Read matters: the loop tests it
                            // before the first read, so a true flag would end Read at once and
                            // Disconnect the new stream.
                            closed = false;                            
                            refresh = 0;
                            ThreadPool.QueueUserWorkItem(new WaitCallback(Read), this.result.DeviceName);
                        }
                        this.result.Failed = false;
                    }
                    else
                    {
                        // The client is not kept, so its socket is closed.
                        client.Close();
                        // Failed acts as a latch, so the notice box appears once per run of
                        // failures; a later successful asynchronous connect resets it to false.
                        if (!this.result.Failed)
                        {
                            MessageBox.Show(String.Format("{0} : [{1}]\n\n{2}", ResourceLib.manikin, this.result.DeviceName, ResourceLib.msg11), ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.result.Failed = true;
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                if (stream != null)
                    stream.Close();
                ErrorTrapper.ReportError(ex, null);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex,null);                
            }
            finally
            {
                if (connectionCompleted != null)
                    connectionCompleted(this, null);                
            }               
        }        
        /// <summary>
        /// Runs the blocking connect on a background thread and holds the caller until that attempt
        /// has finished, including any error dialog and retry prompt shown by ErrorMessage.
        /// </summary>
        public void ConnectThread(BluetoothAddress address)
        {            
            Thread thread = new Thread(new ParameterizedThreadStart(BluetoothClientConnectThread));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start(address);
            thread.Join();
        }        
        void BluetoothClientConnectThread(object address)
        {            
            BluetoothClient client = new BluetoothClient();            
            try
            {
               
                if (!client.Connected)
                {
                    client.Connect(new BluetoothEndPoint((BluetoothAddress)address, BluetoothService.RFCommProtocol));
                    stream = client.GetStream();
                    stream.ReadTimeout = 500;
                    stream.WriteTimeout = 500;                    
                    if (stream != null)
                        closed = false;
                    ThreadPool.QueueUserWorkItem(new WaitCallback(Read), result.DeviceName);
                }
            }
            catch (SocketException ex)
            {
                client.Close();
                ErrorMessage(ex);
            }
            catch (Exception ex)
            {
                client.Close();
                ErrorTrapper.ReportError(ex,null);
            }
        }
        void ErrorMessage(SocketException ex)
        {
            string name;
            string desc;
            switch (ex.ErrorCode)
            {
                case 10048:
                    name = "AddressAlreadyInUse";
                    desc = "Already a connection to the RFCOMM port/channel.";                    
                    break;
                case 10049:
                    name = "AddressNotAvailable";
                    desc = "The requested address is not valid in its context.";                    
                    break;
                case 10060:
                    name = "TimedOut";
                    desc = "No Device with given Address is in-range/answering.";
                    break;
                case 10064:
                    name = "HostDown";
                    desc = "Service doesn't use RFCOMM.";
                    break;
                case 10022:
                    name = "InvalidArgument";
                    desc = "Plug and Play, driver-stack event, or other error caused failure.";                    
                    break;
                default:
                    name = null;
                    desc = null;
                    break;
            }
            // Only timeouts and driver-stack failures offer a retry. Answering Yes starts the
            // asynchronous ConnectCallback path to the stored address, so the outcome of the retry
            // arrives later through connectionCompleted.
            if (name == "TimedOut" || name == "InvalidArgument")
            {
                if (MessageBox.Show(ResourceLib.msg10, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ConnectCallback(address);
            }            
            ErrorTrapper.ReportError(ex, String.Format("{0} :{1}", desc, name));
        }                
        public bool Closed { get { return closed; } }
        public int Refresh { get { return refresh; } set { refresh = value; } }
        public bool Updatable { get { return updatable; } set { updatable = value; } }
        /// <summary>
        /// Reads until closed is set, a zero-byte read arrives or any exception is thrown; the last
        /// two mark the result Failed. A read that waits longer than the 500 ms ReadTimeout throws,
        /// so a pause of over half a second in the device's output ends the session.
        /// </summary>
        void Read(object device)
        {
            DateTime start = DateTime.Now;
            lock (this)
            {                
                int bufferSize = 1024 * 4;
                byte[] buffer = new byte[bufferSize];
                while (!closed)
                {
                    try
                    {
                        DateTime current = DateTime.Now;
                        timeSpan = current-start;
                        // A read of no bytes means the manikin closed the link; a read of fewer than
                        // 12 bytes is no frame and counts as an invalid one.
                        int read = stream.Read(buffer, 0, bufferSize);
                        if (read == 0)
                        {
                            result.Failed = true;
                            break;
                        }
                        stream.Flush(); //[전송] 데이터 비우기                                                  
                        DataList data = new DataList();
                        if (updatable)
                        {                            
                            // Only the first 12 bytes of a read are used. A 30-byte read whose
                            // byte 11 is 55 yields one sample and its other 18 bytes are dropped,
                            // while a 12-byte read with any other value there is invalid.
                            if (read >= dataLength && buffer[11] == stopBit)   //[전송] : 유효한 데이타인지 확인
                            {  
                                count++;                             
                                for (int i = 0; i < dataLength; i++)
                                    data[i] = buffer[i];
                                result.dList.Add(data);
                            }
                            else
                            {
                                // An invalid frame repeats the previous sample, so the list keeps
                                // one entry per read; before the first valid frame, nothing is
                                // added.
                                if(result.dList.Count!=0)
                                    result.dList.Add(result.dList[result.dList.Count - 1]);                                
                            }
                            result.TimeInfo.setTime();
                            Update(device);
                        }
                    }
                    catch (Exception)
                    {
                        result.Failed = true;
                        Disconnect();
                        break;
                    }
                }
            }
            Disconnect();
        }
        /// <summary>
        /// Passes the newest sample's depth and handPosition to Compression, the whole list to
        /// History, and its volume and respiratoryRate to Respiration; an empty list skips all
        /// three.
        /// </summary>
        void Update(object device)
        {
            try
            {
                if (result.dList != null && result.dList.Count != 0)
                {
                    int last = result.dList.Count - 1;
                    result.Compression.Update(new byte[]{result.dList[last].depth,result.dList[last].handPosition},result.TimeInfo,result.dList,result.GuideLine);
                    result.History.Update(result.dList);
                    result.Respiration.Update(new byte[]{result.dList[last].volume,result.dList[last].respiratoryRate},result.TimeInfo,result.dList, result.GuideLine);
                }
            }
            catch (Exception ex)
            {
                // An analysis failure closes the link, and the loop exits at its next check; the
                // report names the device and the student, or the text Null.
                Disconnect();
                ErrorTrapper.ReportError(ex,String.Format("{0} {1}",device,result.Student!=null ? result.Student : "Null"));
            }
        }
        /// <summary>
        /// Writes only on an open stream; write errors, including a 500 ms write timeout, are
        /// reported and not passed to the caller.
        /// </summary>
        public void Send(byte[] data)
        {
            try
            {
                if (stream != null && !closed)
                {
                    if (stream.CanWrite)
                        stream.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex,null);
            }
        }
        void Disconnect()
        {
            try
            {
                closed = true;           
                if (stream != null)
                {
                    stream.Close();
                    refresh = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex,null);
            }

        }        
        /// <summary>
        /// Resets the static frame count for all instances, then clears this device's samples and
        /// analysis state through Result.Clear.
        /// </summary>
        public void Clear()
        {
            count = 0;
            result.dList.Clear();
            result.Clear();
        }
        /// <summary>
        /// Only flags the loop to stop. The stream is closed by Disconnect once Read leaves its
        /// loop, which can take up to the 500 ms read timeout.
        /// </summary>
        public void Dispose()
        {
            closed = true;
            refresh = 0;
        }        
    }
}
