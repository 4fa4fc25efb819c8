using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using WindowsFormsApp1;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        public void noLongerSelect(Color NotSelectColor)
        {
            // lastNum selects one of led0..led63. Any value outside 0–63 leaves every LED
            // unchanged.
            switch (lastNum)
            {
                case 0:
                    led0.BackColor = NotSelectColor;
                    // Update repaints the control right away instead of waiting for the message
                    // loop.
                    led0.Update();
                    break;
                case 1:
                    led1.BackColor = NotSelectColor;
                    led1.Update();
                    break;
                case 2:
                    led2.BackColor = NotSelectColor;
                    led2.Update();
                    break;
                case 3:
                    led3.BackColor = NotSelectColor;
                    led3.Update();
                    break;
                case 4:
                    led4.BackColor = NotSelectColor;
                    led4.Update();
                    break;
                case 5:
                    led5.BackColor = NotSelectColor;
                    led5.Update();
                    break;
                case 6:
                    led6.BackColor = NotSelectColor;
                    led6.Update();
                    break;
                case 7:
                    led7.BackColor = NotSelectColor;
                    led7.Update();
                    break;
                case 8:
                    led8.BackColor = NotSelectColor;
                    led8.Update();
                    break;
                case 9:
                    led9.BackColor = NotSelectColor;
                    led9.Update();
                    break;
                case 10:
                    led10.BackColor = NotSelectColor;
                    led10.Update();
                    break;
                case 11:
                    led11.BackColor = NotSelectColor;
                    led11.Update();
                    break;
                case 12:
                    led12.BackColor = NotSelectColor;
                    led12.Update();
                    break;
                case 13:
                    led13.BackColor = NotSelectColor;
                    led13.Update();
                    break;
                case 14:
                    led14.BackColor = NotSelectColor;
                    led14.Update();
                    break;
                case 15:
                    led15.BackColor = NotSelectColor;
                    led15.Update();
                    break;
                case 16:
                    led16.BackColor = NotSelectColor;
                    led16.Update();
                    break;
                case 17:
                    led17.BackColor = NotSelectColor;
                    led17.Update();
                    break;
                case 18:
                    led18.BackColor = NotSelectColor;
                    led18.Update();
                    break;
                case 19:
                    led19.BackColor = NotSelectColor;
                    led19.Update();
                    break;
                case 20:
                    led20.BackColor = NotSelectColor;
                    led20.Update();
                    break;
                case 21:
                    led21.BackColor = NotSelectColor;
                    led21.Update();
                    break;
                case 22:
                    led22.BackColor = NotSelectColor;
                    led22.Update();
                    break;
                case 23:
                    led23.BackColor = NotSelectColor;
                    led23.Update();
                    break;
                case 24:
                    led24.BackColor = NotSelectColor;
                    led24.Update();
                    break;
                case 25:
                    led25.BackColor = NotSelectColor;
                    led25.Update();
                    break;
                case 26:
                    led26.BackColor = NotSelectColor;
                    led26.Update();
                    break;
                case 27:
                    led27.BackColor = NotSelectColor;
                    led27.Update();
                    break;
                case 28:
                    led28.BackColor = NotSelectColor;
                    led28.Update();
                    break;
                case 29:
                    led29.BackColor = NotSelectColor;
                    led29.Update();
                    break;
                case 30:
                    led30.BackColor = NotSelectColor;
                    led30.Update();
                    break;
                case 31:
                    led31.BackColor = NotSelectColor;
                    led31.Update();
                    break;
                case 32:
                    led32.BackColor = NotSelectColor;
                    led32.Update();
                    break;
                case 33:
                    led33.BackColor = NotSelectColor;
                    led33.Update();
                    break;
                case 34:
                    led34.BackColor = NotSelectColor;
                    led34.Update();
                    break;
                case 35:
                    led35.BackColor = NotSelectColor;
                    led35.Update();
                    break;
                case 36:
                    led36.BackColor = NotSelectColor;
                    led36.Update();
                    break;
                case 37:
                    led37.BackColor = NotSelectColor;
                    led37.Update();
                    break;
                case 38:
                    led38.BackColor = NotSelectColor;
                    led38.Update();
                    break;
                case 39:
                    led39.BackColor = NotSelectColor;
                    led39.Update();
                    break;
                case 40:
                    led40.BackColor = NotSelectColor;
                    led40.Update();
                    break;
                case 41:
                    led41.BackColor = NotSelectColor;
                    led41.Update();
                    break;
                case 42:
                    led42.BackColor = NotSelectColor;
                    led42.Update();
                    break;
                case 43:
                    led43.BackColor = NotSelectColor;
                    led43.Update();
                    break;
                case 44:
                    led44.BackColor = NotSelectColor;
                    led44.Update();
                    break;
                case 45:
                    led45.BackColor = NotSelectColor;
                    led45.Update();
                    break;
                case 46:
                    led46.BackColor = NotSelectColor;
                    led46.Update();
                    break;
                case 47:
                    led47.BackColor = NotSelectColor;
                    led47.Update();
                    break;
                case 48:
                    led48.BackColor = NotSelectColor;
                    led48.Update();
                    break;
                case 49:
                    led49.BackColor = NotSelectColor;
                    led49.Update();
                    break;
                case 50:
                    led50.BackColor = NotSelectColor;
                    led50.Update();
                    break;
                case 51:
                    led51.BackColor = NotSelectColor;
                    led51.Update();
                    break;
                case 52:
                    led52.BackColor = NotSelectColor;
                    led52.Update();
                    break;
                case 53:
                    led53.BackColor = NotSelectColor;
                    led53.Update();
                    break;
                case 54:
                    led54.BackColor = NotSelectColor;
                    led54.Update();
                    break;
                case 55:
                    led55.BackColor = NotSelectColor;
                    led55.Update();
                    break;
                case 56:
                    led56.BackColor = NotSelectColor;
                    led56.Update();
                    break;
                case 57:
                    led57.BackColor = NotSelectColor;
                    led57.Update();
                    break;
                case 58:
                    led58.BackColor = NotSelectColor;
                    led58.Update();
                    break;
                case 59:
                    led59.BackColor = NotSelectColor;
                    led59.Update();
                    break;
                case 60:
                    led60.BackColor = NotSelectColor;
                    led60.Update();
                    break;
                case 61:
                    led61.BackColor = NotSelectColor;
                    led61.Update();
                    break;
                case 62:
                    led62.BackColor = NotSelectColor;
                    led62.Update();
                    break;
                case 63:
                    led63.BackColor = NotSelectColor;
                    led63.Update();
                    break;

            }
        }

        // Low-level procedure that handles exceptions received by the try-catch blocks in each procedure.
        internal static void DisplayException(string moduleName, Exception e)
        {
            string message = null;
            string caption = null;

            // The module and method name go into the message. Every handler shows the box and then
            // rethrows, so an exception passing through nested handlers is shown once per level.
            message = "Exception: " + e.Message + "\r\nModule: " + moduleName + "\r\nMethod: " + e.TargetSite.Name;
            caption = "Unexpected Exception";

            MessageBox.Show(message, caption, MessageBoxButtons.OK);

        }

        // Handle a change in the device selection.
        private void DeviceHasChanged()
        {
            try
            {
                if (myDeviceDetected == true)
                {
                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // Close open handles.
        private void CloseCommunications()
        {
            if (!(fileStreamDeviceData == null))
            {
                fileStreamDeviceData.Close();
            }
            // A handle that is already invalid is not closed again. Clearing myDeviceDetected
            // makes the next write search for the device again.
            if (!(hidHandle == null) && !(hidHandle.IsInvalid))
            {
                hidHandle.Close();
            }
            myDeviceDetected = false;
        }

        // strings for Vendor and Product ID's
        private void GetVendorAndProductIDsFromTextBoxes(ref int myVendorID, ref int myProductID)
        {
            // These fallback IDs (0x04CC and 0x0802) differ from the 04D8/003F that Startup puts
            // in the text boxes; they are used only when parsing fails.
            myVendorID = 1228;
            myProductID = 2050;
            // Get the number from the text box.  If the number can't be retrieved, show the default value.
            try
            {
                // The text is read as hex without a "0x" prefix, so "04D8" gives 1240. If the
                // vendor text fails to parse, the product text is never parsed and both keep their
                // fallback values.
                myVendorID = int.Parse(txtVendorID.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                myProductID = int.Parse(txtProductID.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (Exception ex)
            {
            }
            // Both boxes are written back as four hex digits, so bad text is replaced by the value
            // actually used.
            txtVendorID.Text = (myVendorID.ToString("X4"));
            txtProductID.Text = (myProductID.ToString("X4"));
        }

        // Limit the listbox size to the maximum number of items visible in the listbox.
        private void ScrollToBottomOfListBox()
        {
            try
            {
                int t_index = 0;
                lstResults.SelectedIndex = lstResults.Items.Count - 1;
                
                // Past 1000 lines, 500 lines are removed from index 4 onward, so the first four
                // lines stay. For example, 1001 lines become 501.
                if (lstResults.Items.Count > 1000)
                {
                    for (t_index = 1; t_index <= 500; t_index++)
                    {
                        lstResults.Items.RemoveAt(4);
                    }
                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // Get the number of input buffers.
        private void GetInputReportBufferSize()
        {
            int numberOfInputBuffers = 0;
            try
            {
                // Windows XP, Windows 2000
                // Get the number of input buffers for the device from the device driver.
                Boolean success = MyHid.GetNumberOfInputBuffers(hidHandle, ref numberOfInputBuffers);
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // Perform required actions at application startup.
        private void Startup()
        {
            try
            {
                MyHid = new Hid();
                // Initialize controls and variables.

                // default values are for a USB Generic demo board.
                txtVendorID.Text = "04D8";
                txtProductID.Text = "003F";
                initDaliCmds();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        #region main FORM load event
        private void DaliForm_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // This turns off the cross-thread check on controls for the whole application, so
                // controls touched from other threads don't raise InvalidOperationException.
                Control.CheckForIllegalCrossThreadCalls = false;
                FrmMy = this;
                
                // Perform required initialization.
                Startup();

                // The monitor tab exists in the designer but is taken out of the tab control at
                // load, so it is never shown.
                this.tabControl.Controls.Remove(this.tabMonitor);
                string[] consoleGroupNumbers = {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" };
                string[] sceneGroupNumbers = {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" };
                string[] sceneNumbers = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" };
                string[] parameterGroupNumbers = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" };
                
                // Each combo box gets its own array. Controls bound to the same list share one
                // currency manager, so choosing a scene in one would change the others.
                comboBox1.DataSource = consoleGroupNumbers;
                GroupSence.DataSource = sceneGroupNumbers;
                goToSence.DataSource = sceneNumbers;
                comboBox4.DataSource = parameterGroupNumbers;

                try
                {
                    // Look for the HID
                    FindTheHid();
                }
                catch (Exception ex)
                {
                   
                    DisplayException(this.Name, ex);
                    throw;
                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }
        #endregion


        // Use a series of API calls to locate a HID-class device.
        private bool FindTheHid()
        {
            bool deviceFound = false;
            string[] devicePathName = new string[128];
            string functionName = "";
            Guid hidGuid = Guid.Empty;
            int memberIndex = 0;
            int myProductID = 0;
            int myVendorID = 0;
            bool success = false;


            try
            {
                // Any handle and stream from an earlier search are closed first, so a new search
                // always starts with the device not detected.
                myDeviceDetected = false;
                CloseCommunications();
                GetVendorAndProductIDsFromTextBoxes(ref myVendorID, ref myProductID);

                // **** API function: HidD_GetHidGuid
                // Purpose: Retrieves the interface class GUID for the HID class.
                // Accepts: A System.Guid object for storing the GUID.
                Hid.HidD_GetHidGuid(ref hidGuid);

                functionName = "GetHidGuid";

                // Fill an array with the device path names of all attached HIDs.
                deviceFound = MyDeviceManagement.FindDeviceFromGuid(hidGuid, ref devicePathName);

                // If there is at least one HID, attempt to read the Vendor ID and Product ID
                // of each device until there is a match or all devices have been examined.
                if (deviceFound == true)
                {
                    // Paths are tried in order until the IDs match or all 128 slots of
                    // devicePathName have been tried. A non-matching device has its handle closed
                    // before the next one is tried.
                    memberIndex = 0;

                    // The first open asks for no read or write access. That is enough for
                    // HidD_GetAttributes, even for devices Windows holds open exclusively, and
                    // read/write access is requested later only for the matching device.
                    do
                    {
                        
                        //**** API function: CreateFile
                        //Purpose: Retrieves a handle to a device.
                        //Accepts: 
                        // A device path name returned by SetupDiGetDeviceInterfaceDetail
                        // The type of access requested (read/write).
                        // FILE_SHARE attributes to allow other processes to access the device while this handle is open.
                        // A Security structure or IntPtr.Zero. 
                        // A creation disposition value. Use OPEN_EXISTING for devices.
                        // Flags and attributes for files. Not used for devices.
                        // Handle to a template file. Not used. *

                        hidHandle = FileIO.CreateFile(devicePathName[memberIndex], 0, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, 0);

                        functionName = "CreateFile";
                        if (hidHandle.IsInvalid == false)
                        {
                            // The returned handle is valid, 
                            // so find out if this is the device we're looking for.

                            // Set the Size property of DeviceAttributes to the number of bytes in the structure.
                            MyHid.DeviceAttributes.Size = Marshal.SizeOf(MyHid.DeviceAttributes);

                            //**** API function: HidD_GetAttributes
                            //Purpose: Retrieves a HIDD_ATTRIBUTES structure containing the Vendor ID, 
                            // Product ID, and Product Version Number for a device.
                            // Accepts:
                            // A handle returned by CreateFile.
                            // A pointer to receive a HIDD_ATTRIBUTES structure.
                            // Returns: True on success, False on failure.

                            // You can retrieve the attributes to verify that this is the correct device.

                            success = Hid.HidD_GetAttributes(hidHandle, ref MyHid.DeviceAttributes);

                            if (success == true)
                            {
                                // Both IDs must match; the values come from the text boxes, or
                                // from the fallback values when they can't be parsed.
                                if ((MyHid.DeviceAttributes.VendorID == myVendorID) && (MyHid.DeviceAttributes.ProductID == myProductID))
                                {
                                    masterLink.Text = "Attached!";
                                    masterLink.BackColor = Color.Green;
                                    lstResults.Items.Add("Device detected:");
                                    updateStatusBar_HID("detected");
                                    lstResults.Items.Add("  Vendor ID= " + Convert.ToString(MyHid.DeviceAttributes.VendorID, 16));
                                    lstResults.Items.Add("  Product ID = " + Convert.ToString(MyHid.DeviceAttributes.ProductID, 16));
                                    ScrollToBottomOfListBox();

                                    myDeviceDetected = true;
                                    myDevicePathName = devicePathName[memberIndex];

                                }
                                else
                                {
                                    // The IDs don't match.
                                    // Close the handle and continue looking.
                                    myDeviceDetected = false;
                                    hidHandle.Close();

                                }
                            }
                            else
                            {
                                // There was a problem in retrieving the information.
                                myDeviceDetected = false;
                                hidHandle.Close();
                            }

                        }
                        // Keep looking until we find the device or there are no devices left to examine.
                        memberIndex = memberIndex + 1;
                    }
                    while (!((myDeviceDetected == true || memberIndex == devicePathName.Length)));
                }


                // Get information about the device's capabilities.
                if (myDeviceDetected == true)
                {

                    // Register the application to receive a notification if the device is removed.
                    success = MyDeviceManagement.RegisterForDeviceNotifications(myDevicePathName, FrmMy.Handle, hidGuid, ref deviceNotificationHandle);

                    // **** API function: HidD_GetPreparsedData
                    // Purpose: Retrieves a pointer to a buffer containing the information about the device's capabilities.
                    // HidD_GetPreparsedData doesn't return a meaninful result if called when the application doesn't have
                    // exclusive access to the device
                    // Accepts:
                    // A handle returned by CreateFile.
                    // A pointer to a buffer. The buffer contains an array of information for retrieving the device's capabilities.
                    // Returns: nonzero on success, 0 on failure.
                    MyHid.Capabilities = MyHid.GetDeviceCapabilities(hidHandle);

                    // Find out if the device is a system mouse or keyboard.
                    if (success == true)
                    {
                        hidUsage = MyHid.GetHidUsage(MyHid.Capabilities);


                        // Get another handle to the device for the application to use.	
                        // **** API function: CreateFile
                        //Purpose: Retrieves a handle to a device.
                        //Accepts: 
                        // A device path name returned by SetupDiGetDeviceInterfaceDetail
                        // The type of access requested (read/write).
                        // FILE_SHARE attributes to allow other processes to access the device while this handle is open.
                        // A Security structure or IntPtr.Zero. 
                        // A creation disposition value. Use OPEN_EXISTING for devices.
                        // Flags and attributes for files. Not used for devices.
                        // Handle to a template file. Not used.

                        hidHandle.Close();
                        // The attribute-only handle is replaced by a read/write handle on the same
                        // path. If this open fails, Input and Output reports can't be exchanged,
                        // and later writes take the invalid-handle branch.
                        hidHandle = FileIO.CreateFile(myDevicePathName, FileIO.GENERIC_READ_WRITE, FileIO.FILE_SHARE_READ_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, 0);

                        if (hidHandle.IsInvalid)
                        {
                            //The device is a system mouse or keyboard.
                            exclusiveAccess = true;
                            lstResults.Items.Add("The device is a system " + hidUsage + ".");
                            lstResults.Items.Add("Windows 2000 and Windows XP obtain exclusive access to Input and Output reports for this devices.");
                            lstResults.Items.Add("Applications can access Feature reports only.");
                            ScrollToBottomOfListBox();

                        }
                        else
                        {
                            // Get pointers to the device's Input and Output reports.
                            if (MyHid.Capabilities.InputReportByteLength > 0)
                            {

                                byte[] inputReportBuffer = null;
                                inputReportBuffer = new byte[MyHid.Capabilities.InputReportByteLength];

                                // The stream is synchronous (isAsync false), and its buffer size
                                // equals one Input report. Both WriteDaliCommand methods write and
                                // read through this one stream.
                                fileStreamDeviceData = new FileStream(hidHandle, FileAccess.ReadWrite, inputReportBuffer.Length, false);

                            }
                            if (MyHid.Capabilities.OutputReportByteLength > 0)
                            {

                                byte[] outputReportBuffer = null;
                                outputReportBuffer = new byte[MyHid.Capabilities.OutputReportByteLength];

                            }
                           
                            MyHid.FlushQueue(hidHandle);
                        }

                    }
                }
                else
                {
                    lstResults.Items.Add("Device not found.");
                    updateStatusBar_HID("not found");
                    masterLink.BackColor = Color.Red;
                    masterLink.Text = "Removed!";
                    ScrollToBottomOfListBox();
                }
                // The caller uses this result to set myDeviceDetected again.
                return myDeviceDetected;
             }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        private void txtProductID_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                DeviceHasChanged();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        private void txtVendorID_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                DeviceHasChanged();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        #region button : buttonFindDevice
        private void buttonFindDevice_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                FindTheHid();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }
        #endregion

        #region Handling a Change in Device Availability

        //each form in which you wish to be notified of device changes by an application-defined message,
        //the application must item 1, "overrides the WndProc method to watch for a characteristic message.")

        // ******
        // Purpose: Detect a change in the availability of the device.
        // ******
        // about win32
        // WM_DEVICECHANGE message handling
        //http://www.thecodeproject.com/useritems/dbt.asp
        protected override void WndProc(ref Message m)
        {
            try
            {
                // item 2 of Handling a Change in Device Availability. 
                if (m.Msg == Hid.WM_DEVICECHANGE)
                {
                    // Only WM_DEVICECHANGE is acted on here. Every message, including this one, is
                    // still passed to base.WndProc.
                    OnDeviceChange(m);
                }
                // item 3: Call the base Windows procedure with the new message. 
                // If you don't call base.WndProc, no other applications can respond to the message.
                base.WndProc(ref m);
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }

        }



        // ******
        // Purpose: Code that runs when the WndProc procedure detects a change in device availability.
        // ******
        internal void OnDeviceChange(Message m)
        {
            try
            {
                // Start a timer.  This is done because Windows may send multiple messages for a single change.
                timerDetect.Enabled = true;
                // Windows may send several WM_DEVICECHANGE messages for one plug or unplug, so the
                // timer groups them into one check.
                timerDetect.Interval = 650;
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }
        #endregion
        

        // ******
        // Purpose: Raise an event to the thread that owns the form. The thread can then perform the required action.
        // ******
        private void AccessForm(string action, string formText)
        {
            try
            {
                switch (action)
                {
                    case "AddItemToListBox":
                        lstResults.Items.Add(formText);
                        break;

                    case "AddItemToTextBox":
                        txtBytesReceived.SelectedText = formText;
                        break;

                    case "EnableCmdOnce":
                        break;

                    case "ScrollToBottomOfListBox":
                        lstResults.SelectedIndex = lstResults.Items.Count - 1;
                        break;
                    case "TextBoxSelectionStart":
                        txtBytesReceived.SelectionStart = formText.Length;
                        break;
                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // ******
        // Purpose: Marshal access to the form.
        // ******
        private delegate void MarshalToForm(string action, string textToDisplay);

        private void MyMarshalToForm(string action, string textToDisplay)
        {
            // Invoke runs AccessForm on the thread that owns the form and waits for it to finish,
            // so the text-box steps that follow keep their order.
            object[] myObject = { action, textToDisplay };

            // Define a Delegate object to invoke MarshalToForm the proper number of times to display
            // the information stored in an array.
            MarshalToForm myDelegate = new MarshalToForm(AccessForm);

            // Use this when you are marshalling to a form (not calling a form from another thread)
            this.Invoke(myDelegate, myObject);

        }

        // ******
        // Purpose: Convert a string containing a hexadecimal number to a Byte.
        // ******
        public byte GetHexStringToByte(string value)
        {
            byte returnValue = 0;

            try
            {
                // Text that isn't hex, or is above FF (such as "1FF"), gives 0, so a failed parse
                // can't be told apart from "00".
                returnValue = System.Byte.Parse(value, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception ex)
            { }


            return returnValue;
        }
        // ******
        // Purpose: Convert a string containing a decimal number to an int.
        // ******
        public int GetDecStringToInt(string value)
        {
            int returnValue = 0;

            try
            {
                // Text that isn't a decimal integer, or doesn't fit an int, gives 0.
                returnValue = System.Int32.Parse(value, System.Globalization.NumberStyles.Integer);
            }
            catch (Exception ex)
            { }

            return returnValue;
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogAbout.ShowDialog();
        }

        /// <summary>
        /// Every status-bar message gets the same "DALI Master: " prefix.
        /// </summary>
        private void updateStatusBar_HID(string message)
        {
            toolStripStatusLabel_HID.Text = "DALI Master: " + message;
        }
        
        // ******
        // Purpose: Write an Output report to a device with an interrupt OUT endpoint.
        // Accepts: The command to specify the action (for example turn on an LED)
        // ******
        private void WriteDaliCommand(byte DaliAddress, byte DaliCommand)
        {
            string byteValue = null;
            int count = 0;
            byte[] outputReportBuffer = null;
            bool success = false;

            try
            {
                success = false;
                if (hidHandle.IsInvalid == false)
                {
                    // The HID has an interrupt OUT endpoint, and Windows doesn't block access to the endpoint, so
                    // write to the device by using the FileStream object for the device.

                    // Create the buffer with the Output report
                    // The first byte is the report ID.

                    outputReportBuffer = new byte[MyHid.Capabilities.OutputReportByteLength];
                    // Report layout is byte 0 = report ID 0, byte 1 = DALI address byte, byte 2 =
                    // command or level. The rest of the report stays zero. OutputReportByteLength
                    // must be at least 3.
                    outputReportBuffer[0] = 0x00;
                    outputReportBuffer[1] = DaliAddress;
                    outputReportBuffer[2] = DaliCommand;

                    if (fileStreamDeviceData.CanWrite == true)
                    {
                        fileStreamDeviceData.Write(outputReportBuffer, 0, outputReportBuffer.Length);

                        success = true;
                    }

                    if (success == true)
                    {

                        lstResults.Items.Add("An Output report has been written.");
                        lstResults.Items.Add(" Output Report ID: " + string.Format("{0:X2} ", outputReportBuffer[0]));

                        byteValue = " Output Report Data: ";
                        // Only the report ID, address and command bytes are logged here, while the
                        // response variant logs the whole report.
                        for (count = 0; count <= 2; count++)
                        {
                            byteValue = byteValue + string.Format("{0:X2} ", outputReportBuffer[count]);
                        }
                        lstResults.Items.Add(byteValue);
                    }
                    else
                    {
                        // CloseCommunications clears myDeviceDetected, so the next WriteToDali
                        // searches for the device again before writing.
                        CloseCommunications();
                        lstResults.Items.Add("The attempt to write an Output report failed.");

                    }

                }
                else
                {
                    lstResults.Items.Add("Invalid handle. The device is probably a system mouse or keyboard.");
                    lstResults.Items.Add("No attempt to write an Output report or read an Input report was made.");
                    AccessForm("EnableCmdOnce", "");
                }
                // Scroll to the end of the list box.
                ScrollToBottomOfListBox();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // ******
        // Purpose: Write an Output report to a device with an interrupt OUT endpoint and return the response from the device.
        // Accepts: DALI address and DALI command.
        // Returns: DALI respond.
        // ******
        private void WriteDaliCommand_ReturnResponse(byte DaliAddress, byte DaliCommand, out byte DaliResponse, out byte DaliResponseStatus)
        {
            string byteValue = null;
            int count = 0;
            int intcount = 0;
            byte[] outputReportBuffer = null;
            byte[] inputReportBuffer = null;
            bool success = false;
            Stopwatch stopWatch = new Stopwatch();
            // The 300 ms reply limit is measured from here, so it includes the time spent writing
            // the Output report, not only the reads.
            stopWatch.Start();
           
            DaliResponse = 0;
            DaliResponseStatus = 0;
            
            try
            {
                success = false;
                if (hidHandle.IsInvalid == false)
                {
                    // The HID has an interrupt OUT endpoint, and Windows doesn't block access to the endpoint, so
                    // write to the device by using the FileStream object for the device.

                    // Create the buffer with the Output report
                    // The first byte is the report ID.

                    outputReportBuffer = new byte[MyHid.Capabilities.OutputReportByteLength];
                    outputReportBuffer[0] = 0x00;
                    outputReportBuffer[1] = DaliAddress;
                    outputReportBuffer[2] = DaliCommand;

                    if (fileStreamDeviceData.CanWrite == true)
                    {
                        fileStreamDeviceData.Write(outputReportBuffer, 0, outputReportBuffer.Length);

                        success = true;
                    }

                    if (success == true)
                    {
                        
                        lstResults.Items.Add("An Output report has been written.");
                        lstResults.Items.Add(" Output Report ID: " + string.Format("{0:X2} ", outputReportBuffer[0]));

                        byteValue = " Output Report Data: ";
                        for (count = 0; count <= outputReportBuffer.Length - 1; count++)
                        {
                            byteValue = byteValue + string.Format("{0:X2} ", outputReportBuffer[count]);
                        }
                        lstResults.Items.Add(byteValue);
                    }
                    else
                    {
                        CloseCommunications();
                        lstResults.Items.Add("The attempt to write an Output report failed.");
                       
                    }

                    success = false;

                    if (MyHid.Capabilities.InputReportByteLength > 0)
                    {
                         
                        inputReportBuffer = new byte[MyHid.Capabilities.InputReportByteLength];
                        transferInProgress = true;

                        if (fileStreamDeviceData.CanRead == true)
                        {
                            // Read until the device reports a status or the time runs out.
                            do
                            {
                                // Each Read returns one whole Input report; byte 0 is the report
                                // ID and byte 1 is the status. The loop goes on while the status
                                // is 0 and stops on the first non-zero status or once 300 ms have
                                // passed. The limit is checked only after a Read returns.
                                fileStreamDeviceData.Read(inputReportBuffer, 0, inputReportBuffer.Length);
                                intcount++;
                            }
                            while ((inputReportBuffer[1] == 0x00) && (stopWatch.ElapsedMilliseconds < 300));

                            // The status comes from byte 1 and the reply data from byte 2. If the
                            // limit ran out, the status is 0 and the data byte belongs to the last
                            // report read.
                            DaliResponseStatus = inputReportBuffer[1];
                            DaliResponse = inputReportBuffer[2];

                            // The number of reads it took, shown as two digits, is written before
                            // the report bytes in the received-data box.
                            byteValue = string.Format("({0:D2}) ", intcount);
                            // Putting the caret at the end of the current text makes the next
                            // SelectedText assignment append rather than replace.
                            MyMarshalToForm("TextBoxSelectionStart", txtBytesReceived.Text);
                            MyMarshalToForm("AddItemToTextBox", byteValue);

                            byteValue = "Input Report Data:  ";

                            for (count = 0; count <= inputReportBuffer.Length - 1; count++)
                            {
                                byteValue = byteValue + string.Format("{0:X2} ", inputReportBuffer[count]);
                            }

                            MyMarshalToForm("AddItemToListBox", " " + byteValue);
                            MyMarshalToForm("TextBoxSelectionStart", txtBytesReceived.Text);
                            MyMarshalToForm("AddItemToTextBox", byteValue);
                            MyMarshalToForm("AddItemToTextBox", "\r\n");

                            AccessForm("EnableCmdOnce", "");
                        }
                        else
                        {
                            CloseCommunications();
                            lstResults.Items.Add("The attempt to read an Input report has failed.");
                            
                        }
                    }
                    else
                    {
                        lstResults.Items.Add("No attempt to read an Input report was made.");
                        lstResults.Items.Add("The HID doesn't have an Input report.");
                        AccessForm("EnableCmdOnce", "");
                    }

                }
                else
                {
                    lstResults.Items.Add("Invalid handle. The device is probably a system mouse or keyboard.");
                    lstResults.Items.Add("No attempt to write an Output report or read an Input report was made.");
                    AccessForm("EnableCmdOnce", "");
                }
                // Scroll to the end of the list box.
                ScrollToBottomOfListBox();
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // ******
        // Purpose: Arrange for the data to be written to and read from the device.
        // ******
        private void WriteToDali(byte DaliAddress, byte DaliCommand)
        {
            try
            {
                // The device is searched for only when not already detected. If it still isn't
                // found, nothing is sent.
                if (myDeviceDetected == false)
                {
                    myDeviceDetected = FindTheHid();
                }
                if (myDeviceDetected == true)
                {
                    WriteDaliCommand(DaliAddress, DaliCommand);
                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }

        // ******
        // Purpose: Arrange for the data to be written to and read from the device.
        // ******
        private void WriteToDali_ReturnResponse(byte DaliAddress, byte DaliCommand, out byte DaliResponse, out byte DaliResponseStatus)
        {

            DaliResponse = 0;
            DaliResponseStatus = 0;
            try
            {
                // The response outputs stay 0 when the device can't be found, which callers read
                // as "no valid reply".
                if (myDeviceDetected == false)
                {
                    myDeviceDetected = FindTheHid();
                }
                if (myDeviceDetected == true)
                {

                    WriteDaliCommand_ReturnResponse(DaliAddress, DaliCommand, out DaliResponse, out DaliResponseStatus);


                }
            }
            catch (Exception exc)
            {
                DisplayException(Name, exc);
                throw;
            }
        }


        private void txtBytesReceived_TextClicked(object sender, EventArgs e)
        {
            // Clicking the received-data box clears everything logged in it.
            txtBytesReceived.Text = "";
        }

     #region : ARC level code

        private void update_Address_ARC()
        {
            // Builds the first byte of a DALI frame. The number fills bits 1–6 and bit 0 stays
            // clear, so the second byte is sent as a direct level. For example, short address 5
            // gives 5 * 2 = 0x0A.
            Address_ARC1 = (byte)(numericUpDown_Addr_ARC1.Value * 2);
            if (checkBox_group_ARC1.Checked == true)
            {
                Address_ARC1 |= (1 << 7);
                // Group form: bit 7 is set and the mask 0x9E keeps only bit 7 and bits 1–4, so the
                // group is 0–15 and bit 0 stays clear. Group 5 gives 0x0A | 0x80 = 0x8A. A number
                // still at 40 gives 0x50 | 0x80 = 0xD0, masked to 0x90 (group 8).
                Address_ARC1 &= 0x9E;
                // Lowering Maximum below the current Value clamps Value to 15 and raises
                // ValueChanged. That re-enters this method, so all three address bytes are
                // recomputed from the clamped numbers.
                numericUpDown_Addr_ARC1.Maximum = 15;
            }
            else
            {
                // Short-address form: bit 7 is cleared, so 0..63 maps to 0x00..0x7E and never
                // reaches the group range.
                Address_ARC1 &= 0x7F;
                numericUpDown_Addr_ARC1.Maximum = 63;
            }

            Address_ARC2 = (byte)(numericUpDown_Addr_ARC2.Value * 2);
            if (checkBox_group_ARC2.Checked == true)
            {
                Address_ARC2 |= (1 << 7);
                Address_ARC2 &= 0x9E;
                numericUpDown_Addr_ARC2.Maximum = 15;
            }
            else
            {
                Address_ARC2 &= 0x7F;
                numericUpDown_Addr_ARC2.Maximum = 63;
            }

            Address_ARC3 = (byte)(numericUpDown_Addr_ARC3.Value * 2);
            if (checkBox_group_ARC3.Checked == true)
            {
                Address_ARC3 |= (1 << 7);
                Address_ARC3 &= 0x9E;
                numericUpDown_Addr_ARC3.Maximum = 15;
            }
            else
            {
                Address_ARC3 &= 0x7F;
                numericUpDown_Addr_ARC3.Maximum = 63;
            }

        }
        private void update_ARC_Levels()
        {
            // The bars are inverted: Value = Maximum − level, so level 0 puts the thumb at the
            // bottom. Each level must not exceed the bar's Maximum, because the ScrollBar.Value
            // setter rejects values outside its range.
            vScrollBar_ARC1.Value = vScrollBar_ARC1.Maximum - Value_ARC1;
            vScrollBar_ARC2.Value = vScrollBar_ARC2.Maximum - Value_ARC2;
            vScrollBar_ARC3.Value = vScrollBar_ARC3.Maximum - Value_ARC3;
            textBoxValue_ARC1.Text = Value_ARC1.ToString();
            textBoxValue_ARC2.Text = Value_ARC2.ToString();
            textBoxValue_ARC3.Text = Value_ARC3.ToString();

            // The three channel levels are shown as red, green and blue with full alpha; every
            // byte value is a valid channel.
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
        }

        private void vScrollBar_ARC1_Scroll(object sender, ScrollEventArgs e)
        {
            // This is the inverse of update_ARC_Levels. The cast to byte assumes the bar's Maximum
            // is at most 255.
            Value_ARC1 = (byte)(vScrollBar_ARC1.Maximum - vScrollBar_ARC1.Value);
            textBoxValue_ARC1.Text = Value_ARC1.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            // The address is rebuilt before sending, so the current group check box and number are
            // always used.
            update_Address_ARC();
            WriteToDali(Address_ARC1, Value_ARC1);
        }

        private void vScrollBar_ARC2_Scroll(object sender, ScrollEventArgs e)
        {
            Value_ARC2 = (byte)(vScrollBar_ARC2.Maximum - vScrollBar_ARC2.Value);
            textBoxValue_ARC2.Text = Value_ARC2.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            update_Address_ARC();
            WriteToDali(Address_ARC2, Value_ARC2);
        }

        private void vScrollBar_ARC3_Scroll(object sender, ScrollEventArgs e)
        {
            Value_ARC3 = (byte)(vScrollBar_ARC3.Maximum - vScrollBar_ARC3.Value);
            textBoxValue_ARC3.Text = Value_ARC3.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            update_Address_ARC();
            WriteToDali(Address_ARC3, Value_ARC3);
        }

        private void checkBox_group_ARC_CheckedChanged(object sender, EventArgs e)
        {
            update_Address_ARC();
        }

        private void numericUpDown_Addr_ARC_ValueChanged(object sender, EventArgs e)
        {
            update_Address_ARC();
        }

        private void vScrollBar_ARC_BC_Scroll(object sender, ScrollEventArgs e)
        {
            // 254 (0xFE) is the broadcast address with bit 0 clear, so the slider's value goes to
            // every lamp as a direct level.
            Address_ARC_BC = 254;
            Value_ARC_BC = (byte)(vScrollBar_ARC_BC.Maximum - vScrollBar_ARC_BC.Value);
            textBoxValue_ARC_BC.Text = Value_ARC_BC.ToString();
            // All three channels take the broadcast level, so the separate bars and the colour box
            // match what the lamps were told.
            Value_ARC1 = Value_ARC_BC;
            Value_ARC2 = Value_ARC_BC;
            Value_ARC3 = Value_ARC_BC;
            update_ARC_Levels();
            WriteToDali(Address_ARC_BC, Value_ARC_BC);
        }

        private void checkBox_Enable_Query_CheckedChanged(object sender, EventArgs e)
        {
            // Level polling runs only while the box is checked; each tick sends one query to each
            // of the three channels.
            if (checkBox_Enable_Query.Checked)
                timer_query_level.Enabled = true;
            else
                timer_query_level.Enabled = false;
        }

        private void timer_query_level_Tick(object sender, EventArgs e)
        {
            daliQuery();
        }

        private void buttonQueryOnce_Click(object sender, EventArgs e)
        {
            daliQuery();
        }

        private void daliQuery()
        {
            try
            {
                update_Address_ARC();
                byte DaliResponse, DaliResponseStatus;
                // Setting bit 0 of the address byte makes the second byte a command instead of a
                // level. 0xA0 is the DALI query for the present level, so group 5 is queried as
                // 0x8B.
                WriteToDali_ReturnResponse(Convert.ToByte(Address_ARC1 | 0x01), 0xA0, out DaliResponse, out DaliResponseStatus);
                // Only status 0x02 is taken as a valid reply. Any other status, including 0 after
                // the 300 ms limit, leaves the previous level unchanged.
                if (DaliResponseStatus == RESP_DALI_BACKWARD_FRAME_RECEIVED)
                    Value_ARC1 = DaliResponse;

                WriteToDali_ReturnResponse(Convert.ToByte(Address_ARC2 | 0x01), 0xA0, out DaliResponse, out DaliResponseStatus);
                if (DaliResponseStatus == RESP_DALI_BACKWARD_FRAME_RECEIVED)
                    Value_ARC2 = DaliResponse;

                WriteToDali_ReturnResponse(Convert.ToByte(Address_ARC3 | 0x01), 0xA0, out DaliResponse, out DaliResponseStatus);
                if (DaliResponseStatus == RESP_DALI_BACKWARD_FRAME_RECEIVED)
                    Value_ARC3 = DaliResponse;

                update_ARC_Levels();
            }
            catch(Exception ex)
            {
                // The error is shown and not rethrown, so a failure doesn't propagate out of the
                // timer tick or the button handler.
                DisplayException(Name, ex);
            }
        }

        private void textBoxOnlyAcceptHexadecimalInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            char KeyChar = e.KeyChar;
            // Only backspace (0x08) and hex digits in either case pass; every other key is
            // dropped.
            if (!(KeyChar == 0x08 || (KeyChar >= 'A' && KeyChar <= 'F') || (KeyChar >= 'a' && KeyChar <= 'f') || (KeyChar >= '0' && KeyChar <= '9')))
            {
                e.Handled = true;
            }
        }

        private void textBoxOnlyAcceptDecimalInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            char KeyChar = e.KeyChar;
            // Only backspace (0x08) and the digits 0–9 pass.
            if (!(KeyChar == 0x08 || (KeyChar >= '0' && KeyChar <= '9')))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region : DALI general cmd code 
        private void initDaliCmds()
        {
            for (int i = 0; i < daliCmd.Length; i++)
            {
                comboBoxDaliCmds.Items.Add(daliCmd[i].daliCommandName);
            }
            // Setting index 0 raises SelectedIndexChanged, which sets the data-value group for the
            // first command. daliCmd must have at least one entry.
            comboBoxDaliCmds.SelectedIndex = 0;
        }

        private void comboBoxDaliCmds_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = comboBoxDaliCmds.SelectedIndex;
            if (daliCmd[selectedIndex].daliValueExpected)
            {
                // Commands 267 and 268 force the address option and disable the data value, even
                // though they expect a value.
                if (daliCmd[selectedIndex].daliCommandNumber == 267 || daliCmd[selectedIndex].daliCommandNumber == 268)
                {
                    radioButtonDaliAddress.Checked = true;
                    groupBoxDaliCommandDataValue.Enabled = false;
                }
                else
                {
                    groupBoxDaliCommandDataValue.Enabled = true;
                }
            }
            else
            {
                groupBoxDaliCommandDataValue.Enabled = false;
            }
        }
        #endregion
    }

}
