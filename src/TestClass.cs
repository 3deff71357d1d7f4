using System;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using Microsoft.Win32;
using System.IO.Ports;

namespace TELVERA
{
    /// <summary>
    /// Runs the bench test loop against the form's radio controls and converts between bytes and
    /// hex text.
    /// </summary>
    class TestClass
    {
        private bool stopTesting;
        private FormTC mainForm;

        public TestClass(FormTC form)
        {
            mainForm = form;
        }

        public void StopTesting()
        {
            stopTesting = true;
        }

        public void StartTesting()
        {
            // Disable Test selection boxes and Address text box
            mainForm.rbRSSI.Enabled = false;
            mainForm.rbToggleOutputs.Enabled = false;
            mainForm.txtTestAddr.Enabled = false;

            // The address text is read as a decimal number from 0 to 255. Any other text runs no
            // test pass, so only the base reading below is taken and the boxes are enabled again.
            byte address;
            if (!byte.TryParse(mainForm.txtTestAddr.Text, out address))
                stopTesting = true;

            // Runs until StopTesting is called; the flag is checked once per pass, so a stop takes
            // effect only after the current cycle ends, up to about two seconds in toggle mode.
            while (stopTesting == false)
            {
                // The radio buttons are read again on every pass, so the checked mode decides each
                // cycle.
                if (mainForm.rbRSSI.Checked)
                {                    
                    mainForm.GetModuleData(mainForm.BuildAPICommand(address, 15, "DB", 0));
                    mainForm.Display_Test_Data("remote");
                    Thread.Sleep(30);

                    // Address 0 is used here for the base, while the remote uses the address typed
                    // by the operator.
                    mainForm.GetModuleData(mainForm.BuildAPICommand(0, 4, "DB", 0));
                    mainForm.Display_Test_Data("base");
                    Thread.Sleep(100);
                }

                if (mainForm.rbToggleOutputs.Checked)
                {
                    //Toggle outputs    (Turn ON)
                    mainForm.GetModuleData(mainForm.BuildAPICommand(address, 16, "IO", 255));
                    mainForm.Display_Test_Data("remote");
                    mainForm.Display_Test_Data("picked");
                    
                    mainForm.GetModuleData(mainForm.BuildAPICommand(0, 4, "DB", 0));
                    mainForm.Display_Test_Data("base");
                                        
                    Thread.Sleep(1000);

                    //Toggle outputs    (Turn OFF)
                    mainForm.GetModuleData(mainForm.BuildAPICommand(address, 16, "IO", 0));
                    mainForm.Display_Test_Data("remote");
                    mainForm.Display_Test_Data("released");
                    
                    mainForm.GetModuleData(mainForm.BuildAPICommand(0, 4, "DB", 0));
                    mainForm.Display_Test_Data("base");

                    Thread.Sleep(1000);
                }
            }
            //Get base RSSI after last test
            mainForm.GetModuleData(mainForm.BuildAPICommand(0, 4, "DB", 0));
            mainForm.GetModuleData(mainForm.BuildAPICommand(0, 4, "DB", 0));           
            mainForm.Display_Test_Data("base");

            // Enable Test selection boxes
            mainForm.rbRSSI.Enabled = true;
            mainForm.rbToggleOutputs.Enabled = true;
            mainForm.txtTestAddr.Enabled = true;
        }

        //  Method to convert Hex values Bytes into string format for asci display
        public string ByteToHex(byte[] comByte)
        {
            // Each byte takes three characters, two hex digits and a space, so 0x0A becomes "0A ".
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            // Hex digits are shown in uppercase.
            return builder.ToString().ToUpper();
        }

        //  Method to convert ASCII data into Hex Values
        public byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", "");
            // Spaces are removed first, so two characters make one byte: "0A 1F" gives {0x0A,
            // 0x1F}. An odd last digit makes a byte of its own: "0A 1F 3" gives {0x0A, 0x1F, 0x03}.
            byte[] comBuffer = new byte[(msg.Length + 1) / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, Math.Min(2, msg.Length - i)), 16);
            return comBuffer;
        }
    }
}
