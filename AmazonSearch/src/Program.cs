/*
 * Entry point that allows one running instance through a named mutex and prepares the per-user
 * data folder and file paths. On the first run it creates the settings database with a default
 * Setting. It then loads the saved settings and notification objects into static fields on
 * Constant, shows a splash and runs the main window, holding the mutex until that window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using com.db4o;

namespace AmazonSearch
{
    static class Program
    {
        static string strAppConstName = "AmazonJExplorer";

        static private Mutex mutexObject;

        [STAThread]
        static void Main()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT && os.Version.Major >= 5)
            {
                // On NT 5 and later the "Global\" prefix puts the mutex in the machine-wide
                // namespace, so another session's instance also blocks this one.
                strAppConstName = "Global\\" + strAppConstName;
            }
            try
            {
                // A failure to create the mutex is reported as a duplicate launch and ends
                // startup.
                mutexObject = new Mutex(false, strAppConstName);
            }
            catch
            {
                MessageBox.Show("すでに起動しています。2つ同時には起動できません。", "多重起動禁止");
                return;
            }

            // A timeout of 0 returns at once; false means another process owns the mutex.
            if (!mutexObject.WaitOne(0, false))
            {
                MessageBox.Show("すでに起動しています。2つ同時には起動できません。", "多重起動禁止");
                mutexObject.Close();
                return;
            }
            else
            {
                // Must come before the File.Exists check, because it fills in
                // UserSettingFileNameWithPath.
                CopeWithFileAndDirectories();


                Application.EnableVisualStyles();
                
                if (!File.Exists(Constant.UserSettingFileNameWithPath))
                {
                    ObjectContainer db = null;
                    try
                    {
                        db = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
                    }
                    catch
                    {
                        MessageBox.Show("エラー発生！");
                    }

                    Setting initialSetting = new Setting();
                    try
                    {
                        db.Set(initialSetting);
                    }
                    catch
                    {
                        MessageBox.Show("DBが作成できません。");
                        db.Close();
                        // The partly written file is deleted so the next start sees no file and
                        // tries creation again.
                        File.Delete(Constant.UserSettingFileNameWithPath);
                        // This early return skips the release at the end of Main, so the mutex is
                        // released and closed here.
                        mutexObject.ReleaseMutex();
                        mutexObject.Close();
                        return;
                    }
                    finally
                    {
                        db.Close();
                    }
                }

                // db4o messages are set to level 0 before the database is reopened for reading.
                Db4o.Configure().MessageLevel(0);
                ObjectContainer db2 = Db4o.OpenFile(Constant.UserSettingFileNameWithPath);
                try
                {
                    //設定情報の取得
                    Setting settingQuery = new Setting();
                    // A null field in this query-by-example object acts as a wildcard, so any
                    // stored Setting matches. Index 0 takes the first one, so an empty result set
                    // throws here.
                    settingQuery.CurrentFileName = null;
                    ObjectSet os1 = db2.Get(settingQuery);
                    Setting setting = (Setting)os1[0];
                    Constant.currentFileName = setting.CurrentFileName;


                    IList<CWNotifyEmail> results = db2.Query<CWNotifyEmail>(delegate(CWNotifyEmail cwe)
                    {
                        return true;
                    });
                    // Every stored object is visited and the last one assigned wins. With none
                    // stored, the Constant field keeps its previous value.
                    foreach (CWNotifyEmail n in results)
                    {
                        Constant.cwNotifyEmai = n;
                    }

                    IList<CWNotifySound> results2 = db2.Query<CWNotifySound>(delegate(CWNotifySound cwn)
                    {
                        return true;
                    });
                    foreach (CWNotifySound n in results2)
                    {
                        Constant.cwNotifySound = n;
                    }


                    
                    IList<Associate> results3 = db2.Query<Associate>(delegate(Associate cwn)
                    {
                        return true;
                    });
                    foreach (Associate n in results3)
                    {
                        Constant.associate = n;
                    }
                }
                finally
                {
                    db2.Close();
                }

                AmazonSearchMainPanel amazonSearchMainPanel = new AmazonSearchMainPanel();
                OpenningWindow.ShowSplash(amazonSearchMainPanel);
                // Blocks until the main window closes; only then is the mutex released.
                Application.Run(amazonSearchMainPanel);
                
                mutexObject.ReleaseMutex();
            }
            mutexObject.Close();
        }


        /// <summary>
        /// Creates a fixed folder under the user's Documents only when it is missing. It then
        /// builds each data file path by joining that folder and a file name from Constant with a
        /// backslash.
        /// </summary>
        static private void CopeWithFileAndDirectories()
        {
            string mydocumentPath
                = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string direcotryName = mydocumentPath + @"\AmazonJExplorer";
            bool bExists = System.IO.Directory.Exists(direcotryName);
            if (!bExists)
            {
                System.IO.Directory.CreateDirectory(direcotryName);
            }

            Constant.UserFilePath = direcotryName;
            Constant.DefaultSearchFileNameWithPath = Constant.UserFilePath + @"\" + Constant.DefaultSearchFileName;
            Constant.UserSettingFileNameWithPath = Constant.UserFilePath + @"\" + Constant.UserSettingFileName;
            Constant.BackUpFileNameWithPath = Constant.UserFilePath + @"\" + Constant.BackUpFileName;
            Constant.UserWindowPositionFileNameWithPath = Constant.UserFilePath + @"\" + Constant.UserWindowPositionFileName;

        }
       
    }
}
