/*
 * Drives a serial-attached radio module from a tabbed Windows Forms window. It finds COM ports,
 * finds the module's baud rate, reads and writes its channel, address, role, baud rate and sleep
 * settings, sets up and reads its I/O pins, and runs a signal test. Text commands go through the
 * string GetModuleData, which writes a command and busy-waits until port_DataReceived, running on
 * the port's event thread, fills InputData with the reply line. Binary API frames are built by
 * BuildAPICommand, sent by the byte-array GetModuleData, and stored by port_DataReceived in
 * rxMessage or ioMessage, which the I/O and test code read at fixed offsets. All waits count ticks
 * of a 100 ms System.Timers.Timer in TickCounter, so FormTC_Load must start that timer before any
 * exchange, and most exchanges first enter command mode with "+++" and leave it with "ATCN".
 */
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.IO.Ports;
using System.Security.Permissions;
using System.Diagnostics;
using System.Resources;
using System.Globalization;

namespace TELVERA
{
    public partial class FormTC : Form
    {
        const String password = "password";

        /// <summary>
        /// Ticks every 100 ms on a thread-pool thread once FormTC_Load starts it, so TickCounter
        /// keeps advancing while the UI thread spins in one of the wait loops below.
        /// </summary>
        System.Timers.Timer tickTimer = new System.Timers.Timer();
        
        /// <summary>
        /// Last text reply line, or a status string such as "NO RESPONSE" or "TIMEOUT". It is
        /// written by port_DataReceived on the receive thread and polled by the UI thread's wait
        /// loops, which treat the empty string as "nothing yet".
        /// </summary>
        String InputData = String.Empty;
        /// <summary>
        /// Last API frame whose byte 3 is not 131. port_DataReceived replaces the reference with
        /// its own buffer, and the byte-array GetModuleData zeroes it so byte 0 reads zero until a
        /// new frame arrives, because every received frame starts with 0x7E.
        /// </summary>
        byte[] rxMessage = new byte[50];
        /// <summary>
        /// Last API frame whose byte 3 is 131; btnIOReadData_Click reads the local module's I/O
        /// samples from here.
        /// </summary>
        byte[] ioMessage = new byte[50];
        /// <summary>
        /// Index order matches the module's ATBD value: Read_Module_Settings turns an ATBD reply of
        /// "3" into "9600", and ButtonWrite_Click sends the index of the rate chosen in the combo
        /// box.
        /// </summary>
        String[] BaudRates = new string[] {"1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        /// <summary>
        /// Four independent tick counters: slot 0 for text replies and connecting, 1 for binary
        /// replies, 2 for receiving one frame, 3 reset before an I/O read. ResetTimer zeroes a slot
        /// and ElapsedTicks reads it.
        /// </summary>
        int[] TickCounter = new int[4];

        public FormTC()
        {
            InitializeComponent();
        }

        #region SERIAL PORTS STUFF

        // The DataReceived Event is fired when data is received on the port.
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Room for the longest frame the length byte can give: 3 header bytes, 255 payload
            // bytes and the checksum.
            byte[] inbuffer = new byte[259];
            String readStrData = "";

            try
            {
                // Only one byte is read first, and it decides whether the rest is a text line or a
                // binary frame. If this read throws, byte 0 stays zero and the text path is taken.
                SerialPort.Read(inbuffer, 0, 1);
            }
            catch (System.SystemException)
            {
            }

           // 126 is 0x7E, the start byte BuildAPICommand puts on every frame; any other first byte
           // is taken as the first character of a text reply.
           if (inbuffer[0] != 126 )
            {
                readStrData = char.ConvertFromUtf32(inbuffer[0]);
                try
                {
                    // ReadLine stops at the port's NewLine, a carriage return, or throws after the
                    // 1000 ms ReadTimeout, in which case only the first character is kept in
                    // readStrData.
                    readStrData += SerialPort.ReadLine();
                }
                catch (System.SystemException)
                {
                }
                InputData = readStrData;
            }
            else
            {     /* New message start */
                
                // Slot 2 bounds the wait for the two length bytes that follow the start byte.
                ResetTimer(2);
                int count = 1;
                // Reads bytes 1 and 2, the high and low length bytes. When no byte is pending for
                // more than 2 ticks (roughly 0.2 to 0.3 s), it records "TIMEOUT" and drops what is
                // buffered.
                while (count < 3)
                {
                    if (SerialPort.BytesToRead != 0)
                    {
                        SerialPort.Read(inbuffer, count, 1);
                        count++;
                    }
                    else
                    {
                        if( ElapsedTicks(2) > 2)
                        {
                            InputData = "TIMEOUT";
                            SerialPort.DiscardInBuffer();
                            break;
                        }
                    }
                }

                // Restarts slot 2 so the rest of the frame gets its own, longer budget of more
                // than 4 ticks.
                ResetTimer(2);
                // A whole frame is the 3 header bytes, inbuffer[2] payload bytes and one checksum
                // byte. For example a length of 5 reads up to index 8, 9 bytes in all. After a
                // timeout, count stops short and the partly filled buffer is still stored below.
                while (count < (inbuffer[2]+4) )
                {
                    if (SerialPort.BytesToRead != 0)
                    {
                        SerialPort.Read(inbuffer, count, 1);
                        count++;
                    }
                    if( ElapsedTicks(2) > 4)
                    {
                        InputData = "TIMEOUT";
                        SerialPort.DiscardInBuffer();
                        break;
                    }
                }

                /* [3] is the awsnwer to the AT command I sent */
                /* 131 indicates a response from ATIS I/O command */

                if (inbuffer[3] == 131)
                {
                    // Hands over the buffer by reference; inbuffer is allocated fresh on each
                    // call, so a later frame does not overwrite this one.
                    ioMessage = inbuffer;
                }
                else
                {
                    rxMessage = inbuffer;
                }
            }

            try
            {
                // Drops anything still buffered after this reply, so the next event starts at a
                // new frame or line.
                SerialPort.DiscardInBuffer();
            }
            catch(Exception)
            {}
        }

        /// <summary>
        /// Calls port_DataReceived whenever the open port has bytes to read, until the form is
        /// disposed. A port closed or reopened by the UI meanwhile only ends that one pass.
        /// </summary>
        private void PollReceived()
        {
            while (!IsDisposed)
            {
                try
                {
                    // Checking BytesToRead first means the handler runs only when its first
                    // one-byte Read has data waiting.
                    if (SerialPort.IsOpen && SerialPort.BytesToRead > 0)
                        port_DataReceived(SerialPort, null);
                }
                catch (System.SystemException)
                {
                }
                // A short pause so the loop does not spin a core while the port is idle or closed.
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Sends a text command and returns the reply line, trying up to three times and returning
        /// "" if all three go unanswered. It blocks the calling thread in a busy-wait and relies on
        /// port_DataReceived, on another thread, to set InputData.
        /// </summary>
        public String GetModuleData(String data)
        {
            // The timeout is in 100 ms ticks and the loop ends once the count passes it, so 2
            // allows roughly 0.3 s per try and 15 about 1.6 s.
            int timeout = 2;          /* Usual timeout is less than .2 seconds */

            // Opens with whatever PortName and BaudRate are set at that moment, so after
            // ButtonWrite_Click closes the port, the next command reopens it at the newly written
            // rate.
            if (!SerialPort.IsOpen)
                SerialPort.Open();
            /* if we are in command mode, then get a response quickly */
            /* Taking advantage of timeouts, the "enter command mode"
             * is longer.  Makes it easy to get into command mode
             * without trying to keep focus on small timers.
             */
            if (data == "+++")
                timeout = 15;
            for (int i = 0; i < 3; i++)
            {
                // Cleared before writing so a stale reply cannot end this wait.
                InputData = "";
                statusData.Text = "";
                SerialPort.Write(data);
                ResetTimer(0);           // 1/10 second - Wait for response
                // Ends when port_DataReceived stores a reply or when the timeout writes "NO
                // RESPONSE". A stored "TIMEOUT" also counts as an answer and is returned.
                while (InputData == "")
                {
                    if (ElapsedTicks(0) > timeout)
                        InputData = "NO RESPONSE";
                }
                statusData.Text = "RX=" + InputData;
                // Repaints the status bar at once; the UI thread stays busy in these loops and
                // would not repaint until the handler returns.
                statusStrip1.Refresh();
                /* If we didn't hear the response, retry */
                if (InputData != "NO RESPONSE")
                    return InputData;
            }
            return "";
        }

        /// <summary>
        /// Sends one API frame and waits until port_DataReceived stores a frame in rxMessage, for
        /// more than 4 ticks of slot 1 (about half a second). Results are left in rxMessage or
        /// ioMessage, and a timeout sets InputData to "NO RESPONSE". A frame that lands in
        /// ioMessage does not end this wait.
        /// </summary>
        public void GetModuleData(byte[] data)
        {
            if (!SerialPort.IsOpen)
                SerialPort.Open();

            InputData = "";
            // Discards stale input before sending so an earlier reply cannot be taken for this
            // one.
            SerialPort.DiscardInBuffer();
            // Zeroing byte 0 is what the wait below depends on: frames start with 0x7E, so a
            // nonzero byte 0 means a new frame. Both arrays are cleared in place, whichever buffer
            // port_DataReceived last stored.
            for (int x = 0; x < rxMessage.Length; x++)
            {
                rxMessage[x] = 0x00;
            }
            for (int x = 0; x < ioMessage.Length; x++)
            {
                ioMessage[x] = 0x00;
            }
       
            // Write failures only show a message box; the wait below still runs and then times
            // out.
            try
            {
                SerialPort.Write(data, 0, data.Length);
            }
            catch( System.IO.IOException)
            {
                System.Windows.Forms.MessageBox.Show("Write Error IO");
            }
            catch (System.TimeoutException)
            {
                System.Windows.Forms.MessageBox.Show("Write Error timeout");
            }
            ResetTimer(1);           // 1/10 second - Wait for response
            while (rxMessage[0] == 0x00)
            {
                if (ElapsedTicks(1) > 4)
                {
                    InputData = "NO RESPONSE";
                    return ;
                }
            }
        }

        #region DELEGATE STUFF

        /// <summary>
        /// Same signature as Display_Test_Data: one string argument and no result.
        /// </summary>
        private delegate void delegateDisplayTestData(String TestResponse);

        #endregion

        /// <summary>
        /// Updates the test tab from the last frame in rxMessage. With testType "base" it shows the
        /// signal byte at index 8 of a local reply. Whenever rxMessage has length byte 0x10, it
        /// also shows the remote value at index 18, whatever testType is. Any string other than
        /// "base" or "remote" is shown in lblRemoteValue. It sets controls directly, so it has to
        /// run on the UI thread.
        /// </summary>
        public void Display_Test_Data(String testType)
        {
            int baseNum = 0;
            int remoteNum = 0;

            // Shows the count before incrementing it, so the first call shows 0.
            lbltestCount.Text = (testCount++).ToString();
                

            if (testType == "base")
            {
                /* CASE where we have a good connection */
                if (lblRemoteValue.Text == "No Remote Response")
                {
                    // Once a remote failure has been shown, the base reading is cleared to zero so
                    // it falls into the "-- dBM" branch below.
                    rxMessage[8] = 0;
                }
                // Nonzero readings below 40 are raised to 40, and only 40 through 109 are shown as
                // a value. For example 25 becomes 40 and shows as -40 dBM with a full bar.
                if (rxMessage[8] < 40 && rxMessage[8] != 0)
                {
                    rxMessage[8] = 40;
                }

                if ((rxMessage[8] > 39) && (rxMessage[8] < 110))
                {
                    baseNum = rxMessage[8];

                    InputData = "OK";
                    lblBaseValue.Text = "-" + baseNum.ToString() + " dBM";
                    // Maps 40..100 onto 100..4 percent, in steps of 1.6 per dBm. For example 40
                    // gives 100, 70 gives 100 - 48 = 52, and 100 gives 4; 104 and past give 0.
                    pbarRXBase.Value = Math.Max(0, 100 - (((baseNum - 40) * 16) / 10));
                    // Colour bands: 90 and weaker stay red, 81 to 89 turn yellow, 80 and stronger
                    // turn green. For example 85 turns yellow with a bar of 100 - 72 = 28.
                    pbarRXBase.ForeColor = System.Drawing.Color.Red;

                    if (baseNum < 90 && baseNum > 80)
                        pbarRXBase.ForeColor = System.Drawing.Color.Yellow;
                    if (baseNum < 81)
                        pbarRXBase.ForeColor = System.Drawing.Color.LimeGreen;
                }
                else
                {
                    baseNum = 0;
                    lblBaseValue.Text = "-- dBM";
                    pbarRXBase.Value = 0;
                }
            }

            // A 15-byte payload with 0x04 at index 17 is taken as the remote not answering, and
            // the bar is set full and red to flag it. The label text set here is what makes the
            // next "base" call clear its reading.
            if (testType == "remote" && ((rxMessage[2] == 0x0f) && (rxMessage[17] == 0x04)))
            {
                /* TX failure response at Remote */
                pbarRXRemote.Value = 100;
                pbarRXRemote.ForeColor = System.Drawing.Color.Red;
                lblRemoteValue.Text = "No Remote Response";
            }

            // A 16-byte payload is read as a remote reply carrying its value at index 18.
            if (rxMessage[2] == 0x10)
            {
                /* Response 0x90 => Remote Response */
                if (rxMessage[18] < 40)
                {
                    // Unlike the base branch, zero is also raised here, so an empty byte shows as
                    // -40 dBM with a full bar.
                    rxMessage[18] = 40;
                }

                if ((rxMessage[18] > 39) && (rxMessage[18] < 110))
                {
                    remoteNum = rxMessage[18];

                    InputData = "OK";
                    lblRemoteValue.Text = "-" + remoteNum.ToString() + " dBM";
                    pbarRXRemote.Value = Math.Max(0, 100 - (((remoteNum - 40) * 16) / 10));
                    pbarRXRemote.ForeColor = System.Drawing.Color.Red;
                    if (remoteNum < 90 && remoteNum > 80)
                        pbarRXRemote.ForeColor = System.Drawing.Color.Yellow;
                    if (remoteNum < 81)
                        pbarRXRemote.ForeColor = System.Drawing.Color.LimeGreen;
                }
                else
                {
                    lblRemoteValue.Text = "-- dBM";
                    pbarRXRemote.Value = 0;
                    remoteNum = 0;
                }
            }

            // Any other testType is a message to display, so it goes into the remote value label.
            if (testType != "base" && testType != "remote")
            {
                lblRemoteValue.Text = testType;
            }
        }

        /// <summary>
        /// Fills CboPort with every name from COM1 to COM255 that opens, closing each again at
        /// once. It then selects the first and enables Connect. A port that is in use also fails to
        /// open, so it is left out.
        /// </summary>
        private void Initialize_Ports()
        {
            statusData.Text = "Scanning Ports";
            /* Clear ports */
            CboPort.Items.Clear();
            bool PortExists;
            // Probes by opening each name rather than listing names, so only ports that can be
            // opened right now appear.
            for (int count = 1; count <= 255; count++)
            {
                PortExists = true;
                try
                {
                    // open the serial port
                    SerialPort.PortName = "COM" + count;
                    SerialPort.Open();                      // Default rate opening all the ports
                }
                catch (System.SystemException)
                {
                    // No port with that number, do nothing
                    PortExists = false;
                }

                if (PortExists)
                {
                    CboPort.Items.Add(SerialPort.PortName);
                }
                // Closes the probe before the next name, because PortName cannot be changed while
                // the port is open.
                if (SerialPort.IsOpen)
                    SerialPort.Close();
                //usually the ports start at 1, don't keep scanning after 255
            }

            // With no ports found, Connect stays disabled because there is nothing to connect to.
            if (CboPort.Items.Count > 0)
            {
                CboPort.Text = CboPort.Items[0].ToString();
                buttonConnect.Enabled = true;           // OK to hit 'connect' button now
            }
            else
            {
                buttonConnect.Enabled = false;
            }

            statusData.Text = "RX=";
        }


        #endregion
        /// <summary>
        /// Formats bytes as two-digit uppercase hex, each followed by a space. For example { 0x7E,
        /// 0x0A } gives "7E 0A ", with a trailing space.
        /// </summary>
        public String ByteToHex(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            //loop through each byte in the array

            foreach (byte data in comByte)
            {
                //convert the byte to a string and add to the stringbuilder
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            //return the converted value
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Builds one API frame: 0x7E, a two-byte length whose low byte is byteCount, the payload,
        /// and a checksum. Addr 0 makes a local command (type 0x08). Any other Addr makes a remote
        /// one (type 0x17) to the address 0x10 followed by Addr, the same form ButtonWrite_Click
        /// writes with ATMY. byteCount must be the payload length: 4 or 0x0F without a data byte, 5
        /// or 0x10 with one.
        /// </summary>
        public byte[] BuildAPICommand(byte Addr, byte byteCount, String ATCommand, byte data)
        {
            // Big enough for the longest frame built here, a remote command with a data byte: 3 +
            // 16 + 1 = 20 bytes.
            byte[] cmdMessage = new byte[20];

            cmdMessage[0] = 0x7E;

            if (Addr == 0)          /* Local Module */
            {
                cmdMessage[1] = 0x00;
                cmdMessage[2] = byteCount;    /* start of the checksum */
                cmdMessage[3] = 0x08;
                cmdMessage[4] = 0x01;
                cmdMessage[5] = Convert.ToByte(ATCommand[0]);    /* command */
                cmdMessage[6] = Convert.ToByte(ATCommand[1]);    /* command */
                cmdMessage[7] = data;                   /* byte to send */
            }
            else
            {
                cmdMessage[1] = 0x00;
                cmdMessage[2] = byteCount;    /* start of the checksum */
                cmdMessage[3] = 0x17;
                cmdMessage[4] = 0x01;
                // Bytes 5 to 12 stay zero. The loop also clears byte 13, which is then set to
                // 0x10, with Addr after it.
                for (int x = 5; x <= 13; x++)
                    cmdMessage[x] = 0;
                cmdMessage[13] = 0x10;

                cmdMessage[14] = Addr;          /* Addr */
                cmdMessage[15] = 0x02;
                cmdMessage[16] = Convert.ToByte(ATCommand[0]);    /* command */
                cmdMessage[17] = Convert.ToByte(ATCommand[1]);    /* command */
                cmdMessage[18] = data;              /* byte to send */
            }
            // The checksum goes right after the payload. For a local D0 read, byteCount 4 gives 7E
            // 00 04 08 01 44 30 82: the payload sums to 0x7D, and 0xFF - 0x7D = 0x82.
            cmdMessage[3 + cmdMessage[2]] = Checksum8(cmdMessage, 3, cmdMessage[2]);
            // Trims the frame to header, payload and checksum, 3 + byteCount + 1 bytes.
            int size = 3 + cmdMessage[2] + 1;
            byte[] sendIt = new byte[size];
            for (int i = 0; i < size; i++)
            {
                sendIt[i] = cmdMessage[i];
            }
            return sendIt;
        }

        /// <summary>
        /// Returns 0xFF minus the bytes from start through start + count, wrapping modulo 256. The
        /// byte at start + count is the checksum slot, still zero when BuildAPICommand calls this
        /// as long as commands without a data byte pass data 0, so it adds nothing.
        /// </summary>
        private byte Checksum8(byte[] inputToChecksum, byte start, byte count)
        {
            byte sum = 0xFF;
            for (int i = start; i <= start + count; i++)
                sum -= inputToChecksum[i];
            return sum;
        }

        /// <summary>
        /// Turns a pin setting byte from a reply into combo-box text: 2 gives "ADC", 3 "DI", 4 "DO"
        /// and 0 an empty string. Any other value gives "?", including the 5 that the output check
        /// boxes write.
        /// </summary>
        private string GetIOType(byte IOValue)
        {
            switch (IOValue)
            {
                case 0x00:
                    return "";
                case 0x02:
                    return "ADC";
                case 0x03:
                    return "DI";
                case 0x04:
                    return "DO";
                default:
                    return "?";
            }
        }
        #region Timer Stuff

        /// <summary>
        /// Runs every 100 ms on a thread-pool thread and advances all four counters. Each stops at
        /// 65535, reached after about 1.8 hours idle, instead of growing further.
        /// </summary>
        void tickTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            for (int i = 0; i < TickCounter.Length; i++)
            {
                if (TickCounter[i] < 65535)
                {
                    TickCounter[i]++;
                }
            }
        }

        /// <summary>
        /// Zeroes one slot. The first tick can come anywhere within the next 100 ms, so a wait for
        /// "more than n ticks" lasts between n and n + 1 tick periods.
        /// </summary>
        void ResetTimer(byte whichtimer)
        {
            TickCounter[whichtimer] = 0;
        }

        int ElapsedTicks(byte whichtimer)
        {
            return TickCounter[whichtimer];
        }

        #endregion

        #region EVENT HANDLERS

            #region  --------------config buttons--------------

                private void FormTC_Load(object sender, EventArgs e)
                {
                    // The timer starts before any port work, because every wait in the form counts
                    // its ticks.
                    tickTimer.Enabled = true;
                    tickTimer.Interval = 100;
                    tickTimer.Elapsed += new System.Timers.ElapsedEventHandler(tickTimer_Elapsed);
                    // Mono's SerialPort never raises DataReceived, so there a background thread
                    // calls its handler instead.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        Thread receiveThread = new Thread(new ThreadStart(PollReceived));
                        receiveThread.IsBackground = true;
                        receiveThread.Start();
                    }
                    // Ports are scanned last, once ticking is running.
                    Initialize_Ports();
                }

                /// <summary>
                /// Closes the port, disables every button that needs a module, and rescans the COM
                /// ports.
                /// </summary>
                private void btnDisconnect_Click(object sender, EventArgs e)
                {
                    if (SerialPort.IsOpen)
                        SerialPort.Close();
                    InputData = "";
                    statusConnect.Text = "Not Connected";
                    btnRead.Enabled = false;
                    btnWrite.Enabled = false;
                    btnTestStart.Enabled = false;
                    btnSend.Enabled = false;
                    btnReset.Enabled = false;
                    btnReadWIO.Enabled = false;
                    SerialPort.PortName = "COM1";       /* Need to clear con figuration for some modules */
                    CboPort.Items.Clear();
                    Initialize_Ports();
                }

                /// <summary>
                /// Finds the module's baud rate by opening the selected port at each rate in turn
                /// and sending "+++" until a reply of "OK" comes back. On success it leaves command
                /// mode, switches to the settings tab, enables the module buttons and reads the
                /// settings. If no rate answers, it resets the form the way btnDisconnect_Click
                /// does.
                /// </summary>
                private void buttonConnect_Click(object sender, EventArgs e)
                {
                    int count;
                    Boolean connectGood = false;
                    
                    if (SerialPort.IsOpen)
                        SerialPort.Close();
                    // Take the selected port
                    SerialPort.PortName = CboPort.Text;
                    // Cycle through the baud rates until connected
                    for (count = 0; count < BaudRates.Length; count++)
                    {
                        // Tries 9600 first, falls back through 4800, 2400 and 1200, then tries
                        // 19200 up to 115200: count 0 to 3 maps to index 3 down to 0, and count 4
                        // to 7 maps to itself.
                        int Baudindex = 0;
                        if (count <= 3)
                            Baudindex = 3 - count;
                        else
                            Baudindex = count;

                        if (SerialPort.IsOpen)
                            SerialPort.Close();
                        SerialPort.PortName = CboPort.Text;
                        SerialPort.BaudRate = int.Parse(BaudRates[Baudindex]); 
                        try
                        {
                            SerialPort.Open();
                        }
                        catch (System.SystemException)
                        {
                            System.Windows.Forms.MessageBox.Show("Cannot Open This COM Port");
                            // A port that will not open ends the whole search, not just this rate.
                            return;
                        }
                        InputData = "";
                        statusConnect.Text = "Connecting at " + BaudRates[Baudindex] + "...";
                        // Repaints so the status text shows before the blocking wait below.
                        this.Refresh();
                        /* Get module into command mode */
                        SerialPort.Write("+++");
                        ResetTimer(0);           // 1/10 second - Wait for response
                        // Waits up to 20 ticks, about 2 seconds, for port_DataReceived to store
                        // "OK".
                        while (InputData != "OK")
                        {
                            if (ElapsedTicks(0) >= 20)
                                break;
                        }

                        if (InputData == "OK")
                        {
                            statusConnect.Text = "CONNECTED! at " + BaudRates[Baudindex];
                            // Leaves command mode again before the settings read; the sleep holds
                            // off the next command for one second.
                            GetModuleData("ATCN\r");
                            Thread.Sleep(1000);
                            tabOptions.SelectedIndex = 1;
                            connectGood = true;
                        }

                        if (connectGood)
                        {
                            btnRead.Enabled = true;
                            btnWrite.Enabled = true;
                            btnSend.Enabled = true;
                            btnReset.Enabled = true;
                            // Read_Module_Settings enters command mode again itself before
                            // reading.
                            Read_Module_Settings();
                            break;
                        }
                    }

                    // count reaches BaudRates.Length only when no baud rate got "OK", because a
                    // success breaks out earlier.
                    if (count == BaudRates.Length)
                    {
                        System.Windows.Forms.MessageBox.Show("No VALTAREX Module found");
                        if (SerialPort.IsOpen)
                            SerialPort.Close();
                        InputData = "";
                        statusConnect.Text = "Not Connected";
                        btnRead.Enabled = false;
                        btnWrite.Enabled = false;
                        btnTestStart.Enabled = false;
                        btnSend.Enabled = false;
                        btnReset.Enabled = false;
                        btnReadWIO.Enabled = false;
                        SerialPort.PortName = "COM1";       /* Need to clear configuration for some modules */
                        CboPort.Items.Clear();
                        Initialize_Ports();
                    }
                }

                /// <summary>
                /// Enters command mode and reads the module's settings, then fills the settings tab
                /// and leaves command mode. It reads channel (ATCH), address (ATMY), baud rate
                /// (ATBD), role (ATAP, plus ATD7 for a base), sleep time (ATSP) and sleep mode
                /// (ATSM). It then enables the controls that suit the role. A FormatException from
                /// any reply stops the reads at that point and shows a message, and the rest still
                /// runs.
                /// </summary>
                private void Read_Module_Settings()
                {
                    btnRead.Enabled = false;

                    // Fields are cleared and repainted first, so a failed read does not leave the
                    // previous module's values in view.
                    cboChannel.Text = "";
                    txtUnitAddress.Text = "";
                    cboBaudRate.Text = "";
                    txtSleepTime.Text = "";
                    this.Refresh();
                    if (!SerialPort.IsOpen)
                        SerialPort.Open();
                    GetModuleData("+++");
                    try
                    {
                        int tempInt;
                        String revBuffer;
                        revBuffer = GetModuleData("ATCH\r");
                        // Replies are hex, and the channel letter is the value plus 55. For
                        // example a reply of "17" is 23, giving 78, the letter N;
                        // ButtonWrite_Click reverses this.
                        tempInt = int.Parse(revBuffer, System.Globalization.NumberStyles.HexNumber);
                        /* Adjusted offset to make 0x0B = "C", 0x0c="D", etc. */
                        cboChannel.Text = char.ConvertFromUtf32(tempInt + 65 - 10);
                        revBuffer = GetModuleData("ATMY\r");
                        // Only the last two hex digits form the unit address. For example "10FA"
                        // gives "FA", which is 250.
                        // A reply shorter than two digits is kept whole, and an empty one is a
                        // FormatException below.
                        revBuffer = revBuffer.Substring(Math.Max(0, revBuffer.Length - 2));
                        tempInt = int.Parse(revBuffer, System.Globalization.NumberStyles.HexNumber);
                        txtUnitAddress.Text = tempInt.ToString();
                        /* Get the Index to the preselected Baud Rate that's read from unit */

                        cboBaudRate.Text = BaudRates[int.Parse(GetModuleData("ATBD\r"))];
                        /* Get the Mode for the Module */
                        Boolean baseModule;

                        // Roles other than base are told apart by address: 0 is PTP base, 250 is
                        // PTP remote, and anything else is VALTAREX remote. ButtonWrite_Click
                        // forces the same addresses for those roles.
                        revBuffer = GetModuleData("ATAP\r");
                        // Only a reply of "1" marks a base module. Anything else, including ""
                        // after three unanswered tries, marks a remote.
                        if (revBuffer == "1")
                            baseModule = true;
                        else
                            baseModule = false;

                    /* Checking to see whether the IO Port 7 (VALTAREX standard) */

                        if (baseModule)
                        {
                            // For a base, a D7 setting of 1 marks the PTT variant, matching the
                            // ATD71 that ButtonWrite_Click sends for it.
                            if (GetModuleData("ATD7\r") == "1")
                                rdoBasePTT.Checked = true;
                            else
                                rdoWirelessBase.Checked = true;
                        }
                        else if (txtUnitAddress.Text == "0")
                            rdoPTPBase.Checked = true;
                        else if (txtUnitAddress.Text == "250")
                            rdoPTPRemote.Checked = true;
                        else
                            rdoVALTAREXRemote.Checked = true;

                        /* Get the Sleep Time information */
                        revBuffer = GetModuleData("ATSP\r");
                        // The reply is hex and divided by 100 to give whole seconds, dropping any
                        // remainder: "3E8" is 1000, giving 10. ButtonWrite_Click multiplies back
                        // by 100.
                        tempInt = int.Parse(revBuffer, System.Globalization.NumberStyles.HexNumber) / 100;
                        txtSleepTime.Text = tempInt.ToString();

                        /* Power Saving Mode */
                        if(GetModuleData("ATSM\r") == "5")
                            chkSleepEnable.Checked = true;
                        else
                            chkSleepEnable.Checked = false;          
                    }
                    catch (System.FormatException)
                    {
                        System.Windows.Forms.MessageBox.Show("Data Read Error, try again");
                    }

                    // Command mode is left even after a read error.
                    GetModuleData("ATCN\r");
                    Thread.Sleep(1000);
                    // Only VALTAREX remote takes a typed address; the other roles get fixed
                    // addresses on write.
                    if (rdoVALTAREXRemote.Checked)
                        txtUnitAddress.Enabled = true;
                    else
                        txtUnitAddress.Enabled = false;

                    // Sleep is offered only to the two remote roles.
                    if (rdoVALTAREXRemote.Checked || rdoPTPRemote.Checked)
                    {
                        chkSleepEnable.Enabled = true;
                    }
                    else
                    {
                        chkSleepEnable.Enabled = false;
                    }

                    btnRead.Enabled = true;
                    btnWrite.Enabled = true;

                    // I/O reading and testing are enabled only for the base roles that their start
                    // handlers accept.
                    if (rdoWirelessBase.Checked || rdoBasePTT.Checked)
                    {
                        btnReadWIO.Enabled = true;
                        btnTestStart.Enabled = true;
                    }
                    else
                    {
                        btnReadWIO.Enabled = false;
                        btnTestStart.Enabled = false;
                    }
                }

                private void ButtonRead_Click(object sender, EventArgs e)
                {
                    Read_Module_Settings();
                }

                /// <summary>
                /// Enters command mode, writes the settings, saves them with ATWR and leaves with
                /// ATCN. It writes channel, destination (ATDL), D7 setting, address (ATMY), role
                /// (ATAP), baud rate (ATBD), sleep time and sleep mode. Afterwards it closes the
                /// port and sets BaudRate to the chosen rate, so the next command reopens at the
                /// rate just written.
                /// </summary>
                private void ButtonWrite_Click(object sender, EventArgs e)
                {
                    btnWrite.Enabled = false;
                    if (!SerialPort.IsOpen)
                        SerialPort.Open();
                    GetModuleData("+++");
                    /* Channel */
                    int channelInt = cboChannel.Text[0];

                    // Inverse of the read: 'N' (78) - 65 + 10 = 23, sent as "ATCH17".
                    String channelHex = (channelInt - 65 + 10).ToString("X");

                    GetModuleData("ATCH" + channelHex + "\r");
                    /* Unit Address */
                    /* special case for wireless radios to block access */
                    if (rdoWirelessBase.Checked)
                        txtUnitAddress.Text = "0";
                    if (rdoPTPBase.Checked)
                        txtUnitAddress.Text = "0";
                    if (rdoPTPRemote.Checked)
                        txtUnitAddress.Text = "250";

                    /* Unit "Function" */
                    /* write DL first . DL makes a difference for MY and AP... */
                    if (rdoPTPBase.Checked)
                        GetModuleData("ATDL10FA\r");        /* ATDLFA discovers all RFs */
                    if (rdoWirelessBase.Checked)
                        GetModuleData("ATDL1001\r");        /* ATDL1001( or ATDL 10C9) finds */
                    if (rdoPTPRemote.Checked)                /* only one particular MAC address */
                        GetModuleData("ATDL1000\r");
                    if (rdoVALTAREXRemote.Checked)
                        GetModuleData("ATDL1000\r");

                    /* If Base PTT, then change the ouput turn on */
                    if (rdoBasePTT.Checked)
                    {
                        GetModuleData("ATD71\r");
                    }
                    else
                    {
                        GetModuleData("ATD74\r");           /* Default output is GPIO out */
                    }

                    // The address is sent as "10" plus two hex digits: 5 gives "ATMY1005" and 250
                    // gives "ATMY10FA".
                    int addrInt = int.Parse(txtUnitAddress.Text);
                    String addrHex = addrInt.ToString("X");
                    if (addrHex.Length == 1)             /* Make address hex always two bytes */
                        addrHex = "0" + addrHex;
                    GetModuleData("ATMY10" + addrHex + "\r");

                    // Both base roles get ATAP1, which Read_Module_Settings later reads back as a
                    // base.
                    if (rdoWirelessBase.Checked || rdoBasePTT.Checked)
                        GetModuleData("ATAP1\r");
                    else
                        GetModuleData("ATAP0\r");

                    /* Baud Rate */
                    int BaudIndex;

                    // Sends ATBD with the index whose text matches the combo box; with no match,
                    // no ATBD is sent.
                    for(BaudIndex = 0; BaudIndex < BaudRates.Length; BaudIndex++)
                    {
                        if (BaudRates[BaudIndex] == cboBaudRate.Text)
                            GetModuleData("ATBD" + BaudIndex.ToString() + "\r");
                    }

                    /* Sleep time */
                    addrInt = int.Parse(txtSleepTime.Text) * 100;
                    // Seconds times 100, in hex: 10 gives 1000, sent as "ATSP3E8".
                    addrHex = addrInt.ToString("X");
                    GetModuleData("ATSP" + addrHex + "\r");

                    /* Sleep Mode */
                    if(chkSleepEnable.Checked)
                        GetModuleData("ATSM5\r");           /* Auto Sleep */
                    else
                        GetModuleData("ATSM0\r");           /* No Sleep */

                    // ATWR goes before ATCN, while the module is still in command mode.
                    GetModuleData("ATWR\r");
                    GetModuleData("ATCN\r");
                    Thread.Sleep(1000);

                    btnWrite.Enabled = true;
                    // The port is closed and its rate set to the one just written; GetModuleData
                    // opens it again on the next command.
                    SerialPort.Close();
                    SerialPort.BaudRate = int.Parse(cboBaudRate.Text);
                    statusConnect.Text = "CONNECTED! at " + cboBaudRate.Text;
                }



                #region VALTAREX Terminal (Debug Mode)
                /* If we're sending character strings, mostly for debugging, but
                 * also for getting uon-standard things done 
                 */
                private void btnSend_Click(object sender, EventArgs e)
                {
                    lblResponse.Text = "";
                    GetModuleData("+++");
                    // An unanswered command shows as blank, because GetModuleData returns "" after
                    // three tries.
                    lblResponse.Text = GetModuleData(txtSendCmd.Text + "\r");
                    // Send the "Quiet Mode" command (CN) to release module
                    SerialPort.Write("ATCN\r");
                    // ATCN is written directly rather than through GetModuleData, so its reply is
                    // not waited for; the sleep holds off anything else for one second.
                    Thread.Sleep(1000);
                    txtSendCmd.Text = "";
                }

                #endregion

                /// <summary>
                /// Asks for confirmation, with No as the default button, before sending ATRE from
                /// command mode. On Yes it shows Not Connected and returns to the Connect tab.
                /// </summary>
                private void buttonReset_Click(object sender, EventArgs e)
                {
                    DialogResult RState;

                    RState = MessageBox.Show("Are you sure you want to Reset Module?",
                                             "RESET",
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button2);

                    if (RState == DialogResult.Yes)
                    {
                        GetModuleData("+++");
                        GetModuleData("ATRE\r");
                        statusConnect.Text = "Not Connected";
                        tabOptions.SelectedIndex = 0;
                    }
                }

                private void txtSendCmd_KeyPress(object sender, KeyPressEventArgs e)
                {
                    // Enter (char 13) acts as a click on SEND.
                    if (e.KeyChar == (char)13)
                    {
                        btnSend.PerformClick();
                    }
                }

                #endregion            

                #region ---------------Radio Configuration----------------
                /// <summary>
                /// Keeps the address and sleep controls in step with the chosen role; base roles
                /// also lose a checked sleep box. A role change raises CheckedChanged on both the
                /// button being cleared and the one being set, so this runs twice. It reads only
                /// the final state, so both runs give the same result.
                /// </summary>
                private void WhichButtonChecked()
                {
                    if (rdoVALTAREXRemote.Checked)
                        txtUnitAddress.Enabled = true;
                    else
                        txtUnitAddress.Enabled = false;

                    if (rdoVALTAREXRemote.Checked || rdoPTPRemote.Checked)
                    {
                        chkSleepEnable.Enabled = true;
                    }
                    else
                    {
                        chkSleepEnable.Enabled = false;
                        chkSleepEnable.Checked = false;
                    }
                }

                private void rdoPTPRemote_CheckedChanged(object sender, EventArgs e)
                {
                    WhichButtonChecked();
                }

                private void rdoPTPBase_CheckedChanged(object sender, EventArgs e)
                {
                    WhichButtonChecked();
                }

                private void rdoVALTAREXRemote_CheckedChanged(object sender, EventArgs e)
                {
                    WhichButtonChecked();
                }

                private void rdoWirelessBase_CheckedChanged(object sender, EventArgs e)
                {
                    WhichButtonChecked();
                }

                private void rdoBasePTT_CheckedChanged(object sender, EventArgs e)
                {
                    WhichButtonChecked();
                }
                #endregion

                #region Test Signal Strength
            /// <summary>
            /// Set while a test runs. tabOptions_SelectedIndexChanged and FormTC_FormClosing treat
            /// a disabled Start button together with a non-null testMyWIO as a running test.
            /// </summary>
            TestClass testMyWIO;                // object for memeber methods - Testing test testMyWIO
            Thread threadTestWIO;               // thread for some member code - Testing thread Wio data
            /// <summary>
            /// Count shown by Display_Test_Data, reset to zero on each Start.
            /// </summary>
            long testCount;
            /// <summary>
            /// Gate for the pin handlers: while it is false, changing a pin combo box or an output
            /// check box sends nothing.
            /// </summary>
            bool enableIOUpdate;

                /// <summary>
                /// Runs testMyWIO.StartTesting on a new background thread, which does not keep the
                /// process alive after the form closes. Only the two base roles may start a test.
                /// </summary>
                private void btnTestStart_Click(object sender, EventArgs e)
                {
                    testCount = 0;

                    if (rdoWirelessBase.Checked || rdoBasePTT.Checked)
                    {
                        testMyWIO = new TestClass(this);

                        threadTestWIO = new Thread(new ThreadStart(testMyWIO.StartTesting));

                        // Create a thread that methods can run in
                        threadTestWIO.Name = "WIO Test Thread";
                        threadTestWIO.IsBackground = true;

                        btnTestStart.Enabled = false;
                        btnTestStop.Enabled = true;
                        threadTestWIO.Start();          // Run method defined in 'new Thread' command

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Must be connected to VALTAREX Base to perform testing!");
                    }

                }

                /// <summary>
                /// Reachable only after a start, since Stop is enabled only then, so testMyWIO is
                /// set.
                /// </summary>
                private void btnTestStop_Click(object sender, EventArgs e)
                {
                    testMyWIO.StopTesting();
                    btnTestStart.Enabled = true;
                    btnTestStop.Enabled = false;
                    Thread.Sleep(1000);
                    lblBaseValue.Text = "--";
                    pbarRXBase.Value = 0;
                    lblRemoteValue.Text = "--";
                    pbarRXRemote.Value = 0;
                }
                #endregion

                #region IO STUFF
                /// <summary>
                /// Reads the settings of pins D0 to D4 from the module at txtIOAddr, where address
                /// 0 means the local module. It shows them in the five combo boxes and enables the
                /// outputs and Read Data.
                /// </summary>
                private void btnReadWIO_Click(object sender, EventArgs e)
                {
                    if (rdoWirelessBase.Checked || rdoBasePTT.Checked)
                    {
                        // Cleared while the combo boxes are filled: text that matches an item
                        // changes the selection, and the pin handlers would otherwise send that
                        // setting back.
                        enableIOUpdate = false;
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount, dataOffset;
                        // Reply offsets differ: a local reply carries the value at byte 8, a
                        // remote one at byte 18.
                        if (addr == 0)
                        {
                            byteCount = 4;
                            dataOffset = 8;
                        }
                        else
                        {
                            byteCount = 0x0f;
                            dataOffset = 18;
                        }

                        GetModuleData(BuildAPICommand(addr, byteCount, "D0", 0x00));
                        cboBit1.Text = GetIOType(rxMessage[dataOffset]);
                        GetModuleData(BuildAPICommand(addr, byteCount, "D1", 0x00));
                        cboBit2.Text = GetIOType(rxMessage[dataOffset]);
                        GetModuleData(BuildAPICommand(addr, byteCount, "D2", 0x00));
                        cboBit3.Text = GetIOType(rxMessage[dataOffset]);
                        GetModuleData(BuildAPICommand(addr, byteCount, "D3", 0x00));
                        cboBit4.Text = GetIOType(rxMessage[dataOffset]);
                        GetModuleData(BuildAPICommand(addr, byteCount, "D4", 0x00));

                        // D4 set to ADC is shown as °F, because cboBit5 offers DO, °C and °F
                        // instead of DI and ADC.
                        if (GetIOType(rxMessage[dataOffset]) == "ADC")
                            cboBit5.Text = "°F";
                        else
                            cboBit5.Text = GetIOType(rxMessage[dataOffset]);

                        cboBit1.Enabled = true;
                        cboBit2.Enabled = true;
                        cboBit3.Enabled = true;
                        cboBit4.Enabled = true;
                        cboBit5.Enabled = true;

                        if (cboBit1.Text == "DO")
                            cbOut1.Enabled = true;
                        if (cboBit2.Text == "DO")
                            cbOut2.Enabled = true;
                        if (cboBit3.Text == "DO")
                            cbOut3.Enabled = true;
                        if (cboBit4.Text == "DO")
                            cbOut4.Enabled = true;
                        if (cboBit5.Text == "DO")
                            cbOut5.Enabled = true;
                        // Relays 6 to 8 are enabled whatever their pins' settings, which this
                        // handler does not read.
                        cbOut6.Enabled = true;
                        cbOut7.Enabled = true;
                        cbOut8.Enabled = true;

                        btnIOReadData.Enabled = true;

                        // Set last, so changes the user makes from now on go to the module.
                        enableIOUpdate = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Must be connected to VALTAREX Base to perform IO!");
                    }
                }

                /// <summary>
                /// Sends IS to the module at txtIOAddr and copies the sample bytes from the reply.
                /// It shows DO and DI pins as text, ADC pins as a voltage and D4 as a temperature.
                /// </summary>
                private void btnIOReadData_Click(object sender, EventArgs e)
                {
                    byte addr = byte.Parse(txtIOAddr.Text);
                    byte byteCount;
                    byte[] AD = new byte[30];

                    if (addr == 0)
                    {
                        byteCount = 4;
                    }
                    else
                    {
                        byteCount = 0x0f;
                    }

                    if (cboBit1.Text == "DO")
                        lblData1.Text = "OUTPUT";

                    GetModuleData(BuildAPICommand(addr, byteCount, "IS", 0x00));
                    ResetTimer(3);
                    // Gives the reply time to arrive. A local reply is read from ioMessage, which
                    // the byte-array GetModuleData does not wait for.
                    Thread.Sleep(300);
                    if (addr == 0)
                    {
                        byteCount = ioMessage[2];
                        // The payload length minus 6 is the number of sample bytes. Up to 30 of
                        // them are copied from index 9 (local) or 19 (remote).
                        for (int i = 0; i < (byteCount - 6) && i < AD.Length; i++)
                        {
                            AD[i] = ioMessage[i + 9];
                        }
                    }
                    else
                    {
                        // Remote samples start at index 19, ten bytes further in than local ones.
                        byteCount = rxMessage[2];
                        for (int i = 0; i < (byteCount - 6) && i < AD.Length; i++)
                        {
                            AD[i] = rxMessage[i + 19];
                        }
                    }

                    // count is how many ADC samples have been used. Each ADC pin, in order D0 to
                    // D4, takes the next two bytes starting at AD[4], and pins that are not ADC
                    // take none.
                    int count = 0;
                    byte[] sample = new byte[2];
                    ushort val = 0;
                    double d1, d2, d3, d4, d5, cTemp, fTemp;
                switch( cboBit1.Text)
                {
                    case "DO":
                        lblData1.Text = "OUTPUT";
                        break;
                    case "DI":
                        lblData1.Text = "INPUT";
                        break;
                    case "ADC":
                        // Samples arrive high byte first, and BitConverter reads in machine order,
                        // so the pair is reversed on little-endian machines. For example 0x01,
                        // 0xF4 becomes 500, and 500 × 0.00322265625 gives "1.61 VDC".
                        sample[0] = AD[4 + count * 2];
                        sample[1] = AD[5 + count * 2];
                        if (System.BitConverter.IsLittleEndian)
                            Array.Reverse(sample);     /* Little endian - Intel reverses order .....!  */
                        val = BitConverter.ToUInt16(sample, 0);
                        d1 = val * 0.00322265625;    /* div 1024 * 3.3  .... cast val to a double */
                        lblData1.Text = d1.ToString("n2") + " VDC";
                        count++;
                        break;
                    default:
                        break;
                }
                
                // Same handling as pin 1; count carries over, so each ADC pin reads its own pair.
                switch (cboBit2.Text)
                {
                    case "DO":
                        lblData2.Text = "OUTPUT";
                        break;
                    case "DI":
                        lblData2.Text = "INPUT";
                        break;
                    case "ADC":
                        sample[0] = AD[4 + count * 2];
                        sample[1] = AD[5 + count * 2];
                        if (System.BitConverter.IsLittleEndian)
                            Array.Reverse(sample);     /* Little endian - Intel reverses order .....!  */
                        val = BitConverter.ToUInt16(sample, 0);
                        d2 = val * 0.00322265625;    /* div 1024 * 3.3  .... cast val to a double */
                        lblData2.Text = d2.ToString("n2") + " VDC";
                        count++;
                        break;
                    default:
                        break;
                }
                
                switch (cboBit3.Text)
                {
                    case "DO":
                        lblData3.Text = "OUTPUT";
                        break;
                    case "DI":
                        lblData3.Text = "INPUT";
                        break;
                    case "ADC":
                        sample[0] = AD[4 + count * 2];
                        sample[1] = AD[5 + count * 2];
                        if (System.BitConverter.IsLittleEndian)
                            Array.Reverse(sample);     /* Little endian - Intel reverses order .....!  */
                        val = BitConverter.ToUInt16(sample, 0);
                        d3 = val * 0.00322265625;    /* div 1024 * 3.3  .... cast val to a double */
                        lblData3.Text = d3.ToString("n2") + " VDC";
                        count++;
                        break;
                    default:
                        break;
                }
               
                 switch (cboBit4.Text)
                {
                    case "DO":
                        lblData4.Text = "OUTPUT";
                        break;
                    case "DI":
                        lblData4.Text = "INPUT";
                        break;
                    case "ADC":
                        sample[0] = AD[4 + count * 2];
                        sample[1] = AD[5 + count * 2];
                        if (System.BitConverter.IsLittleEndian)
                            Array.Reverse(sample);     /* Little endian - Intel reverses order .....!  */
                        val = BitConverter.ToUInt16(sample, 0);
                        d4 = val * 0.00322265625;    /* div 1024 * 3.3  .... cast val to a double */
                        lblData4.Text = d4.ToString("n2") + " VDC";
                        count++;
                        break;
                    default:
                        break;
                }
                
                 switch (cboBit5.Text)
                {
                    case "DO":
                        lblData5.Text = "OUTPUT";
                        break;
                    case "°C":
                    case "°F":
                        sample[0] = AD[4 + count * 2];
                        sample[1] = AD[5 + count * 2];
                        if (System.BitConverter.IsLittleEndian)
                            Array.Reverse(sample);     /* Little endian - Intel reverses order .....!  */
                        val = BitConverter.ToUInt16(sample, 0);
                        d5 = val * 0.00322265625;    /* div 1024 * 3.3  .... cast val to a double */
                       cTemp = (d5 * 100) -50;     /* Resistance converted to Temperature */
                        // For example a sample of 233 is 0.751 V, giving 25.1 °C and 77.2 °F.
                        fTemp = (1.8 * cTemp) + 32;
                        if (cboBit5.Text == "°F")
                            lblData5.Text = fTemp.ToString("n1") + "°F";
                        else
                            lblData5.Text = cTemp.ToString("n1") + "°C";
                        count++;
                        break;
                    default:
                        break;
                }
            }

                /// <summary>
                /// Sets pin D0 of the module at txtIOAddr to 0x05 when checked or 0x04 when
                /// cleared. byteCount 5 or 0x10 counts the data byte. Unlike the pin-type handlers,
                /// no WR command follows.
                /// </summary>
                private void cbOut1_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut1.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D0", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D1.
                /// </summary>
                private void cbOut2_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;
                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut2.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D1", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D2.
                /// </summary>
                private void cbOut3_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }


                        if (cbOut3.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D2", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D3.
                /// </summary>
                private void cbOut4_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut4.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D3", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D4.
                /// </summary>
                private void cbOut5_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut5.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D4", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D5 (relay 6).
                /// </summary>
                private void cbOut6_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut6.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D5", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D6 (relay 7).
                /// </summary>
                private void cbOut7_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut7.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D6", value));

                    }
                }

                /// <summary>
                /// Same as cbOut1_CheckedChanged, for pin D7 (relay 8).
                /// </summary>
                private void cbOut8_CheckedChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        if (cbOut8.Checked)
                            value = 0x05;

                        GetModuleData(BuildAPICommand(addr, byteCount, "D7", value));

                    }
                }
                /// <summary>
                /// Writes the chosen type for pin D0 (DO 0x04, DI 0x03, ADC 0x02) followed by WR,
                /// and enables the relay check box only for DO. Text matching none of the three
                /// leaves 0x04.
                /// </summary>
                private void cboBit1_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        /* Pin D0 is dedicated to Output in a VALTAREX module. D6 is dedicated OT for PTT base */
                        byte value = 0x04;            /* Output */

                        if (cboBit1.Text == "DO")
                            value = 0x04;             /* Output */
                        if (cboBit1.Text == "DI")
                            value = 0x03;             /* Input  */
                        if (cboBit1.Text == "ADC")
                            value = 0x02;             /* ADC */

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }
/* Set and clear the Data Field */
                        lblData1.Text = "n/a";
 
                        GetModuleData(BuildAPICommand(addr, byteCount, "D0", value));
                        // WR has no data byte, so the payload is one shorter: 5 becomes 4 and 0x10
                        // becomes 0x0F, the read sizes used elsewhere.
                        GetModuleData(BuildAPICommand(addr, --byteCount, "WR", 0x00));
                        if (value == 4)
                            cbOut1.Enabled = true;
                        else
                            cbOut1.Enabled = false;
                    }
                }

                /// <summary>
                /// Same as cboBit1_SelectedIndexChanged, for pin D1.
                /// </summary>
                private void cboBit2_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        /* Pin D0 is dedicated to Output in a VALTAREX module. D6 is dedicated OT for PTT base */
                        byte value = 0x04;    /* Output */

                        if (cboBit2.Text == "DO")
                            value = 0x04;             /* Output */
                        if (cboBit2.Text == "DI")
                            value = 0x03;             /* Input  */
                        if (cboBit2.Text == "ADC")
                            value = 0x02;             /* ADC */

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        /* Set and clear the Data Field */
                        lblData2.Text = "n/a";

                        GetModuleData(BuildAPICommand(addr, byteCount, "D1", value));
                        GetModuleData(BuildAPICommand(addr, --byteCount, "WR", 0x00));
                        if (value == 4)
                            cbOut2.Enabled = true;
                        else
                            cbOut2.Enabled = false;

                    }
                }

                /// <summary>
                /// Same as cboBit1_SelectedIndexChanged, for pin D2.
                /// </summary>
                private void cboBit3_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        /* Pin D0 is dedicated to Output in a VALTAREX module. D6 is dedicated OT for PTT base */
                        byte value = 0x04;    /* Output */

                        if (cboBit3.Text == "DO")
                            value = 0x04;             /* Output */
                        if (cboBit3.Text == "DI")
                            value = 0x03;             /* Input  */
                        if (cboBit3.Text == "ADC")
                            value = 0x02;             /* ADC */

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        /* Set and clear the Data Field */
                        lblData3.Text = "n/a";

                        GetModuleData(BuildAPICommand(addr, byteCount, "D2", value));
                        GetModuleData(BuildAPICommand(addr, --byteCount, "WR", 0x00));
                        if (value == 4)
                            cbOut3.Enabled = true;
                        else
                            cbOut3.Enabled = false;
                    }
                }

                /// <summary>
                /// Same as cboBit1_SelectedIndexChanged, for pin D3.
                /// </summary>
                private void cboBit4_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        /* Pin D0 is dedicated to Output in a VALTAREX module. D6 is dedicated OT for PTT base */
                        byte value = 0x04;    /* Output */

                        if (cboBit4.Text == "DO")
                            value = 0x04;             /* Output */
                        if (cboBit4.Text == "DI")
                            value = 0x03;             /* Input  */
                        if (cboBit4.Text == "ADC")
                            value = 0x02;             /* ADC */

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        /* Set and clear the Data Field */
                        lblData4.Text = "n/a";

                        GetModuleData(BuildAPICommand(addr, byteCount, "D3", value));
                        GetModuleData(BuildAPICommand(addr, --byteCount, "WR", 0x00));
                        if (value == 4)
                            cbOut4.Enabled = true;
                        else
                            cbOut4.Enabled = false;

                    }
                }

                /// <summary>
                /// For pin D4 both temperature choices set ADC (0x02) and DO sets 0x04; otherwise
                /// the same as cboBit1_SelectedIndexChanged.
                /// </summary>
                private void cboBit5_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if (enableIOUpdate)
                    {
                        byte addr = byte.Parse(txtIOAddr.Text);
                        byte byteCount;
                        byte value = 0x04;          /* Output */

                        if (cboBit5.Text == "DO")
                            value = 0x04;           /* Output */
                        if (cboBit5.Text == "°C" || cboBit5.Text == "°F")
                            value = 0x02;           /* ADC */

                        if (addr == 0)
                        {
                            byteCount = 5;
                        }
                        else
                        {
                            byteCount = 0x10;
                        }

                        /* Set and clear the Data Field */
                        lblData5.Text = "n/a";

                        GetModuleData(BuildAPICommand(addr, byteCount, "D4", value));
                        GetModuleData(BuildAPICommand(addr, --byteCount, "WR", 0x00));
                        if (value == 4)
                            cbOut5.Enabled = true;
                        else
                            cbOut5.Enabled = false;
                    }
                }

                /// <summary>
                /// Any edit makes what was read stale, so the pin controls stay disabled until Get
                /// WIO runs again. Relays 6 to 8 are left as they are.
                /// </summary>
                private void txtIOAddr_TextChanged(object sender, EventArgs e)
                {
                    /* When user changes module address, go back to zero and let
                     * the user update the radio again. 
                     */
                    cboBit1.Enabled = false;
                    cboBit2.Enabled = false;
                    cboBit3.Enabled = false;
                    cboBit4.Enabled = false;
                    cboBit5.Enabled = false;
                    cbOut1.Enabled = false;
                    cbOut2.Enabled = false;
                    cbOut3.Enabled = false;
                    cbOut4.Enabled = false;
                    cbOut5.Enabled = false;
                    lblData1.Text = "n/a";
                    lblData2.Text = "n/a";
                    lblData3.Text = "n/a";
                    lblData4.Text = "n/a";
                    lblData5.Text = "n/a";
                    // Copies into the test tab's address box, whose own handler copies back here.
                    txtTestAddr.Text = txtIOAddr.Text;
                    btnIOReadData.Enabled = false;
                }
                #endregion 

                #region Tab Options
                /// <summary>
                /// Any tab change while a test runs stops it and drops testMyWIO, so the next Start
                /// builds a new one.
                /// </summary>
                private void tabOptions_SelectedIndexChanged(object sender, EventArgs e)
                {
                    if ((!btnTestStart.Enabled) && (testMyWIO != null))
                    {
                        testMyWIO.StopTesting();
                        btnTestStart.Enabled = true;
                        btnTestStop.Enabled = false;
                        Thread.Sleep(1000);
                        lblBaseValue.Text = "--";
                        pbarRXBase.Value = 0;
                        lblRemoteValue.Text = "--";
                        pbarRXRemote.Value = 0;
                        testMyWIO = null;
                    }

               }
                #endregion

                #region Test Board Address update
        /// <summary>
        /// Stops a running test when the form closes, using the same running check as the tab
        /// handler.
        /// </summary>
        private void FormTC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ( (!btnTestStart.Enabled)  && (testMyWIO != null)) 
            {
                testMyWIO.StopTesting(); 
            }
        }

        /// <summary>
        /// Keeps the I/O tab's address the same as the test tab's.
        /// </summary>
        private void txtTestAddr_TextChanged(object sender, EventArgs e)
        {
            txtIOAddr.Text = txtTestAddr.Text;
        }
        #endregion
    } 
    #endregion
}
