/*
 * Adjusts a Windows installer's install folder, read from the "dir" parameter, after the base
 * install and uninstall steps. On install it lower-cases ".DLL" extensions, creates a WebView2
 * data folder that Everyone can fully control, and hides several config files. On uninstall it
 * removes leftover state and temp files and that folder, then asks whether to delete per-user
 * settings folders. Each install step has its own try block, so a failure is swallowed and never
 * stops the next step.
 */
using System;
using System.Configuration.Install;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.IO;

namespace Install
{
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            try
            {
                // One try wraps the whole loop, so the first failed move skips every file after
                // it, in every subfolder.
                DirectoryInfo info = new DirectoryInfo(Context.Parameters["dir"]);
                foreach (FileInfo file in info.GetFiles("*.*", SearchOption.AllDirectories))
                {
                    // EndsWith is case-sensitive here, so only the exact upper-case ".DLL"
                    // matches, and ".dll" files are left alone.
                    if (file.FullName.EndsWith(".DLL"))
                    {
                        File.Move(file.FullName, file.FullName.Replace(".DLL", ".dll"));
                    }
                }
            }
            catch
            {

            }

            try
            {
                string wv2 = Context.Parameters["dir"] + "\\Broadcast.exe.WebView2";
                // The access rule is set only when this step creates the folder; a folder that
                // already exists keeps its permissions.
                if (!Directory.Exists(wv2))
                {
                    Directory.CreateDirectory(wv2);

                    // ContainerInherit with ObjectInherit and no propagation flags makes the grant
                    // apply to the folder, its subfolders and its files.
                    System.Security.AccessControl.FileSystemAccessRule wv2Rule = new System.Security.AccessControl.FileSystemAccessRule
                        (
                            new NTAccount("everyone"),
                            System.Security.AccessControl.FileSystemRights.FullControl,   // フルコントロール
                            System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                            System.Security.AccessControl.PropagationFlags.None,         // 伝搬を有効
                            System.Security.AccessControl.AccessControlType.Allow        // アクセス許可
                        );

                    // The ACL is read, changed and written back; SetAccessRule replaces any Allow
                    // rule that Everyone already has rather than adding a second one.
                    System.Security.AccessControl.DirectorySecurity wv2Info = Directory.GetAccessControl(wv2);
                    wv2Info.SetAccessRule(wv2Rule);
                    Directory.SetAccessControl(wv2, wv2Info);
                }
            }
            catch
            {

            }

            try
            {
                FileHidden("Broadcast.exe.config");
                FileHidden("CameraProperty.exe.config");
                FileHidden("Install.dll");
                FileHidden("recovery.exe.config");
                FileHidden("RemoteKey.exe.config");
                FileHidden("restart.exe.config");
                FileHidden("SetTime.exe.config");
            }
            catch
            {

            }
        }
        /// <summary>
        /// The name is appended to "dir" with no separator, so "dir" must end in one; a missing
        /// file is skipped without error.
        /// </summary>
        private void FileHidden(string Path)
        {
            try
            {
                string filepath = Context.Parameters["dir"] + Path;
                if (System.IO.File.Exists(filepath))
                {
                    FileAttributes attributes = System.IO.File.GetAttributes(filepath);
                    // OR-ing in Hidden keeps the file's other attributes.
                    System.IO.File.SetAttributes(filepath, attributes | System.IO.FileAttributes.Hidden);
                }
            }
            catch
            {

            }
        }

        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }


        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            try
            {
                string path = Context.Parameters["dir"];
                DirectoryInfo info = new DirectoryInfo(path);
                // Only the top folder is searched; state and temp files in subfolders stay.
                foreach (FileInfo file in info.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                {
                    if (file.FullName.EndsWith(".InstallState"))
                    {
                        File.Delete(file.FullName);
                    }
                    if (file.FullName.EndsWith(".tmp"))
                    {
                        File.Delete(file.FullName);
                    }
                }

                string wv2 = path + "/Broadcast.exe.WebView2";
                if (Directory.Exists(wv2))
                {
                    Directory.Delete(wv2, true);
                }
            }
            catch
            {

            }

            // This prompt is outside the try, so a failed delete below ends Uninstall with an
            // exception. "No" is the default button, and DefaultDesktopOnly shows the box even
            // when no window owns it.
            if (MessageBox.Show("ユーザー設定を全て削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                // LocalApplicationData belongs to the account running the uninstaller, so other
                // users' settings stay.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Broadcast";
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                
                path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CameraProperty";
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                
                path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RemoteKey";
                if(Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
        }
    }
}
