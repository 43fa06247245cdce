/*
 * Reads CR LF terminated text frames from a scanner over a serial port or a TCP socket, raises
 * OnReceivedEvent with each frame's text, and can send CR LF terminated commands. The last
 * OpenConnect call picks the transport through workMode. StartJob picks how bytes arrive: with
 * JobEnable a background thread polls in WorkCycle, otherwise the serial DataReceived event or a
 * chain of asynchronous socket receives is used. Every path feeds the same dataBuffer, bufferFlag
 * and lastByte, which cut frames at CR LF, and StopJob detaches these paths.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using HandyModule;

namespace ICRHandle
{
    /// <summary>
    /// 扫码枪通讯类
    /// </summary>
    /// 
    public class ScannerClient
    {
        /// <summary>
        /// Raised once per frame with its text minus the CR LF, on whichever thread read the bytes.
        /// </summary>
        public event EventHandler<string> OnReceivedEvent;
        public event EventHandler<MessagedEventArgs> OnMessagedEvent;

        /// <summary>
        /// Milliseconds used as the connect wait, the reply wait in SendData and, halved, the delay
        /// before each serial DataReceived read (250 ms by default).
        /// </summary>
        public int ExecuteTimeout { get; set; } = 500;

        /// <summary>
        /// jobEnable makes StartJob use the polling thread instead of events or callbacks;
        /// receiveReset is created here because OpenConnect and SendData both wait on it.
        /// </summary>
        public ScannerClient(bool jobEnable = false)
        {
            JobEnable = jobEnable;
            receiveReset = new ManualResetEvent(false);
        }
        public bool JobEnable { get; set; } = false;
        private const int bufferSize = 4096;
        /// <summary>
        /// Socket receive area; each read copies out only the bytes it got before parsing them.
        /// </summary>
        private readonly byte[] sockBuffer = new byte[bufferSize];

        /// <summary>
        /// Number of bytes of the frame in progress now held in dataBuffer.
        /// </summary>
        private int bufferFlag;
        private readonly byte[] dataBuffer = new byte[bufferSize];         //数据缓存
        /// <summary>
        /// Kept across reads, so a CR ending one read and an LF starting the next still close a
        /// frame.
        /// </summary>
        private byte lastByte;  //串口最后一个字节

        public string Message { set; get; }
        /// <summary>
        /// Answers only for the transport chosen by the last OpenConnect.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (workMode)
                    return (serial != null) && serial.IsOpen;
                else
                    return (workSocket != null) && workSocket.Connected;
            }
        }
        public bool Running => running;

        /// <summary>
        /// True for serial, false for TCP; set at the start of each OpenConnect.
        /// </summary>
        private bool workMode;
        /// <summary>
        /// ReadCallback parses and reposts a receive only while this is true.
        /// </summary>
        private bool running;
        private Socket workSocket;
        private SerialPort serial;

        private bool exitThread;
        private Thread thread;

        /// <summary>
        /// Appended to every command built by SendMethod.
        /// </summary>
        private readonly byte[] sendSuffix = new byte[] { 0x0D, 0x0A };
        /// <summary>
        /// A frame ends when a CR is followed directly by an LF.
        /// </summary>
        private readonly byte[] readSuffix = new byte[] { 0x0D, 0x0A };
        #region 创建线程和相关操作委托
        /// <summary>
        /// 循环方式检查数据
        /// </summary>
        private void WorkCycle()
        {
            // Runs until StopJob sets exitThread, sleeping 1 ms per pass. The serial branch reads
            // only bytes already buffered; the socket branch waits up to 100 microseconds for data
            // before each read.
            do
            {
                if (workMode)
                {
                    //由BytesToRead 属性获取返回有多少字节数据存储在接受缓存中
                    int n = serial.BytesToRead;
                    for (int i = 0; i < n; ++i)
                    {
                        //则读取下一个字节数据
                        byte readChar = (byte)serial.ReadByte();

                        // The CR was stored as data when it arrived, so one is taken off
                        // bufferFlag. Example: A, B, CR, LF gives bufferFlag 3 at the LF, then 2,
                        // and the frame is AB.
                        if (lastByte == readSuffix[0] && readChar == readSuffix[1])
                        {
                            //移除收到的后缀数据，
                            bufferFlag = bufferFlag - 1;
                            var bytes = new byte[bufferFlag];
                            Array.Copy(dataBuffer, bytes, bufferFlag);
                            //清除数据
                            Array.Clear(dataBuffer, 0, bufferSize);
                            // Cleared before SymbolHandle runs, so a handler that takes long does
                            // not hold the next frame's bytes.
                            bufferFlag = 0;

                            SymbolHandle(bytes);
                        }
                        else if (bufferFlag < bufferSize)
                        {
                            // Bytes past 4096 in one frame are not stored, but lastByte still
                            // follows them.
                            dataBuffer[bufferFlag] = readChar;
                            bufferFlag++;
                        }

                        // The LF is never stored; once a frame ends lastByte is LF, so the next CR
                        // LF test starts fresh.
                        lastByte = readChar;
                    }
                }
                else
                {
                    if (workSocket.Poll(100, SelectMode.SelectRead))
                    {
                        // Poll has reported data, so Receive returns what is waiting, up to 4096
                        // bytes, and only those i bytes are parsed.
                        workSocket.ReceiveTimeout = 500;
                        int i = workSocket.Receive(sockBuffer, sockBuffer.Length, SocketFlags.Partial);

                        var bytesTemp = new byte[i];
                        Array.Copy(sockBuffer, 0, bytesTemp, 0, i);

                        // Same CR LF framing as the serial branch.
                        foreach (var readChar in bytesTemp)
                        {
                            if (lastByte == readSuffix[0] && readChar == readSuffix[1])
                            {
                                //移除收到的后缀数据，
                                bufferFlag = bufferFlag - 1;
                                var bytes = new byte[bufferFlag];
                                Array.Copy(dataBuffer, bytes, bufferFlag);
                                //清除数据
                                Array.Clear(dataBuffer, 0, bufferSize);
                                bufferFlag = 0;

                                SymbolHandle(bytes);
                            }
                            else if (bufferFlag < bufferSize)
                            {
                                dataBuffer[bufferFlag] = readChar;
                                bufferFlag++;
                            }
                            //记录后缀
                            lastByte = readChar;
                        }
                    }
                }

                Thread.Sleep(1);

            } while (!exitThread);
        }
        /// <summary>
        /// Runs on the serial port's event thread. It first sleeps half of ExecuteTimeout, so bytes
        /// arriving in that time are read in this same call, then frames them as WorkCycle does.
        /// </summary>
        private void SerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Thread.Sleep(ExecuteTimeout / 2);

            //由BytesToRead 属性获取返回有多少字节数据存储在接受缓存中
            int temp = serial.BytesToRead;
            if (temp > 0)
            {
                for (int i = 0; i < temp; ++i)
                {
                    //则读取下一个字节数据
                    byte readChar = (byte)serial.ReadByte();

                    if (lastByte == readSuffix[0] && readChar == readSuffix[1])
                    {
                        //移除收到的后缀数据，
                        bufferFlag = bufferFlag - 1;
                        var bytes = new byte[bufferFlag];
                        Array.Copy(dataBuffer, bytes, bufferFlag);
                        //清除数据
                        Array.Clear(dataBuffer, 0, bufferSize);
                        bufferFlag = 0;

                        SymbolHandle(bytes);
                    }
                    else if (bufferFlag < bufferSize)
                    {
                        dataBuffer[bufferFlag] = readChar;
                        bufferFlag++;
                    }

                    lastByte = readChar;
                }
            }
        }

        /// <summary>
        /// Completion of the BeginConnect in OpenConnect. workSocket is assigned only here, and
        /// receiveReset is set only on success, ending OpenConnect's wait early; on failure that
        /// wait runs its full ExecuteTimeout.
        /// </summary>
        private void AcceptCallback(IAsyncResult ar)
        {
            try
            {
                workSocket = (Socket)ar.AsyncState;
                workSocket.EndConnect(ar);
                OnMessagedEvent?.Invoke(this, new MessagedEventArgs("已连接服务器"));
                receiveReset.Set();
            }
            catch (SocketException e)
            {
                string instanceText;
                // Timeout, refusal and abort get their own text; any other socket error is
                // reported as Disconnected with its native code.
                if (e.SocketErrorCode == SocketError.TimedOut)
                    instanceText = string.Format("{0} 无法连接: error code {1}!", "", e.NativeErrorCode);
                else if (e.SocketErrorCode == SocketError.ConnectionRefused)
                    instanceText = string.Format("{0} 主动拒绝正在重连: error code {1}!", "", e.NativeErrorCode);
                else if (e.SocketErrorCode == SocketError.ConnectionAborted)
                    instanceText = string.Format("{0} 主动断开连接: error code {1}! ", "", e.NativeErrorCode);
                else
                    instanceText = string.Format("Disconnected: error code {0}!", e.NativeErrorCode);

                OnMessagedEvent?.Invoke(this, new MessagedEventArgs(instanceText, e));
            }
        }
        /// <summary>
        /// Completion of a BeginReceive posted by StartJob or by this method itself.
        /// </summary>
        private void ReadCallback(IAsyncResult ar)
        {
            if (workSocket == null)
                return;

            var socket = workSocket;
            try
            {
                // Once StopJob clears running, the pending receive is neither ended nor reposted,
                // so the chain stops here.
                if (running)
                {
                    if (socket != null)
                    {
                        int bytesRead = socket.EndReceive(ar);
                        // A zero-byte read posts no further receive, which ends the chain.
                        if (bytesRead > 0)
                        {
                            var bytes = new byte[bytesRead];
                            Array.Copy(sockBuffer, 0, bytes, 0, bytesRead);

                            //处理数据
                            foreach (var readChar in bytes)
                            {
                                if (lastByte == readSuffix[0] && readChar == readSuffix[1])
                                {
                                    //移除收到的后缀数据，
                                    bufferFlag = bufferFlag - 1;
                                    var recBytes = new byte[bufferFlag];
                                    Array.Copy(dataBuffer, recBytes, bufferFlag);
                                    //清除数据
                                    Array.Clear(dataBuffer, 0, bufferSize);
                                    bufferFlag = 0;

                                    SymbolHandle(recBytes);
                                }
                                else if (bufferFlag < bufferSize)
                                {
                                    dataBuffer[bufferFlag] = readChar;
                                    bufferFlag++;
                                }

                                lastByte = readChar;
                            }

                            // The next receive is posted only after these bytes are parsed, so
                            // two reads never share dataBuffer at once.
                            if (!JobEnable)
                            {
                                //继续接收其它数据
                                socket.BeginReceive(sockBuffer, 0, sockBuffer.Length, SocketFlags.None, ReadCallback, workSocket);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No new BeginReceive follows an exception, so an error also ends the chain.
                OnMessagedEvent?.Invoke(this, new MessagedEventArgs($"连接服务器失败，错误原因：{ex.Message},行号{ex.StackTrace}", ex));
            }
        }
        /// <summary>
        /// 顺序方式解包
        /// </summary>
        private void SymbolHandle(byte[] bytes)
        {
            // Encoding.Default depends on the platform and machine settings, so the same bytes can
            // decode differently on another machine.
            OnReceivedEvent?.Invoke(this, System.Text.Encoding.Default.GetString(bytes));
        }
        #endregion


        /// <summary>
        /// 打开连接
        /// </summary>
        public bool OpenConnect(int n_ComPort, int n_BaudRate = 115200, int n_Bits = 8)
        {
            // Set before the try, so a failed open still points Connected and CloseConnect at the
            // serial transport.
            workMode = true;
            try
            {
                serial = new SerialPort();
                serial.ReadBufferSize = bufferSize;
                serial.WriteBufferSize = bufferSize;
                serial.BaudRate = n_BaudRate;
                serial.DataBits = n_Bits;
                // Even parity with one stop bit, while BindingProcess opens its output port with
                // no parity.
                serial.Parity = Parity.Even;
                //com口停止位不能为0
                serial.StopBits = StopBits.One;
                serial.PortName = "COM" + n_ComPort;
                serial.Open();

                return serial.IsOpen;
            }
            catch (Exception e)
            {
                // Errors are kept in Message, not raised through OnMessagedEvent as the TCP
                // overload does.
                Message = e.Message;
            }
            return false;
        }
        public bool OpenConnect(string addr, int port = 8050)
        {
            // Set before the try; Connected then reads workSocket, which only AcceptCallback
            // assigns.
            workMode = false;
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
                {
                    //发送时限
                    SendTimeout = 1000,
                };
                //连接请求
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Debug, true);
                // Reset before the connect starts, so a connect that completes at once is not lost.
                receiveReset.Reset();
                socket.BeginConnect(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(addr), port), AcceptCallback, socket);

                // Waits at most ExecuteTimeout ms; the result is whatever socket.Connected shows
                // at that moment.
                receiveReset.WaitOne(ExecuteTimeout);

                return socket.Connected;
            }
            catch (Exception e)
            {
                OnMessagedEvent?.Invoke(this, new MessagedEventArgs($"连接服务器失败，错误原因：{e.Message},行号{e.StackTrace}", e));
            }

            return false;
        }
        /// <summary>
        /// Only the transport of the last OpenConnect is closed; a serial port that is already
        /// closed is left alone.
        /// </summary>
        public void CloseConnect()
        {
            if (workMode)
            {
                if (serial != null)
                {
                    if (!serial.IsOpen)
                        return;

                    serial.Close();
                }
            }
            else if (workSocket != null)
            {
                workSocket.SafeClose();
            }
        }
        /// <summary>
        /// 开始远程协调作业
        /// </summary>
        /// <returns>是否成功</returns>
        public bool StartJob()
        {
            // Fails without starting anything when the chosen transport is not open.
            if (!Connected)
                return false;

            // Set before the first receive is posted, so bytes already waiting are not dropped by
            // a callback that sees the job stopped.
            running = true;

            if (JobEnable)
            {
                //循环线程开始检查连接
                exitThread = false;
                // exitThread is reset above before the thread starts, so an earlier StopJob does
                // not end the new loop at once. A read error ends the loop and is reported.
                thread = new Thread(() =>
                {
                    try { WorkCycle(); }
                    catch (Exception ex) { OnMessagedEvent?.Invoke(this, new MessagedEventArgs($"接收数据时发生错误，错误原因：{ex.Message},行号{ex.StackTrace}", ex)); }
                }) { IsBackground = true };
                thread.Start();
            }
            else
            {
                if (workMode)
                {
                    //设置串口属性
                    serial.DataReceived -= SerialDataReceived;
                    // Removing first keeps repeated StartJob calls from attaching the handler
                    // twice.
                    serial.DataReceived += SerialDataReceived;
                }
                else
                {
                    //继续接收其它数据
                    workSocket.BeginReceive(sockBuffer, 0, sockBuffer.Length, SocketFlags.None, ReadCallback, workSocket);
                }
            }

            return true;
        }
        /// <summary>
        /// 停止相机协调作业
        /// </summary>
        /// <returns>是否成功</returns>
        public bool StopJob()
        {
            if (!Connected)
                return false;

            // Detached whenever a serial port exists, whichever reading mode StartJob used.
            if (serial != null)
            {
                //设置串口属性
                serial.DataReceived -= SerialDataReceived;
            }
            if (JobEnable)
            {
                //停止自动检查数据线程
                exitThread = true;
                if (thread != null)
                {
                    // Blocks until WorkCycle sees exitThread after its current pass and returns.
                    thread.Join();
                }
            }
            // Cleared last; a pending socket receive that completes after this ignores its data.
            running = false;
            return true;
        }

        /// <summary>
        /// 以非享元模式发送一个字符串数据，该方式发送数据无响应。
        /// </summary>
        /// <param name="data">发送的数据。</param>
        /// <returns>返回bool表示发送是否成功。</returns>
        public bool SendMethod(string data)
        {
            // Example: "T1" encodes to 0x54 0x31, the suffix adds 0x0D 0x0A, offset ends at 4 and
            // a 4-byte packet is sent. Encoded data longer than 4094 bytes runs past sendBuffer
            // and throws IndexOutOfRangeException.
            int offset = 0;
            string symbol = "send";

            //缓存区
            var sendBuffer = new byte[bufferSize];
            byte[] tempBuffer = System.Text.Encoding.Default.GetBytes(data);
            foreach (var b in tempBuffer)
            {
                sendBuffer[offset] = b;
                offset++;
            }

            //打包数据
            foreach (var b in sendSuffix)
            {
                sendBuffer[offset] = b;
                offset++;
            }

            //重置数据包
            byte[] sendByte = new byte[offset];
            Array.Copy(sendBuffer, sendByte, offset);

            // No reply is awaited, and any reply bytes are discarded.
            if (SendData(sendByte, symbol, false, out byte[] _, out var info))
                return true;
            else
            {
                // The stored reason is prefixed with the symbol, so Message reads as a failed send
                // command.
                Message = string.Format("{0}指令发送失败;{1}", symbol, info);
                return false;
            }
        }

        /// <summary>
        /// Shared by the connect wait in OpenConnect and the reply wait in SendData; in this file
        /// only AcceptCallback sets it.
        /// </summary>
        private readonly ManualResetEvent receiveReset;
        /// <summary>
        /// Replaced at the start of each SendData, so the values read after a send come from the
        /// object made for that send.
        /// </summary>
        private DeviceResult receiveResult;

        /// <summary>
        /// Returns false when not connected or when the send throws; send exceptions are also
        /// reported through OnMessagedEvent. With ackState, the reply is read after waiting up to
        /// ExecuteTimeout ms on receiveReset, which OpenConnect also uses.
        /// </summary>
        private bool SendData(byte[] sendByte, string symbol, bool ackState, out byte[] readByte, out string info)
        {
            if (!Connected)
            {
                info = "设备连接未打开！";
                readByte = null;
                return false;
            }

            //初始化信号,当别的线程执行到WaitOne(),检查信号的状态，如果为true，则通过。
            receiveResult = new DeviceResult(symbol, sendByte);

            try
            {
                // Goes to the transport of the last OpenConnect; a throw is reported through
                // OnMessagedEvent and returns false.
                if (workMode)
                    serial.Write(sendByte, 0, sendByte.Length);
                else
                    workSocket.Send(sendByte);
            }
            catch (Exception ex)
            {
                OnMessagedEvent?.Invoke(this, new MessagedEventArgs($"发送数据时发生错误，错误原因：{ex.Message},行号{ex.StackTrace}", ex));
                info = ex.Message;
                readByte = null;
                return false;
            }

            if (ackState)
            {
                //非indefined值,在等待限定时间后,释放锁
                receiveReset.Reset();
                // Reset just before waiting, so an earlier connect signal cannot end this wait
                // early; true is returned whether the wait ended by signal or by timeout.
                receiveReset.WaitOne(ExecuteTimeout);
                readByte = receiveResult.ReadByte;
                info = receiveResult.Message;
                return true;
            }
            else
            {
                // Without ackState only the message of the new DeviceResult is returned, and
                // readByte is null.
                info = receiveResult.Message;
                readByte = null;
                return true;
            }
        }
    }
}
