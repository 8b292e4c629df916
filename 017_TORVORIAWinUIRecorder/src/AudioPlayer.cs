/*
 * Opens dictation files in the external executable at the fixed ExpressScribe path or, when that
 * file is absent, through the shell's file association, and clears that player's cache directories
 * before each launch. The static ESConfigFileLoc holds an optional extra cache directory from the
 * ESCacheDir app setting; the constructor, ESPlay and ESCurrentFileDoc each fill it while it is
 * still null. ESCurrentFileDoc reads the cache's single .dat file to build a .doc name.
 */
using System;
using System.IO;
using System.Configuration;

using Microsoft.Win32;

namespace TORVORIA.WinUI.Recorder
{
	/// <summary>
	/// Summary description for AudioPlayer.
	/// </summary>
	public class AudioPlayer
	{
		private const string			ES_FILE_LOC=@"C:\Documents and Settings\All Users\Application Data\NCH Swift Sound\Scribe\Current"; 
		private const string			ES_FILE_LOC2 = @"C:\Documents and Settings\All Users.WINDOWS\Application Data\NCH Swift Sound\Scribe\Current";
		/// <summary>
		/// ProgID key under HKEY_CLASSES_ROOT; RegisterFileTypes points each supported extension at
		/// it, so both registration methods must use this same value.
		/// </summary>
		private const string			RegistryIdentifier="TORVORIA.AudioPlayer";
		private const string			ExpressScribe=@"C:\Program Files\NCH Swift Sound\Scribe\scribe.exe";
		private static string			ESConfigFileLoc=null;

		private FileFormat				FileFormats=new FileFormat();

		public AudioPlayer()
		{
			if (ConfigurationSettings.AppSettings["ESCacheDir"]!=null)
				ESConfigFileLoc=ConfigurationSettings.AppSettings["ESCacheDir"];
		}


		/// <summary>
		///	Registers the application as the default player for .wav,.pcm and .xfi files 
		/// </summary>
		private void RegisterAudioPlayer()
		{
			// Registration runs only when this key exists, since its Directory value supplies the
			// icon folder; that value is joined to the icon name with no separator, so it has to
			// end in a backslash.
			RegistryKey webchartCommon=Registry.LocalMachine.OpenSubKey(@"Software\Galvenex Digital\FenreRo");
			if (webchartCommon!=null)
			{
				RegistryKey audioKey=Registry.ClassesRoot.CreateSubKey(RegistryIdentifier);
				RegistryKey iconKey=audioKey.CreateSubKey("DefaultIcon");
				RegistryKey shellKey=audioKey.CreateSubKey("Shell");
				RegistryKey openKey=shellKey.CreateSubKey("Open");
				RegistryKey openCommandKey=openKey.CreateSubKey("Command");
				string	CommonDirectory=webchartCommon.GetValue("Directory").ToString();
				string	IconFile=CommonDirectory+"FenreRo.ico";

				audioKey.SetValue("","FenreRo Dictation File");
				iconKey.SetValue("",IconFile);
				// Produces the command "<ExpressScribe>" "%L", quoting both parts so paths with
				// spaces survive; the shell replaces %L with the opened file's long path.
				openCommandKey.SetValue("",@""""+ExpressScribe+@""" ""%L""");
			}			
		}

		/// <summary>
		///	Registers file types that are supported by AudioPlayer 
		/// </summary>
		private void RegisterFileTypes()
		{
			string[]			FileList=FileFormats.GetSupportedFormats();

			for (int ctr=0;ctr<FileList.Length;ctr++)
			{
				RegistryKey		FileTypes=Registry.ClassesRoot.CreateSubKey(FileList[ctr]);
				FileTypes.SetValue("",RegistryIdentifier);
			}
		}

		/// <summary>
		///	Opens the file with whatever application is configured as the defualt player for the file type
		/// </summary>
		/// <param name="FileName"></param>
		private void Play(string FileName)
		{
			// A bare file name makes Process.Start go through the shell, so the program launched
			// depends on the registered association.
			System.Diagnostics.Process.Start(FileName);
		}

		public void Delete(string FileName)
		{
			if (File.Exists(FileName))
				File.Delete(FileName);
		}

		public bool DSSFile(string FileName)
		{
			if (FileFormats.GetFileExtension(FileName)==".dss")
				return true;
			else
				return false;
		}

		public bool ESInstalled()
		{
			if (File.Exists(ExpressScribe))
				return true;
			else
				return false;
		}

		public static bool IsESInstalled
		{
			get
			{
				if (File.Exists(ExpressScribe))
					return true;
				else
					return false;
			}
		}
		public static string ESCurrentFileDoc
		{
			get
			{
				if (ESConfigFileLoc==null && ConfigurationSettings.AppSettings["ESCacheDir"]!=null){
					ESConfigFileLoc=ConfigurationSettings.AppSettings["ESCacheDir"];		
				}
	
				string[] files=null;
				// The first directory that exists wins even if it holds no .dat file; the later
				// ones are then not searched.
				if(Directory.Exists(ES_FILE_LOC)){
				     files=Directory.GetFiles(ES_FILE_LOC,"*.dat");
				}else if(Directory.Exists(ES_FILE_LOC2)){
					 files=Directory.GetFiles(ES_FILE_LOC2,"*.dat");
				}else if(ESConfigFileLoc!=null && Directory.Exists(ESConfigFileLoc)){
					files=Directory.GetFiles(ESConfigFileLoc,"*.dat");
				}
				// Gives null when none of the three directories exist or when the chosen one has
				// zero or several .dat files.
				if (files==null || files.Length!=1)
					return null;

				StreamReader sr=new StreamReader(files[0]);
				string contents=sr.ReadToEnd();
				sr.Close();

				//file=C:\unknown_1892162.dss
				contents=contents.Substring(contents.IndexOf("file=")+5);
				contents=contents.Substring(0,contents.IndexOf("\r\n"));

				string[] Files=contents.Split('\\');
				string File=Files[Files.Length-1];
				File=File.Substring(0,File.IndexOf("."));
				return File+".doc";					
			}
		}

		public void ESPlay(string FileName)
		{
						
			if (ESConfigFileLoc==null && ConfigurationSettings.AppSettings["ESCacheDir"]!=null)
				ESConfigFileLoc=ConfigurationSettings.AppSettings["ESCacheDir"];

			if (ESInstalled())
			{
				
				// One running instance is asked to quit with -exit and given 250 ms; several are
				// killed outright; with none, nothing is stopped.
				System.Diagnostics.Process[] processes=System.Diagnostics.Process.GetProcessesByName("scribe");
				if(processes.Length==1){
					System.Diagnostics.Process.Start(ExpressScribe,"-exit");
					System.Threading.Thread.Sleep(250);
				}else if(processes.Length>1){
					foreach(System.Diagnostics.Process process in processes){
						process.Kill();
					}	
				}
								
				//Clear the Express Scribe Cache - Crashes if left alone
				if (Directory.Exists(ES_FILE_LOC))
					Directory.Delete(ES_FILE_LOC, true);
				if (Directory.Exists(ES_FILE_LOC2))
					Directory.Delete(ES_FILE_LOC2, true);
				if(ESConfigFileLoc!=null && Directory.Exists(ESConfigFileLoc))
					Directory.Delete(ESConfigFileLoc,true);

				System.Diagnostics.Process.Start(ExpressScribe," \""+FileName+"\"");
			}else
				Play(FileName);
		}	

		public void ESDelete(int FilesToRemove, string FileName)
		{
			if (ESInstalled())
			{
				// Runs FilesToRemove+1 times, so 2 launches -done three times; the one-second
				// sleep follows before the file is deleted.
				for (int ctr=0;ctr<=FilesToRemove;ctr++)
				{
					System.Diagnostics.Process.Start(ExpressScribe,"-done");
				}
				System.Threading.Thread.Sleep(1000);
				File.Delete(FileName);
			}else
				Delete(FileName);
		}
	}
}
