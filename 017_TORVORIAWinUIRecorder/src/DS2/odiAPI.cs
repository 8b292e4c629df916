/*
 * Drives recorders through a text-command native API and treats each reported device as a drive
 * letter with five fixed folders. Connect stores the window handle and opens the device channel.
 * The owning window must then pass its messages to ProcessMessage. On a device-change message, the
 * device table at the message's address is read into DeviceList and the first entry is selected.
 * Selecting a device reads its 512-byte settings block and writes it back. Later calls build
 * command strings with the selected device's handle, or derive a drive path from it for file
 * access, and report failure as false, 0 or an empty result.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TORVORIA.WinUI.Recorder.DS2
{
    public class OdiAPI : Recorder
    {
		private const int WM_USER = 0x0400;
		/// <summary>
		/// 0x0400 + 0x0259 = 0x0659 (1625), the message ProcessMessage watches for.
		/// </summary>
		private const int WM_DVR_MCI_DEVICECHANGE1 = WM_USER + 0x0259;
		 
		[System.Runtime.InteropServices.DllImport("OdiAPI.dll")] 
		public static extern int odiSendString(string lpszCommand, 
			string lpszReturnString, 
			int cchReturn, 
			IntPtr hwndCallback); 
        
		[DllImport("OdiOlDVR.dll")]
		public static extern int GetLong(int adr);
		  
		/// <summary>
		/// Window that receives the native API's notifications; it is set by DataInit from
		/// Connect's argument.
		/// </summary>
		private IntPtr CallBackHandle; 
		/// <summary>
		/// Holds the positive 32-bit values read from the device table; each is both the device
		/// handle in commands and a drive number for file paths.
		/// </summary>
		ArrayList DeviceList; 
		/// <summary>
		/// -1 means no device is selected; indexing DeviceList with it throws, and the callers turn
		/// that into their failure value.
		/// </summary>
		int SelectedDevice; 
		string[] Folders; 
		
        FileFormat FileFormats = new FileFormat();
        bool connected = false;
        
        public bool Connect(IntPtr WindowHandle)
        {
            try
            {
                // DataInit must run first because it creates DeviceList and Folders, which every
                // later call uses.
                DataInit(WindowHandle); 

                // The alias olymdev1 named here is what every later command and Close refer to.
                string cmd = "open OlymDev alias olymdev1 notify shareable device change";

                int Ret = odiSendString(cmd, "", 0, CallBackHandle);

                if (Ret == 0)
                {
                    connected = true;
                    return true;
                }
                else
                {
                    connected = false;
                    return false;
                }
            }
            catch
            {
                return (false);
            }
        }

		private void DataInit(IntPtr WindowHandle) 
		{ 
            CallBackHandle = WindowHandle;

            DeviceList = new ArrayList(); 
			SelectedDevice = -1; 
			Folders = new string[5]; 
			Folders[0] = "DSS_FLDA"; 
			Folders[1] = "DSS_FLDB"; 
			Folders[2] = "DSS_FLDC"; 
			Folders[3] = "DSS_FLDD"; 
			Folders[4] = "DSS_FLDE";
		}

        /// <summary>
        /// Must be called with the owning window's messages, since it is the only path that fills
        /// DeviceList.
        /// </summary>
        public void ProcessMessage(Message m)
        { 
		    try 
			{ 
                int MessageCode = m.Msg;

                if (MessageCode == WM_DVR_MCI_DEVICECHANGE1) 
 			    { 
				    ChangeMode1((int)m.LParam); 
			    }
            }
			catch 
			{ 
			}
		}

        /// <summary>
        /// Reads 26 consecutive 4-byte values starting at the given address (address, address+4, …
        /// address+100) and keeps only those above zero.
        /// </summary>
        void ChangeMode1(int address)
		{
			try 
			{
				DeviceList.Clear(); 
				long Device; 
				for(int i = 0; i < 26/*max devices*/; i++) 
				{ 
					Device = GetLong(address); 
					if(Device > 0) 
					{ 
						DeviceList.Add(Device); 
					} 
					address += 4; 
				} 
				if(DeviceList.Count > 0) 
				{
					// Selecting index 0 also reads the settings block and writes it back.
					SetSelectedDevice(0);
				} 
				else 
				{ 
					SelectedDevice = -1; 
				} 
			} 
			catch 
			{ 
			}
		}
		#region Public functions 

		/// <summary>
		/// True once the open command in Connect succeeded, even if no device has been reported
		/// yet.
		/// </summary>
		public bool Initialized() 
		{ 
			return connected;
		} 

		/// <summary>
		/// Depends on DeviceList, which exists only after Connect has run DataInit.
		/// </summary>
		public bool IsConnected() 
		{ 
            return (DeviceList.Count > 0);
		}

        public int[] GetDeviceList()
		{
			try 
			{ 
				int[] DevList = new int[DeviceList.Count]; 
				for(int i = 0; i < DeviceList.Count; i++) 
				{ 
					DevList[i] = Convert.ToInt32(DeviceList[i]); 
				} 
				return DevList; 
			} 
			catch 
			{ 
				return (new int[0]);
			} 
		} 

		public bool SetSelectedDevice(int DeviceIndex) 
		{ 
			try 
			{ 
				if((DeviceIndex >= 0) && (DeviceIndex < DeviceList.Count)) 
				{ 
					SelectedDevice = DeviceIndex;
                    // Reads the newly selected device's settings and writes them straight back;
                    // SetRecorderSettings clears byte 16 on the way.
                    SetRecorderSettings(GetRecorderSettings());
					return true; 
				} 
				else 
				{ 
					return false; 
				} 
 			} 
			catch 
			{
				return (false);
			} 
		} 

		private byte[] GetRecorderSettings() 
		{ 
			try 
			{ 
				byte[] OdiData = new byte[512]; 
				string cmd = "getodiobject olymdev1"; 
				cmd += " " + "wait"; 
				cmd += " " + "devicehandle " + DeviceList[SelectedDevice].ToString(); 
				// The buffer addresses go into the command as decimal text, and the native side
				// writes the settings into OdiData through that address. The size argument is the
				// address of a pinned boxed copy of 512, whereas SetRecorderSettings passes the
				// literal 512.
				cmd += " " + "bufferbytesize " + VarPtr(OdiData.Length).ToString(); 
				cmd += " " + "buffer " + VarPtr(OdiData).ToString(); 
				cmd += " " + "objectid RMEN"; 

				int Ret = odiSendString(cmd, "", 0, CallBackHandle); 

				return OdiData; 
			} 
			catch 
			{ 
				return (new byte[512]);
			} 
		} 

		private bool SetRecorderSettings(byte[] OdiData) 
		{ 
			try 
			{ 
				string cmd = "setodiobject olymdev1"; 
				cmd += " " + "wait"; 
				cmd += " " + "devicehandle " + DeviceList[SelectedDevice].ToString(); 
				cmd += " " + "bufferbytesize " + "512"; 
				// Byte 16 is always zeroed before the block is written back.
				OdiData[16] = 0; 
				cmd += " " + "buffer " + VarPtr(OdiData).ToString(); 
				cmd += " " + "objectid RMEN"; 

				int Ret = odiSendString(cmd, "", 0, CallBackHandle); 
				if(Ret == 0) 
				{ 
					return true; 
				} 
				else 
				{ 
					return false; 
				} 
 			} 
			catch 
			{ 
				return (false);
			} 
		} 

        public bool SetSystemTime()
        {
            try
            {
                string cmd = "setdateandtime olymdev1";
                cmd += " " + "wait";
                cmd += " " + "devicehandle " + DeviceList[SelectedDevice].ToString();

                int Ret = odiSendString(cmd, "", 0, CallBackHandle); 

                if (Ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public int GetRecorderInfo()
        {
            try
            {
                byte[] AuthorID = new byte[16];
                string cmd = "getauthorid olymdev1";
                cmd += " " + "wait";
                cmd += " " + "devicehandle " + DeviceList[SelectedDevice].ToString();
                cmd += " " + "authorid " + VarPtr(AuthorID).ToString();

                int Ret = odiSendString(cmd, "", 0, CallBackHandle);                

                return (Convert.ToInt32(ByteArrayToString(AuthorID)));
            }
            catch
            {
                return (0);
            }
        }

        public bool SetRecorderInfo(string AuthorID)
        {
            try
            {
                // The id is appended to a space-separated command, so spaces, tabs, line breaks or
                // quotes would split or break the command's tokens. Null passes this check and is
                // appended as empty text.
                if (AuthorID != null && AuthorID.IndexOfAny(new char[] { ' ', '\t', '\r', '\n', '"' }) >= 0)
                {
                    return false;
                }

                string cmd = "setauthorid olymdev1";
                cmd += " " + "wait";
                cmd += " " + "devicehandle " + DeviceList[SelectedDevice].ToString();
                cmd += " " + "authorid " + AuthorID;

                int Ret = odiSendString(cmd, "", 0, CallBackHandle);
                if (Ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

		/// <summary>
		/// Pins the object and returns its address as an int. The handle is not released here, so
		/// the object stays pinned while the native call that receives the address uses it.
		/// </summary>
		private static int VarPtr(object o) 
		{ 
			try 
			{ 
				GCHandle handle = GCHandle.Alloc(o, GCHandleType.Pinned); 
				int ptr = handle.AddrOfPinnedObject().ToInt32(); 
				return ptr; 
			} 
			catch 
			{ 
				return (0);
			} 
		} 

        /// <summary>
        /// Maps each byte to the char of the same code and then trims whitespace from both ends.
        /// </summary>
        private string ByteArrayToString(byte[] ByteArray)
        {
            try
            {
                string RetString = "";
                for (int i = 0; i < ByteArray.Length; i++)
                {
                    RetString = RetString + (char)ByteArray[i];
                }
                return (RetString.Trim());
            }
            catch
            {
                return ("");
            }
        }

        public int GetNumberFiles(int FolderNumber)
        {
            try
            {
                char Drive = 'A';
                // The device value is used as a 1-based drive number: a value of 5 gives 'A' + 4 =
                // 'E', and folder 2 then resolves to E:\DSS_FLDB.
                Drive += (char)(Convert.ToInt32(DeviceList[SelectedDevice]) - 1);

                // FolderNumber must be 1 to 5, since Folders has five entries. Any other value
                // throws and is counted as 0.
                string[] Files = FileFormats.GetSupportedFiles(Drive + @":\" + Folders[FolderNumber - 1]);
                return (Files.Length);
            }
            catch
            {
                return (0);
            }
        }

        public int GetNumberFilesTotal()
        {
            try
            {
                int RetVal = 0;
                // Sums the five folders; a folder that fails to list adds 0 rather than stopping
                // the total.
                for (int i = 1; i <= 5; i++)
                {
                    RetVal += GetNumberFiles(i);
                }
                return (RetVal);
            }
            catch
            {
                return (0);
            }
        }

        public byte[] ReadFile(int FolderNumber, int FileNumber)
        {
            try
            {
                char Drive = 'A';
                Drive += (char)(Convert.ToInt32(DeviceList[SelectedDevice]) - 1);

                string[] Files = FileFormats.GetSupportedFiles(Drive + @":\" + Folders[FolderNumber - 1]);
                // FileNumber is 1-based within the chosen folder; an out-of-range number throws
                // and gives an empty array.
                FileStream fs = new FileStream(Files[FileNumber - 1], FileMode.Open);
                Byte[] bData = new Byte[fs.Length];
                fs.Read(bData, 0, bData.Length);
                fs.Close();

                Extension = FileFormats.GetFileExtension(Files[FileNumber - 1]);

                // Same metadata rule as elsewhere: header bytes for .dss files, filesystem time
                // and media-player duration for any other file.
                if (Extension == ".dss")
                {
                    GetFileEndDate(bData);
                    GetFileEndTime(bData);
                    GetFileLength(bData);
                    GetFilePriority(bData);
                }
                else
                {
                    GetFileEndDate(Files[FileNumber - 1]);
                    GetFileEndTime(Files[FileNumber - 1]);
                    GetFileLength(Files[FileNumber - 1]);
                    GetFilePriority(Files[FileNumber - 1]);
                }

                return (bData);
            }
            catch
            {
                return (new byte[0]);
            }
        }

        public bool DeleteFile(int FolderNumber, int FileNumber)
        {
            try
            {
                char Drive = 'A';
                Drive += (char)(Convert.ToInt32(DeviceList[SelectedDevice]) - 1);

                string[] Files = FileFormats.GetSupportedFiles(Drive + @":\" + Folders[FolderNumber - 1]);
                File.Delete(Files[FileNumber - 1]);

                return (true);
            }
            catch
            {
                return (false);
            }
        }

        public bool Close()
        {
            try
            {
                string cmd = "close olymdev1";
                int Ret = odiSendString(cmd, "", 0, CallBackHandle);
                if (Ret == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            catch
            {
                return (false);
            }
        }
		#endregion 
    }
}
