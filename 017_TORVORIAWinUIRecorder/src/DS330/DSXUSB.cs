/*
 * Drives a USB dictation recorder through P/Invoke calls into DSXUSB.dll, treating every native
 * result other than DSX_NOERROR as failure. Connect checks the device and opens port 0, Close
 * closes it, and the calls in between read, delete and copy recordings from folders 1 to 5,
 * choosing the folder through GetFolder. A recording is read by opening it into a DSSFILE3 whose
 * size sets the buffer, then pulling 512-byte chunks until the device sets EndFlag. Connect,
 * IsConnected and SetSystemTime log exceptions and return false; the other methods wrap them with
 * ExceptionHandler.WrapException and rethrow.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Exceptions = TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.WinUI.Recorder.DS330
{
	/// <summary>
	/// Summary description for DSXUSB.
	/// </summary>
	public class DSXUSB : Recorder
	{
		//DSX return info
		public const uint DSX_NOERROR = 2;
		/// <summary>
		/// Success is 2, not 0; each wrapper compares native results against DSX_NOERROR only, so
		/// every other code here counts as failure.
		/// </summary>
		public const uint DSX_TRANS_ERROR = 4;
		public const uint DSX_POWER_DOWN = 5;
		public const uint DSX_NO_DEVICE = 7;
		public const uint DSX_NO_RESPONSE = 3;
		public const uint DSX_FILE_NOT_FOUND = 6;
		public const uint DSX_FILE_END = 8;
		public const uint DSX_NOT_CLOSED = 132;
		public const uint DSX_FORMAT_ERROR = 257;
		public const uint DSX_OUTPUT_BUF_EMPTY = 13;
		public const uint DSX_OUTPUT_BUF_NOT_EMPTY = 14;
		public const uint DSX_FILENAME_ERROR = 259;
		public const uint DSX_NO_SPACE = 260;
		public const uint DSX_EXCEPTION_ERROR = 255;
		public const uint DSX_OTHER_WIN32_ERROR = 4351;
		public const uint DSX_FILE_PROTECT = 261;

		public const uint STD_MODE = 0;
		public const uint LNG_MODE = 1;


		public const uint DICT_MODE = 0;
		public const uint CONF_MODE = 1;

		// Folders exist from 1-5 A-E
		public const byte DSX_FOLDER_A = 1;
		public const byte DSX_FOLDER_B = 2;
		public const byte DSX_FOLDER_C = 3;
		public const byte DSX_FOLDER_D = 4;
		public const byte DSX_FOLDER_E = 5;

		public const byte DSX_DATABASE_COMMENT = 2;
		public const byte DSX_DATABASE_FOLDERNAME = 3;

		/// <summary>
		/// Selector that makes DSXGetRecoderInfo and DSXSetRecoderInfo exchange the SELECTDEVICE
		/// part of RECORDERINFO.
		/// </summary>
		public const byte DSX_RECORDER_SELECTDEVICE = 32;

		//DSX Power Status
		public const uint DSX_POWER_ON = 9;
		public const uint DSX_POWER_OFF = 10;

		/// <summary>
		/// Each entry point returns a DSX_ status code; data comes back through ref parameters,
		/// StringBuilder buffers or the [In, Out] classes.
		/// </summary>
		[DllImport("DSXUSB.dll")]
		public static extern uint DSXConectConfirm();

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXBusReset();

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetDeviceInfo(ref uint lpwDSXNum, StringBuilder lpAuthorID);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXInitUSBPort(IntPtr handle, uint dwNumber);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXCloseUSBPort(uint dwNumber);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXSetCOMPower(byte bControl, byte bFlags);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetFileNum(byte bFolder, ref int lpdwFileNum);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetFileInfoFirst(byte bFolder, byte[] bpHeaderBuffer);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetFileInfoNext(byte bFolder, byte[] bHeaderBuffer);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXStartPlayback(byte bFolder, ushort wFileNumber, uint dwSetPlayTM);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXStop();

		/// <summary>
		/// Fills lpDSSFile with the total byte size and EndFlag that ReadFile and WriteFiles use to
		/// size their buffers and stop their read loops.
		/// </summary>
		[DllImport("DSXUSB.dll")]
		public static extern uint DSXOpenFile(byte bFolder, int wFileNumber, uint dwReadByte, [In, Out] DSSFILE3 lpDSSFile);

		/// <summary>
		/// The read loops call this repeatedly and stop only once lpDSSFile.EndFlag becomes true,
		/// so they depend on the native side setting it.
		/// </summary>
		[DllImport("DSXUSB.dll")]
		public static extern uint DSXReadFile(byte[] bData, [In, Out] DSSFILE3 lpDSSFile, ref uint lpReadByte);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXSetPCTime([In, Out] LPSYSTEMTIME lpSystemTime);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXDeleteFile(byte bFolder, int wFileNumber);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXStartRecording(byte bRecMode, byte bMicSense, byte bFrameNum);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetEncodeData(byte bpBuffer);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetFolderName(StringBuilder lpFolderinfo);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXSetFolderName(byte bFolder, StringBuilder lpFolderinfo);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXSetHeaderInfo(byte bFolder, ushort wFileNumber, byte lpFileHeader);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXOpenFileUp(byte bFolder, uint dwWriteByte, [In, Out] DSSFILE3 lpDSSFile, [In, Out] DSSUPFILEINFO2 lpDSSUpFileInfo);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXWriteFile(byte bpData, DSSFILE3 lpDSSFile);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXUploadDataBase(byte bTypeOfDatabase, uint szDatabase, [In, Out] DSSDATABASE lpDatabase);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXDownLoadDataBase(byte bTypeOfDatabase, uint szDatabase, [In, Out] DSSDATABASE lpDatabase);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetDeviceFreeSpace(uint lpNumberOfFreeByte);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetMemorySize(uint lpdwMemorySize);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXSetRecoderInfo(byte bTypeOfInfo, [In, Out] RECORDERINFO lpRecorderInfo);

		[DllImport("DSXUSB.dll")]
		public static extern uint DSXGetRecoderInfo(byte bTypeOfInfo, [In, Out] RECORDERINFO lpDSSInfo);


		/// <summary>
		/// Fills the passed object with the PC's local time; SetSystemTime hands that object
		/// straight to DSXSetPCTime.
		/// </summary>
		[DllImport("Kernel32.dll")]
		public static extern void GetLocalTime([In, Out] LPSYSTEMTIME lpSystemTime);


		/// <summary>
		/// These are classes, so passing one marshals a pointer to its fields in declaration order;
		/// [In, Out] copies what the native side writes back into the object.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)] 
		public class DSSFILE3
		{
			public uint dwFileByteSize;
			public uint dwReadWriteByte;
			public bool EndFlag;
			
		}
		[StructLayout(LayoutKind.Sequential)] 
		public class DSSUPFILEINFO2
		{
			public byte szDSSUpFileName;
			public uint dwUpFileSize;
			public byte bAttribute;
			public byte bFileMode;
		}

		[StructLayout(LayoutKind.Sequential)] 
		public class COMMENT_DATA
		{
			public byte bNumOfComments;
			public char[][] szOptionName;
		}
		[StructLayout(LayoutKind.Sequential)] 
		public class FOLDERNAME_DATA
		{
			public byte bNumOfFolderName;
			public char[][] szFolderName;
		}
		/// <summary>
		/// ByValArray embeds each array as 16 characters inline; SetRecorderInfo builds dwAuthorID
		/// with exactly 16 elements to match.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)] 
		public class SELECTDEVICE
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
			public char[] dwAuthorID;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
			public char[] dwWorkType;
			public byte bPrioritySetting;
			public byte bDummy;
		}
		[StructLayout(LayoutKind.Sequential)] 
		public class DSSDATABASE
		{
			public COMMENT_DATA        stCommentData;
			public FOLDERNAME_DATA     stFnameData;
		}
		[StructLayout(LayoutKind.Sequential)] 
		public class RECORDERINFO
		{
			public SELECTDEVICE  SelectDevice;
		}

		[StructLayout(LayoutKind.Sequential)] 
		public class LPSYSTEMTIME
		{
			public uint wYear;
			public uint wMonth;
			public uint wDayOfWeek;
			public uint wDay;
			public uint wHour;
			public uint wMinute;
			public uint wSecond;
			public uint wMilliseconds;
		}

		/// <summary>
		/// Extension becomes .dss for files from this device.
		/// </summary>
		public DSXUSB()
		{
			Extension = ".dss";
		}

		/// <summary>
		/// Device information must be read successfully before port 0 is opened; failure of either
		/// returns false, and exceptions such as a missing DLL are logged rather than thrown.
		/// </summary>
		public bool Connect(IntPtr pHandle)
		{
			try
			{
				uint vDSGReturn;
				uint DSXNum = 0;
				StringBuilder authorID = new StringBuilder();
				vDSGReturn = DSXGetDeviceInfo(ref DSXNum, authorID);
				if(vDSGReturn == DSX_NOERROR)
				{
					vDSGReturn = DSXInitUSBPort(pHandle, 0);
					if(vDSGReturn == DSX_NOERROR)
						return true;
					else
						return false;
				}
				else
					return false;
			}
			catch(Exception pException)
			{
				log.Error("DSXUSB::Connect -> Exception", pException);
				return false;	
			}
		}

		/// <summary>
		/// The confirm call's status alone decides the result; an exception counts as not
		/// connected.
		/// </summary>
		public bool IsConnected()
		{
			try
			{
				uint vDSGReturn;
				vDSGReturn = DSXConectConfirm();
				if(vDSGReturn == DSX_NOERROR)
					return true;
				return false;
			}
			catch(Exception pException)
			{
				log.Error("DSXUSB::IsConnected -> Exception", pException);
				return false;	
			}
		}

		/// <summary>
		/// GetLocalTime fills the object in place and the same object goes to the device, so the
		/// recorder clock follows the PC's local time.
		/// </summary>
		public bool SetSystemTime()
		{
			try
			{
				LPSYSTEMTIME stSystemTimedelete = new LPSYSTEMTIME();
				uint vDSGReturn;
				GetLocalTime(stSystemTimedelete);
				vDSGReturn = DSXSetPCTime(stSystemTimedelete);
				if(vDSGReturn == DSX_NOERROR)
					return true;
				else
					return false;

			}
			catch(Exception pException)
			{
				log.Error("DSXUSB::SetSystemTime -> Exception", pException);
				return false;	
			}
		}

		/// <summary>
		/// Values 2 to 5 pass through unchanged; anything else, such as 0, 6 or a negative number,
		/// falls back to folder 1.
		/// </summary>
		private byte GetFolder(int pFolderNum)
		{
			try
			{
				switch(pFolderNum)
				{
					case 2: 
						return 2;
					case 3: 
						return 3;
					case 4: 
						return 4;
					case 5: 
						return 5;
					default:
						return 1;
				}
			}
			catch (Exception pException) 
			{ 
				// Rethrows wrapped with this object's name and the method name, unlike the
				// Connect-style methods that log and return false.
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// A failed native call gives 0, the same result as an empty folder.
		/// </summary>
		public int GetNumberFiles(int pFolderNum)
		{
			try
			{
				byte vFolderNum = GetFolder(pFolderNum);
				int vNumFiles = 0;
				uint vDSGReturn = DSXGetFileNum(vFolderNum, ref vNumFiles);
				if(vDSGReturn == DSX_NOERROR) 
					return vNumFiles; 
				else 
					return 0;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Sums folders 1 to 5; counts 3, 0, 2, 0, 1 give 6.
		/// </summary>
		public int GetNumberFilesTotal()
		{
			try
			{
				int vNumFilesTotal = 0;
				for(int i = 1; i <= 5; i++)
				{
					vNumFilesTotal += this.GetNumberFiles(i);
				}
				return vNumFilesTotal;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// True only when the directory was created here; an existing directory gives false, so the
		/// result is not a success flag.
		/// </summary>
		public bool CreateDirectory(string pDirectory)
		{
			try
			{
				if(!System.IO.Directory.Exists(pDirectory))
				{
					System.IO.Directory.CreateDirectory(pDirectory);
					return true;
				}
				return false;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// GetFileSystemEntries returns subdirectories as well as files, each as a full path under
		/// pDirectory.
		/// </summary>
		public string[] GetFilesInDirectory(string pDirectory)
		{
			try
			{
				string[] directory = System.IO.Directory.GetFileSystemEntries(pDirectory);
				return directory;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Each 512-byte chunk is copied to offset 512 times its index, so the third chunk (vCount
		/// 2) fills bytes 1024 to 1535 of the buffer sized from dwFileByteSize.
		/// </summary>
		public byte[] ReadFile(int pFolderNum, int pFileNum)
		{
			try
			{
				byte vFolder = GetFolder(pFolderNum);
				uint vReadBytes = 512;
				DSSFILE3 vDss3 = new DSSFILE3();
				byte[] vBuf = new byte[vReadBytes];
				uint vRead = 0;
				uint vCount = 0;
				DSXOpenFile(vFolder, pFileNum, vReadBytes, vDss3);
								
				byte[] vFileDump = new byte[vDss3.dwFileByteSize];

				while(!vDss3.EndFlag)
				{
					DSXReadFile(vBuf, vDss3, ref vRead);
					for(int i = 0; i < vReadBytes; i++)
						vFileDump[i + (vReadBytes * vCount)] = vBuf[i];
					vCount++;
				}

				GetFileEndDate(vFileDump);
				GetFileEndTime(vFileDump);
				GetFileLength(vFileDump);
				GetFilePriority(vFileDump);

				return vFileDump;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}

		}

		/// <summary>
		/// Writes pDirectory\pFileName.dss only when that file is absent; an existing file, a
		/// failed open or any failed chunk read returns false before anything is written, though
		/// the directory may already have been created.
		/// </summary>
		public bool WriteFiles(int pFolderNum, int pFileNum, string pDirectory, string pFileName)
		{
			try
			{
				byte vFolder = GetFolder(pFolderNum);
				uint vReadBytes = 512;
				DSSFILE3 vDss3 = new DSSFILE3();
				byte[] vBuf = new byte[vReadBytes];
				uint vRead = 0;
				uint vCount = 0;
				CreateDirectory(pDirectory);

				if(System.IO.File.Exists(pDirectory + "\\" + pFileName + ".dss")) //Do not write if it exists
					return false;

				uint vDSGReturn = DSXOpenFile(vFolder, pFileNum, vReadBytes, vDss3);
				if(vDSGReturn != DSX_NOERROR)
					return false;
								
				byte[] vFileDump = new byte[vDss3.dwFileByteSize];

				while(!vDss3.EndFlag)
				{
					vDSGReturn = DSXReadFile(vBuf, vDss3, ref vRead);
					if(vDSGReturn != DSX_NOERROR)
						return false;
					for(int i = 0; i < vReadBytes; i++)
						vFileDump[i + (vReadBytes * vCount)] = vBuf[i];
					vCount++;
				}


				// CreateNew throws if the file appeared after the existence check, and the catch
				// wraps that exception.
				System.IO.FileStream vFileStream = new System.IO.FileStream(pDirectory + "\\" + pFileName + ".dss", System.IO.FileMode.CreateNew);
				System.IO.BinaryWriter vBinWriter = new System.IO.BinaryWriter(vFileStream);
				vBinWriter.Write(vFileDump);
				vBinWriter.Close();
				vFileStream.Close();
				return true;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// The folder goes through GetFolder, so an out-of-range folder number deletes from folder
		/// 1.
		/// </summary>
		public bool DeleteFile(int pFolderNum, int pFileNum)
		{
			try
			{
				byte vFolder = GetFolder(pFolderNum);
				uint vDSGReturn = DSXDeleteFile(vFolder, pFileNum);
				if(vDSGReturn != DSX_NOERROR)
					return false;
				return true;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Returns the 16-character author ID as a number when every character left after trimming
		/// is a digit: 1234 followed by 12 spaces gives 1234. Any other character, or a failed
		/// call, gives 0. An ID that trims to empty or exceeds the int range makes Convert.ToInt32
		/// throw, and the catch wraps that.
		/// </summary>
		public int GetRecorderInfo()
		{
			try
			{
				RECORDERINFO recorderinfo = new RECORDERINFO();
				uint vDSGReturn = DSXGetRecoderInfo(DSX_RECORDER_SELECTDEVICE, recorderinfo);
				if(vDSGReturn == DSX_NOERROR)
				{
					StringBuilder sb = new StringBuilder("");
					sb.Append(recorderinfo.SelectDevice.dwAuthorID);
					string s = sb.ToString();
					s = s.Trim();
					foreach(char c in s)
					{
						if(!Char.IsNumber(c))
							return 0;  //no author ID
					}
					return Convert.ToInt32(s);
				}
				return 0; //no author ID
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Copies up to 16 characters and pads the rest with spaces, so 42 becomes 4, 2 and 14
		/// spaces; longer IDs are cut at 16. dwWorkType stays null, and a null pAuthorID throws,
		/// which the catch wraps.
		/// </summary>
		public bool SetRecorderInfo(string pAuthorID)
		{
			try
			{
				RECORDERINFO recorderinfo = new RECORDERINFO();
				recorderinfo.SelectDevice = new SELECTDEVICE();
				recorderinfo.SelectDevice.dwAuthorID = new Char[16];
				for(int i = 0; i < 16; i++)
				{
					if(i < pAuthorID.Length)
						recorderinfo.SelectDevice.dwAuthorID[i] = (pAuthorID.ToCharArray())[i];
					else
						recorderinfo.SelectDevice.dwAuthorID[i] = ' ';
				}
				uint vDSGReturn = DSXSetRecoderInfo(DSX_RECORDER_SELECTDEVICE, recorderinfo);
				if(vDSGReturn == DSX_NOERROR)
					return true;
				else
					return false;
			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Closes port 0, the port Connect opens.
		/// </summary>
		public bool Close()
		{
			try
			{
				uint vDSGReturn = DSXCloseUSBPort(0);
				if(vDSGReturn == DSX_NOERROR)
					return true;
				else
					return false;

			}
			catch (Exception pException) 
			{ 
				throw Exceptions.ExceptionHandler.WrapException(pException, ToString(), 
					System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		public void ProcessMessage(Message m)
		{

		}

	}
}
