/*
 * Counts scanner codes and signals each failed check on a serial output line. Each frame the
 * scanner delivers is counted and passed to OnDataCheckEvent subscribers for judging, and a failed
 * result pulses RTS on a second serial port. OpenConnect opens the scanner and, for an RS232 PLC
 * setting, that port, then starts two idle loops. StartJob and StopJob turn scanner reading on and
 * off, and CloseConnect closes both links and joins the loops.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using HandyModule;
using HandyProcess;


namespace ICRHandle
{
    /// <summary>
    /// 包胶和绑捆相关计数统计类
    /// </summary>
    public class BindingCounter
    {
        /// <summary>
        /// Within this file only Scanner_OnReceivedEvent changes these: Total once per frame, then
        /// Pass or Fail once, so Total equals Pass plus Fail between Clear calls when the check
        /// handler returns normally.
        /// </summary>
        public int TotalQuantity;  //总数
        public int PassQuantity;   //合格
        public int FailQuantity;   //失败

        public void Clear()
        {
            TotalQuantity = 0;
            PassQuantity = 0;
            FailQuantity = 0;
        }
    }

    public class BindingProcess
    {
        /// <summary>
        /// Counter returns this same instance, so callers read live counts that the scanner's
        /// receive path keeps changing.
        /// </summary>
        private readonly BindingCounter countClient;
        /// <summary>
        /// Opened in OpenConnect only for an RS232 PLC setting, with no parity, unlike the
        /// scanner's even-parity port.
        /// </summary>
        private readonly SerialPort serialPort;

        public bool WorkingState { get; set; }

        public event EventHandler<MessagedEventArgs> OnErrorMessagedEvent;
        public event EventHandler<DataCheckSortEventArgs<string>> OnDataCheckEvent;

        public BindingCounter Counter => countClient;

        public HardwareModel Parameter { get; set; }


        private readonly ScannerClient scanner;
        /// <summary>
        /// OpenConnect clears it before starting Job1 and Job2, and CloseConnect sets it before
        /// joining them.
        /// </summary>
        private bool ExitState;
        private Thread th1;
        private Thread th2;
        private readonly IntLockPara GroupState = new IntLockPara();

        public BindingProcess()
        {
            countClient = new BindingCounter();

            scanner = new ScannerClient();
            scanner.OnMessagedEvent += Scanner_OnMessagedEvent;
            scanner.OnReceivedEvent += Scanner_OnReceivedEvent;

            serialPort = new SerialPort();
        }

        /// <summary>
        /// Example: the third frame makes TotalQuantity 3, which is passed as the check's number;
        /// if Result comes back false, RTS is held high for Program.Parameter.OutputInterval ms on
        /// this receive thread, delaying the next frame, and then FailQuantity rises.
        /// </summary>
        private void Scanner_OnReceivedEvent(object sender, string e)
        {
            RecordManager.LogInformation("收到相机数据:" + e);
            countClient.TotalQuantity++;

            var args = new DataCheckSortEventArgs<string>(countClient.TotalQuantity, e);
            OnDataCheckEvent?.Invoke(this, args);
            if (args.Result)
            {
                countClient.PassQuantity++;
            }
            else
            {
                serialPort.RtsEnable = true;
                Thread.Sleep(Program.Parameter.OutputInterval);
                serialPort.RtsEnable = false;

                countClient.FailQuantity++;
            }
        }

        private void Scanner_OnMessagedEvent(object sender, MessagedEventArgs e)
        {
            DebugHelper.WriteLine("相机:" + e.Message);
        }


        /// <summary>
        /// Both loops only test ExitState every 100 ms, so CloseConnect's joins return within about
        /// one such interval.
        /// </summary>
        private void Job1()
        {
            do
            {
                Thread.Sleep(100);

            } while (!ExitState);
        }
        private void Job2()
        {
            do
            {
                Thread.Sleep(100);

            } while (!ExitState);
        }


        public bool OpenConnect(ProtocolModel camera, ProtocolModel plc)
        {
            try
            {
                bool result = true;

                // None skips the scanner; any other type that is not RS232 is opened as TCP by
                // address and port.
                if (result && camera.Type != ProtocolType.None)
                {
                    if (camera.Type == ProtocolType.RS232)
                    {
                        result = scanner.OpenConnect(camera.ComPort, camera.Baudrate);
                    }
                    else
                    {
                        result = scanner.OpenConnect(camera.IPAdress, camera.IPPort);
                    }

                    if (!result)
                    {
                        OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("相机连接失败,请检查参数设置和硬件连接!"));

                        result = false;
                    }
                }
                // Gated on result, so the output port is not opened once the camera has failed.
                if (result && plc.Type == ProtocolType.RS232)
                {
                    try
                    {
                        serialPort.BaudRate = plc.Baudrate;
                        serialPort.DataBits = 8;
                        serialPort.Parity = Parity.None;
                        serialPort.StopBits = StopBits.One;
                        serialPort.PortName = "COM" + plc.ComPort;
                        serialPort.Open();

                        result = serialPort.IsOpen;

                        if (!result)
                        {
                            OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("IO设备连接失败,请检查参数设置和硬件连接!"));
                        }
                    }
                    catch (Exception ex)
                    {
                        OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("IO设备连接失败,请检查参数设置和硬件连接!" + ex.Message));

                        result = false;
                    }
                }


                // The loops start even when result is false, so they run after a failed open as
                // well until CloseConnect.
                ExitState = false;
                th1 = new Thread(Job1) { IsBackground = true };
                th1.Start();
                th2 = new Thread(Job2) { IsBackground = true };
                th2.Start();

                return result;
            }
            catch (Exception ex)
            {
                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("打开硬件连接失败!", ex));

                return false;
            }
        }

        /// <summary>
        /// The links are closed before ExitState is set; the null checks cover a call made before
        /// any OpenConnect.
        /// </summary>
        public void CloseConnect()
        {
            serialPort?.Close();
            scanner?.CloseConnect();

            ExitState = true;
            Application.DoEvents();

            if (th1 != null)
            {
                th1.Join();
            }
            if (th2 != null)
            {
                th2.Join();
            }
        }
        /// <summary>
        /// The scanner's own StartJob result is ignored, so this returns true even when the scanner
        /// is not connected.
        /// </summary>
        public bool StartJob()
        {
            GroupState.Value = 1;
            Thread.Sleep(50);
            Application.DoEvents();

            scanner?.StartJob();

            WorkingState = true;

            return true;
        }
        /// <summary>
        /// WorkingState is cleared before the scanner call, so it reads false even when that call
        /// throws and the exception is swallowed.
        /// </summary>
        public void StopJob()
        {
            try
            {
                WorkingState = false;

                scanner?.StopJob();
            }
            catch (Exception) { }
        }
        public void SoftAlarm() { }
        public void SoftReset() { }
    }
}
