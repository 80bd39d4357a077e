/*
 * Copies the installer dll and its two batch files into a new temp folder and loads the installer
 * class from there. It then checks that Install writes a record naming that folder and that
 * Uninstall deletes the record.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class InstallerTests
    {
        [Fact]
        public void InstallRecordsTheHelpBesideTheDllAndUninstallRemovesIt()
        {
            // As installutil does: load the dll from where it was put, a folder whose path holds a space.
            string built = AppDomain.CurrentDomain.BaseDirectory;
            // The GUID level gives each run its own folder, and the last level puts a space in the
            // path.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Krypton help");
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "KryptonInstaller.dll", "RegisterHelp2.bat", "UnRegisterHelp2.bat" })
                File.Copy(Path.Combine(built, name), Path.Combine(folder, name));
            // LoadFrom loads the dll from the copied folder rather than the build output, so the
            // record is expected to name the copied folder.
            Installer installer = (Installer)Assembly.LoadFrom(Path.Combine(folder, "KryptonInstaller.dll"))
                .CreateInstance("KryptonInstaller.KryptonInstallerHelp");
            string record = Path.Combine(folder, "Help2Registration.txt");

            installer.Install(new Hashtable());
            Assert.Equal("Help registered: " + folder, File.ReadAllText(record).Trim());

            installer.Uninstall(new Hashtable());
            Assert.False(File.Exists(record));
            // Deletes the GUID folder, one level above, with everything in it.
            Directory.Delete(Path.GetDirectoryName(folder), true);
        }
    }
}
