using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallCompenent
{
    [RunInstaller(true)]//特性的参数为true，才可以被InstallUtil.exe工具调用
    public partial class Installer1 : System.Configuration.Install.Installer
    {
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必须空实现该方法
        /// </summary>
        public static void Main()
        {
        }

        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            // Call the base first so the AfterInstall event still fires.
            base.OnAfterInstall(savedState);
            
            //获取程序目录
            Assembly a = Assembly.GetExecutingAssembly();
            // This cuts the assembly path at its last backslash, e.g. C:\App\setup.dll becomes
            // C:\App\.
            string appDir = a.Location.Remove(a.Location.LastIndexOf("\\")) + "\\";
            //文件
            string filepath = appDir + "dbquizshowsystem.exe";
            //后缀
            string backupFilesubfix = ".lls";
            //文件类型的名称
            string backupFileType = "星河竞赛系统备份文件";
            string ContentType = "text/plain";
            RegistryKey backupFileRKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(backupFilesubfix);
            // The type counts as registered only when .lls\shell\open\command exists and its
            // default value is exactly the quoted filepath followed by "%1". A missing key or any
            // other command leads to a fresh registration and a program start.
            if (backupFileRKey != null && backupFileRKey.OpenSubKey("shell") != null
                && backupFileRKey.OpenSubKey("shell").OpenSubKey("open") != null
                && backupFileRKey.OpenSubKey("shell").OpenSubKey("open").OpenSubKey("command") != null
                && Object.Equals(backupFileRKey.OpenSubKey("shell").OpenSubKey("open").OpenSubKey("command").GetValue(""), "\"" + filepath + "\" \"%1\""))
            {

            }
            else
            {
                // Remove the whole .lls tree first so that values from an earlier registration do
                // not survive. Passing false means no exception when the key is absent.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(backupFilesubfix, false);
                //在注册表新建项HKEY_CLASSES_ROOT\backupFilesubfix
                backupFileRKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(backupFilesubfix);
                //在注册表双击打开为文本时指向文件类型的名称
                backupFileRKey.SetValue("文件类型", backupFileType);
                backupFileRKey.SetValue("Content Type", ContentType);
                //创建注册表HKEY_CLASSES_ROOT\backupFilesubfix\DefaultIcon，默认值
                backupFileRKey.CreateSubKey("DefaultIcon").SetValue("", appDir + "\\file.ico");
                //在注册表 HKEY_CLASSES_ROOT\backupFilesubfix\shell\open\command 设置默认值 
                backupFileRKey = backupFileRKey.CreateSubKey("shell\\open\\command");
                // This string must stay identical to the one compared above, or every install
                // re-registers. %1 hands the opened file's path to the program; the quotes keep a
                // path with spaces whole.
                backupFileRKey.SetValue("", "\"" + filepath + "\" \"%1\"");
                //关闭键
                backupFileRKey.Close();


                //启动应用程序
                System.Diagnostics.Process.Start(appDir + "\\dbquizshowsystem.exe");

            }

        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void OnBeforeInstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }
    }
}
