/*
 * Drives a USB recorder through P/Invoke calls into DSSUSB1.dll: it connects, counts, copies and
 * deletes recordings in three device folders, and reads or writes the author ID. Connect comes
 * first, querying device info and then opening USB port 0, and Close later releases that same
 * port. Caller folder numbers go through GetFolder before each native file call. File reads fill a
 * buffer, sized from the descriptor that the open call fills, in 512-byte segments until EndFlag
 * is set. Where a native result is checked, only DSS_NOERROR counts as success; Connect and
 * IsConnected log exceptions and return false, while the other methods wrap and rethrow them
 * through ExceptionHandler.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.WinUI.Recorder.DS2000
{
	public class DSSUSB1 : Recorder
	{
		/// <summary>
		/// Standard Windows base for private message numbers (0x400). The device message IDs below
		/// are offsets from it, e.g. WM_DVR_PUSHCHANGE is 1024 + 501 = 1525, WM_HOTPLUG 1526 and
		/// WM_DVR_CARDCHANGE 1527.
		/// </summary>
		private const int WM_USER = 1024;

		// DSSĻ“]ć–·etc
		public const uint DSS_NOERROR = 0x00000002;
		public const uint DSS_TRANS_ERROR = 0x00000004;
		public const uint DSS_POWER_DOWN = 0x00000005;
		public const uint DSS_NO_DEVICE = 0x00000007;
		public const uint DSS_NO_RESPONSE = 0x00000003;
		public const uint DSS_FILE_NOT_FOUND = 0x00000006;
		public const uint DSS_FILE_END = 0x00000008;
		public const uint DSS_NOT_CLOSED = 0x00000084;
		public const uint DSS_NO_CARD = 0x00000100;
		public const uint DSS_CARD_ERROR = 0x00000101;
		public const uint DSS_WRITE_PROTECT = 0x00000102;
		public const uint DSS_OUTPUT_BUF_EMPTY = 0x0000000D;
		public const uint DSS_OUTPUT_BUF_NOT_EMPTY = 0x0000000E;
		public const uint DSS_FILENAME_ERROR = 0x00000103;
		public const uint DSS_NO_SPACE = 0x00000104;
		public const uint DSS_EXCEPTION_ERROR = 0x000000FF;
		public const uint DSS_OTHER_WIN32_ERROR = 0x000010FF;
		public const uint DSS_FILE_PROTECT = 0x00000105;

		// DSSĻ“]ć¢Ób|
		public const uint STD_DICT_MODE = 0x00000000;
		public const uint STD_CONF_MODE = 0x00000001;
		public const uint LNG_DICT_MODE = 0x00000002;
		public const uint LNG_CONF_MODE = 0x00000003;

		// DS1tHŚL¼č¤
		public const byte DS1_FOLDER_A = 1;
		public const byte DS1_FOLDER_B = 2;
		public const byte DS1_FOLDER_C = 3;

		// @čRp[hASVRp[h
		public const uint DS1_POWER_ON = 0x00000009;
		public const uint DS1_POWER_OFF = 0x0000000A;
		public const uint POWER_ON = 0x0000000B;
		public const uint POWER_OFF = 0x0000000C;

		// USBóŠŲ·šb¼ 
		// ŲōĢēĆ 
		public const uint WM_DVR_PUSHCHANGE = WM_USER + 501;
		public const uint DVR_push_NEW_ON = 0x00000100;
		public const uint DVR_push_MENU_ON = 0x00000080;
		public const uint DVR_push_INDEX_ON = 0x00000040;
		public const uint DVR_push_ERASE_ON = 0x00000020;
		public const uint DVR_push_REC_ON = 0x00000010;
		public const uint DVR_push_FF_ON = 0x00000008;
		public const uint DVR_push_REW_ON = 0x00000004;
		public const uint DVR_push_PLAY_ON = 0x00000002;
		public const uint DVR_push_STOP_ON = 0x00000001;
		/// <summary>
		/// Each OFF code is its ON code plus 0x8000, e.g. STOP 0x0001 becomes 0x8001 and NEW 0x0100
		/// becomes 0x8100.
		/// </summary>
		public const uint DVR_push_NEW_OFF = 0x00008100;
		public const uint DVR_push_MENU_OFF = 0x00008080;
		public const uint DVR_push_INDEX_OFF = 0x00008040;
		public const uint DVR_push_ERASE_OFF = 0x00008020;
		public const uint DVR_push_REC_OFF = 0x00008010;
		public const uint DVR_push_FF_OFF = 0x00008008;
		public const uint DVR_push_REW_OFF = 0x00008004;
		public const uint DVR_push_PLAY_OFF = 0x00008002;
		public const uint DVR_push_STOP_OFF = 0x00008001;
		// IĶüŻgĢĻå“
		public const uint WM_HOTPLUG = WM_USER + 502;
		//JįŁøÉ“¾ł 
		public const uint WM_DVR_CARDCHANGE = WM_USER + 503;
		/// <summary>
		/// The two card codes differ only in the lowest bit: 0x9000 for off and 0x9001 for on.
		/// </summary>
		public const uint DVR_card_OFF = 0x00009000;
		public const uint DVR_card_ON = 0x00009001;

		// Write/ReadoĀ·é@\Ģt·é
		public const uint DS1_SIZE_OF_ENCODE_EX = 512;

		// DSSUSB1.dll«ĮŅĄvæģėādė
		// ģšę@Ž}æ
		[DllImport("DSSUSB1.dll")]
		public static extern uint GetDeviceInfo2(ref uint lpwDSXNum, StringBuilder lpAuthorID);

		// óŠŲ|[g_
		[DllImport("DSSUSB1.dll")]
		public static extern uint InitUSBPortEx(IntPtr handle, uint dwNumber);

		// Ebæ¾
		[DllImport("DSSUSB1.dll")]
		public static extern uint GetDeviceFreeSpace(ref int lpNumOfFreeByte);

		// Üøf[^x[X
		[DllImport("DSSUSB1.dll")]
		public static extern uint UploadDataBase([In, Out()] DSS_JOBDATA stDSSJobData);

		//[dģR[_
		[DllImport("DSSUSB1.dll")]
		public static extern uint SetRecoderInfo([In, Out()] SET_RECORDER_INFO stSetRecInfo);

		//[dźę¾
		[DllImport("DSSUSB1.dll")]
		public static extern uint GetRecoderInfo([In, Out()] GET_RECORDER_INFO stGetRecInfo);

		// R[MøZbg
		[DllImport("DSSUSB1.dll")]
		public static extern uint SetPCTimeToDS1([In, Out()] LPSYSTEMTIME lpSystemTime);

		// öt@CŹźę¾ 
		[DllImport("DSSUSB1.dll")]
		public static extern uint GetDSSFileNum(byte bFolder, ref int dwFileNum);

		// öt@CI[v
		[DllImport("DSSUSB1.dll")]
		public static extern uint OpenDS1File(byte bFolder, int wFileNumber, uint dwReadByte, [In, Out()] DSSFILE2 lpDSSFile);

		// öt@CĒÝņÝ
		[DllImport("DSSUSB1.dll")]
		public static extern uint ReadDS1File(byte[] szData, [In, Out()] DSSFILE2 lpDSSFile, ref uint lpReadByte);
		
		// öt@Ć
		[DllImport("DSSUSB1.dll")]
		public static extern uint DeleteDS1File(byte bFolder, int wDSSFileNumber);

		// USBŁ 
		[DllImport("DSSUSB1.dll")]
		public static extern uint CloseUSBPort(uint dwNumber);


		// Windows API of KernelDLL is .
		[DllImport("Kernel32.dll")]
		public static extern void GetLocalTime([In, Out()] LPSYSTEMTIME lpSystemTime);


		/// <summary>
		/// WriteFiles also saves with ".dss", but it builds its path from a literal rather than
		/// from Extension.
		/// </summary>
		public DSSUSB1()
		{
			Extension = ".dss";
		}

/// <summary>
/// Connection is valid
/// </summary>
/// <param name="pHandle"></param>
/// <returns>
/// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
/// </returns>
		public bool Connect(IntPtr pHandle)
		{
			// Both steps must return DSS_NOERROR: device info is queried first, and only then is
			// USB port 0 opened with the caller's window handle; any exception is logged and
			// reported as false.
			try
			{
				uint lvRetCode;
				uint lvDeviceNum = 0;
				StringBuilder lvDeviceID = new StringBuilder();

				lvRetCode = DSSUSB1.GetDeviceInfo2(ref lvDeviceNum, lvDeviceID);
				if (lvRetCode == DSS_NOERROR)
				{
					lvRetCode = DSSUSB1.InitUSBPortEx(pHandle, 0);
					if (lvRetCode == DSS_NOERROR)
					{
						return true;
					}
				}
				return false;                
			}
			catch (Exception e)
			{
				log.Error("DSXUSB1::Connect -> Exception", e);
				return false;
			}
		}

		public bool IsConnected()
		{
			try
			{
				// The free-space query serves as a liveness probe: its byte count is discarded and
				// only the return code decides the result.
				int lvFreeSize = 0;
				if (DSSUSB1.GetDeviceFreeSpace(ref lvFreeSize) == DSS_NOERROR)
					return true;
				else
					return false;
			}
			catch (Exception e)
			{
				log.Error("DSXUSB1::IsConnected -> Exception", e);
				return false;
			}
		}

		public bool SetSystemTime()
		{
			try
			{
				// GetLocalTime fills this [In, Out] class in place, and the same object is then
				// sent to the device, so the device clock receives the PC's local time rather than
				// UTC.
				LPSYSTEMTIME lpSystemTime = new DSSUSB1.LPSYSTEMTIME();
				DSSUSB1.GetLocalTime(lpSystemTime);
				if (DSSUSB1.SetPCTimeToDS1(lpSystemTime) == DSS_NOERROR)
					return true;
				else
					return false;
			}
			catch(Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		private byte GetFolder(int pFolderNum)
		{
			try
			{
				// Example: 2 gives DS1_FOLDER_B and 3 gives DS1_FOLDER_C, while 1, 0, negative or
				// larger numbers all fall through to DS1_FOLDER_A.
				switch (pFolderNum)
				{
					case 2:
						return DS1_FOLDER_B;
					case 3:
						return DS1_FOLDER_C;
					default:
						return DS1_FOLDER_A;
				}
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public int GetNumberFiles(int pFolderNum)
		{
			try
			{
				byte lvFolder = GetFolder(pFolderNum);
				int lvFiles = 0;
				// A failed count returns 0, so callers cannot tell an empty folder from a failed
				// query.
				if (GetDSSFileNum(lvFolder, ref lvFiles) == DSS_NOERROR)
					return lvFiles;
				else
					return 0;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public int GetNumberFilesTotal()
		{
			try
			{
				int lvTotalFiles = 0;
				// Sums folders 1 to 3, which GetFolder maps to A, B and C; a folder whose count
				// fails adds 0 to the total.
				for (int i = 1; i <= 3; i++)
				{
					lvTotalFiles += GetNumberFiles(i);
				}

				return lvTotalFiles;

			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public bool CreateDirectory(string pDirectory)
		{
			try
			{
				// Returns true only when it had to create the folder; a folder that already exists
				// yields false, not an error.
				if (!Directory.Exists(pDirectory))
				{
					Directory.CreateDirectory(pDirectory);
                    return true;
				}
                
                return false;

			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public string[] GetFilesInDirectory(string pDirectory)
		{
			try
			{
				// GetFileSystemEntries returns files and subdirectories together as paths prefixed
				// with pDirectory, in no guaranteed order.
				string[] lvFiles = Directory.GetFileSystemEntries(pDirectory);
				return lvFiles;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public byte[] ReadFile(int pFolderNum, int pFileNum)
		{
			try
			{
                byte lvFolder = GetFolder(pFolderNum);
				uint lvBytesPerSegment = DS1_SIZE_OF_ENCODE_EX;
				DSSFILE2 lvFileDesc = new DSSFILE2();
				byte[] lvSegment = new byte[lvBytesPerSegment];
				uint lvBytesRead = 0;
				uint lvSegmentNumber = 0;

				// The open call fills lvFileDesc with FileByteSize, which sizes the result array,
				// and with EndFlag, which each ReadDS1File call updates to stop the loop.
				OpenDS1File(lvFolder, pFileNum, lvBytesPerSegment, lvFileDesc);
				byte[] lvFile = new byte[lvFileDesc.FileByteSize];
				while (!lvFileDesc.EndFlag)
				{
					ReadDS1File(lvSegment, lvFileDesc, ref lvBytesRead);
					for (int i = 0; i < lvBytesPerSegment; i++)
					{
						// Segment n lands at offset n * 512, e.g. the third segment (n = 2) fills
						// bytes 1024 to 1535.
						lvFile[i + (lvBytesPerSegment * lvSegmentNumber)] = lvSegment[i];
					}
					lvSegmentNumber += 1;
				}

				GetFileEndDate(lvFile);
                GetFileEndTime(lvFile);
                GetFileLength(lvFile);
                GetFilePriority(lvFile);

				return lvFile;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public bool WriteFiles(int pFolderNum, int pFileNum, string pDirectory, string pFileName)
		{
			try
			{
                byte lvFolder = GetFolder(pFolderNum);
				uint lvBytesPerSegment = DS1_SIZE_OF_ENCODE_EX;
				DSSFILE2 lvFileDesc = new DSSFILE2();
				byte[] lvSegment = new byte[lvBytesPerSegment];
				uint lvBytesRead = 0;
				uint lvSegmentNumber = 0;
				
				// The false result for an existing folder is ignored, so copying into a folder
				// that already exists goes ahead.
				CreateDirectory(pDirectory);

				// An existing target file makes the method return false before any device call, so
				// a saved recording is never overwritten.
				if (File.Exists(pDirectory + "\\" + pFileName + ".dss"))
					return false;

				// Unlike ReadFile, each native step here is checked, and the first failure returns
				// false before anything is written to disk.
				if (OpenDS1File(lvFolder, pFileNum, lvBytesPerSegment, lvFileDesc) != DSS_NOERROR) return false;
				byte[] lvFile = new byte[lvFileDesc.FileByteSize];
				while (!lvFileDesc.EndFlag)
				{
					if (ReadDS1File(lvSegment, lvFileDesc, ref lvBytesRead) != DSS_NOERROR) return false;
					for (int i = 0; i < lvBytesPerSegment; i++)
					{
						lvFile[i + (lvBytesPerSegment * lvSegmentNumber)] = lvSegment[i];
					}
					lvSegmentNumber += 1;
				}
				// The whole recording is in memory by this point, so a read failure earlier leaves
				// no partial file; FileMode.Create makes the file new.
				FileStream _out = new FileStream(pDirectory + "\\" + pFileName + ".dss", FileMode.Create);
				BinaryWriter bw = new BinaryWriter(_out);
				bw.Write(lvFile);
				bw.Close();
				_out.Close();
                
                return true;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public bool DeleteFile(int pFolderNum, int pFileNum)
		{
			try
			{
				byte lvFolder = GetFolder(pFolderNum);
				// The file number goes to the device unchanged; only the folder number is mapped
				// through GetFolder.
				if (DeleteDS1File(lvFolder, pFileNum) == DSS_NOERROR)
					return true;

                return false;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public int GetRecorderInfo()
		{
			try
			{

				GET_RECORDER_INFO lvInfo = new GET_RECORDER_INFO();
				// On success, SelectData.AuthorID holds the device's author ID as a fixed 16-char
				// array, which is appended whole and then trimmed.
				if (GetRecoderInfo(lvInfo) == DSS_NOERROR)
				{
                    StringBuilder lvAuthorID = new StringBuilder("");
                    lvAuthorID.Append(lvInfo.SelectData.AuthorID);

                    string pAuthorID = lvAuthorID.ToString();
                    pAuthorID = pAuthorID.Trim();

                    // Only 
                    foreach (char lvChar in pAuthorID)
                    {
                        // Any non-digit left after trimming, such as a letter or an inner space,
                        // makes the result 0. For example, a device ID of "0042" followed by
                        // spaces trims to "0042" and converts to 42.
                        if (!Char.IsNumber(lvChar))
                        {
                            return 0;
                        }
                    }

                    int value = Convert.ToInt32(pAuthorID);

                    return value;
                }

                return 0;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public bool SetRecorderInfo(string pAuthorID)
		{
			try
			{
                // Short IDs are left-padded to four digits, e.g. "42" becomes "0042"; IDs of four
                // or more characters are unchanged, and a null ID throws and is wrapped.
                pAuthorID = pAuthorID.PadLeft(4, '0');


				DSS_JOBDATA lvJobData = new DSS_JOBDATA();
				// These arrays are sized to match the SizeConst of the marshaled fields, 160 for
				// the job data and 16 for SelectData, which ByValArray marshaling requires.
				lvJobData.szAuthorID = new char[160];
				SET_RECORDER_INFO lvRecorderInfo = new SET_RECORDER_INFO();
				// The fixed check code and data kind bytes are sent with every call;
				// SetRecorderInfo sets only these two header fields before the author ID.
				lvRecorderInfo.bCheckCode = 0x55;
				lvRecorderInfo.bDataKind = 0x20;
				lvRecorderInfo.SelectData = new SELECT_DATA();
				lvRecorderInfo.SelectData.AuthorID = new char[16];

				// Copies the ID into the first slots and fills the rest of the 160 slots with
				// spaces, e.g. "0042" takes slots 0 to 3 and slots 4 to 159 become spaces.
				for (int i = 0; i < 160; i++)
				{
                    if (i < pAuthorID.Length)    
						lvJobData.szAuthorID[i] = pAuthorID.ToCharArray()[i];
					else
						lvJobData.szAuthorID[i] = ' ';
				}
				// The job database is uploaded before the recorder info is set; if the upload
				// fails, SetRecoderInfo is never called.
				if (UploadDataBase(lvJobData) != DSS_NOERROR) return false;
				// Only the first 16 characters fit here, so a longer ID is cut off in SelectData
				// even though the job data kept up to 160.
				for (int i = 0; i < 16; i++)
				{
                    if (i < pAuthorID.Length)
						lvRecorderInfo.SelectData.AuthorID[i] = pAuthorID.ToCharArray()[i];
					else
						lvRecorderInfo.SelectData.AuthorID[i] = ' ';
				}
				if (SetRecoderInfo(lvRecorderInfo) == DSS_NOERROR)
					return true;

                return false;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public bool Close()
		{
			try
			{
				// Releases port 0, the same port number Connect opened with InitUSBPortEx.
				if (DSSUSB1.CloseUSBPort(0) == DSS_NOERROR)
					return true;
                
                return false;
			}
			catch (Exception e)
			{
				throw ExceptionHandler.WrapException(e, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}


public void ProcessMessage(Message m)
		{
		}

/// <summary>
/// Kernel
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class LPSYSTEMTIME
{
	/// <summary>
	/// Fields are laid out sequentially in this order; GetLocalTime fills them and SetPCTimeToDS1
	/// reads the same instance.
	/// </summary>
	public UInt32 wYear;
	public UInt32 wMonth;
	public UInt32 wDayOfWeek;
	public UInt32 wDay;
	public UInt32 wHour;
	public UInt32 wMinute;
	public UInt32 wSecond;
	public UInt32 wMilliseconds;
}
/// <summary>
/// Ż®
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class CUSTUMIZE_INFO
{
	public byte TokeiMode;      // ŌŻč@\
	public byte REC_Button_Func;// REC{^@\óØ
	public byte NEW_Button_Func;// NEW{^@\óØ
	public byte PowerOnAutherID;// dźĮēÉūäAđĀID
	public byte IntroPlayFunc;  // Ś­xÅJįTüČæŹ
	public byte IntroPlayTime;  // ŁwēóļJįÓŌ
	public byte AlarmValid;     // Aśæµ²ĖLøĻ¾
	public byte OptionItemSpec; // ī¦ż\Ój
}

/// <summary>
///  Úą¼
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class SELECT_DATA
{
    /// <summary>
    /// Both IDs marshal inline as exactly 16 chars, so arrays assigned here must have length 16.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	public char[]  AuthorID;        // ®ųID
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public char[] WorkTypeID;       // ĘŲID
	public byte PriorityLevel;      // DPLŽč(0)DĪŽ(1)
	public byte dummy;              // (3bit)
}
/// <summary>
/// [dźę¾
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class SET_RECORDER_INFO
{
	/// <summary>
	/// SetRecorderInfo fills bDataKind with 0x20 and bCheckCode with 0x55 and leaves reserved
	/// unset.
	/// </summary>
	public byte bDataKind;          // Úą¼f[^OĢŻč
	public byte bCheckCode;         // æČź
	public SELECT_DATA SelectData;  // Újop
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public byte[] reserved;                // ·pĖßĢĻēf[^,0Åń±·
}


/// <summary>
/// [dźę¾
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class GET_RECORDER_INFO
{
	/// <summary>
	/// Passed [In, Out] to GetRecoderInfo; GetRecorderInfo reads only SelectData.AuthorID back from
	/// it.
	/// </summary>
	public CUSTUMIZE_INFO CustumizeInfo;// æ¾f[^f
	public SELECT_DATA SelectData;      // Újop¼f
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public byte[] reserved;                // KĻ°čĖß¦lšęą
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public byte[] dummy;                // üz,0
}


/// <summary>
/// ¢ŁģAEW[¼
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class DSSFILE2
{
	/// <summary>
	/// FileByteSize sets the length of the buffer that the read loops fill.
	/// </summary>
	public UInt32 FileByteSize;	    // DSSt@CTCY
	public UInt32 ReadWriteByte;
	/// <summary>
	/// The read loops test this after every segment; as a default-marshaled bool it occupies four
	/// bytes in the native layout.
	/// </summary>
	public bool EndFlag;            // t¼ ¢Ł=TRUEAĶ=FAULSE
}

/// <summary>
/// FILEATTIRBg,DSS_JOBDATAg
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class DSS_JOBDATA
{
	//ŖAEWģĢt@C®ųo^
	public byte bNumOfAuthorEntry;							// ŲtĪĪ¦ų®ųæŹ
    /// <summary>
    /// 10 * 16 = 160 chars inline, matching the 160-slot array and loop in SetRecorderInfo.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10 * 16)]
    public char[] szAuthorID;								// ų®ųtID10
	//ŲtĪ¦ØćĖänĻPŽČē`ĢæŹÉÉČéU

	//ŖiUEWģźę®ųo^
	public byte bNumOfWTEntry;								// źę®ųæŹ10
	//ŚŁşźę®ų¼(Úą¼)o^ |CďźęNČé
	//szWorkTypeID10ÉóeæśµÄA
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10 * 16)]
    public char[] szWorkTypeID;							// ĘŁŲt 10o^\B

    /// <summary>
    /// Trailing two-byte field that closes the marshaled layout; SetRecorderInfo never assigns it.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public byte[] dummy;                                // q1oCgęė,.
}
	}

}
