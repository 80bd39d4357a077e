/*
 * Runs a batch script from the installed assembly's folder after each base install or uninstall
 * step, hidden and waiting for it to finish.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace KryptonInstaller
{
	/// <summary>
	/// RunInstaller(true) lets installer tools find and run this class.
	/// </summary>
	[RunInstaller(true)]
	public class KryptonInstallerHelp : System.Configuration.Install.Installer
	{
		public override void Install(IDictionary stateSaver)
		{
			base.Install (stateSaver);
			ExecuteFile("RegisterHelp2.bat");
		}

		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall (savedState);
			ExecuteFile("UnRegisterHelp2.bat");
		}

		public void ExecuteFile(string filename)
		{
			try
			{			
				Assembly me = Assembly.GetExecutingAssembly();
				FileInfo info = new FileInfo(me.Location);

				using Process process=new Process();
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.CreateNoWindow = true;   
				// The script is expected beside this assembly, and that folder is also passed as
				// its single quoted argument.
				process.StartInfo.FileName = info.DirectoryName + "\\" + filename;
				process.StartInfo.WorkingDirectory = info.DirectoryName;		
				process.StartInfo.Arguments = "\"" + info.DirectoryName + "\"";
				process.StartInfo.RedirectStandardOutput =true;
				process.Start();
				// Output is drained before waiting, so a full redirected pipe cannot block the
				// script and hang WaitForExit.
				process.StandardOutput.ReadToEnd();
				// Wait for the scripts to finish
				process.WaitForExit();
			}
			catch
			{
			}
		}
	}
}
