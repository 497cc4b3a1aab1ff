/*
 * Drives installation and removal. Two pre-install methods run the uninstaller named by an older
 * registry entry and wait for it to finish. InstallProcessStart unpacks Source.zip under the base
 * path and copies four extracted folders to their targets, recording each copied file. It then
 * deletes the package, writes the registry entries, creates a shortcut, and saves the record as
 * JSON. UninstallProcessStart reads that record back to delete the files, folder, registry entries
 * and shortcut. Progress goes out through EventBusService using one shared ModelData whose Percent
 * climbs to 100.
 */
using AlneVel.Core.Commons;
using AlneVel.Core.Model;
using AlneVel.Core.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace AlneVel.Core.Service
{
    public class InstallProcessService : BaseService
    {
        #region 单例
        /// <summary>
        /// Created lazily on first read of Instance. The setter allows another instance to be
        /// swapped in.
        /// </summary>
        private static InstallProcessService instance = null;
        public static InstallProcessService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new InstallProcessService();
                }

                return instance;
            }
            set
            {
                instance = value;
            }
        }
        #endregion

        public Boolean Running
        {
            get; set;
        }
        public void Start()
        {
            if (!Running)
            {
                Running = true;
                Running = false;
            }
        }

        public void Stop(bool doCallback = true)
        {
            Running = false;
        }

        public void Restart()
        {
            this.Stop(false);
            Start();
        }
        /// <summary>
        /// 卸载1.0.5.0
        /// </summary>
        /// <returns></returns>
        public ResultEntity BeforeInstall_UninstallOne()
        {
            // Counts as ok when there is nothing to remove: no first-generation entry, or an
            // uninstall string that splits into neither form. An ArgumentException or a
            // Win32Exception (the uninstaller is missing) from Process.Start marks failure; other
            // exceptions reach the caller, and a null process leaves the code unset.
            ResultEntity result = new ResultEntity();
            TornetixInstallInfoEntity InstallInfo = RegistryKeyUtil.ReadInstallTornetixMasterOne();

            if (InstallInfo != null)
            {
                // The registry's UninstallString is split into executable and arguments, with
                // "-uninstall" rewritten to "-uninstallnow" in the second form.
                UninstallStringEntity uninstallString = InstallInfo.UninstallString2Part();
                if (uninstallString.ReadIsOk())
                {
                    try
                    {
                        using Process p = Process.Start(uninstallString.ExePath, uninstallString.ExeArgs);
                        if (p != null)
                        {
                            // Blocks until the old uninstaller exits. Its exit code is not
                            // checked, so any exit counts as ok.
                            p.WaitForExit();
                            result.LetIsOk(true);
                        }
                    }
                    catch (Exception err) when (err is ArgumentException || err is System.ComponentModel.Win32Exception)
                    {
                        Log.LogService.Log(err.Message);
                        result.LetRequestFail();
                    }
                }
                else
                {
                    result.LetIsOk(true);
                }
            }
            else
            {
                result.LetIsOk(true);
            }

            return result;
        }

        /// <summary>
        /// 卸载1.1.0.0
        /// </summary>
        /// <returns></returns>
        public ResultEntity BeforeInstall_UninstallTwo()
        {
            // Same flow as BeforeInstall_UninstallOne, but for the entry read by
            // ReadInstallTornetixMasterTwo.
            ResultEntity result = new ResultEntity();
            TornetixInstallInfoEntity InstallInfo = RegistryKeyUtil.ReadInstallTornetixMasterTwo();
            
            if (InstallInfo != null)
            {
                UninstallStringEntity uninstallString = InstallInfo.UninstallString2Part();
                if (uninstallString.ReadIsOk())
                {
                    try
                    {
                        using Process p =  Process.Start(uninstallString.ExePath, uninstallString.ExeArgs);
                        if (p != null)
                        {
                            p.WaitForExit();
                            result.LetIsOk(true);
                        }
                    }
                    catch (Exception err) when (err is ArgumentException || err is System.ComponentModel.Win32Exception)
                    {
                        Log.LogService.Log(err.Message);
                        result.LetRequestFail();
                    }
                }
                else
                {
                    result.LetIsOk(true);
                }
            }
            else
            {
                result.LetIsOk(true);
            }

            return result;
        }

        /// <summary>
        /// The returned ResultEntity never gets a code. Callers learn the outcome only from the
        /// install_process_done or install_process_fail events. sourceBasePath is where Source.zip
        /// lives and where it is extracted; targetAppPath receives the application files.
        /// </summary>
        public ResultEntity InstallProcessStart(string sourceBasePath, string targetAppPath)
        {
            ResultEntity result = new ResultEntity();
            var percent_pre = 0; //上一步骤完成百分比
            ModelData modelData = new ModelData(); //负责通知百分比
            modelData.PercentPre = percent_pre;
            modelData.Percent = percent_pre;
            try
            {
                //路径位置设置实体
                InstallPathEntity InstallPathEntityItem = new InstallPathEntity
                {
                    BasePath = sourceBasePath,
                    TargetPath_Application_TornetixMaster = targetAppPath
                };
                modelData.InstallPathEntityItem = InstallPathEntityItem;

                //percent 设置
                int percent_Start = 10;  //解压缩前初始百分比
                // The step weights add up to 100 (10+10+70+2+3+2+2+1), so Percent ends at 100 when
                // every file copies.
                int percent_unZip = 10;  //解压缩所占百分比
                int percent_unZip_end = 2; //解压缩完成百分比
                int percent_unZip_end_delete = 3; //解压缩完成删除文件百分比
                int percent_CopyFile = 70;  //拷贝文件
                int percent_RegeditListItem = 2; //注册表设置
                int percent_CreateLnk = 2; // 创建启动图标
                int percent_CreateFileList = 1; // 创建安装文件列表 //最后一步

                //安装文件list
                InstallfileListEntity installfileListEntity = new InstallfileListEntity();
                installfileListEntity.InstallPath = targetAppPath;



                EventBusService.Instance.Publish(EventDefine.install_process_start, modelData);


                //    解压缩源文件
                modelData.PercentPre += percent_Start;
                modelData.Percent += percent_Start;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);
                // The scanned paths below expect the extracted Source folder to contain
                // Application\TornetixMaster and ProgramData\Addins, ProgramData\TornetixMaster
                // and ProgramData\NwPlugins.
                ZipHelper.UnZip(InstallPathEntityItem.SourceBaseFile, InstallPathEntityItem.SourceBasePath, true, "gb2312");

                modelData.PercentPre += percent_unZip;
                modelData.Percent += percent_unZip;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);


                //读取 SourceBasePath 各个目录所以的文件
                List<FileInfo> fl_Application = new List<FileInfo>();
                List<FileInfo> fl_Addin = new List<FileInfo>();
                List<FileInfo> fl_NwPlugin = new List<FileInfo>();
                List<FileInfo> fl_VSTO = new List<FileInfo>();

                string path_from_application_TornetixMaster = InstallPathEntityItem.InstallPath_Source_Application_TornetixMaster;
                string path_from_addin_revit = InstallPathEntityItem.InstallPath_Source_ProgramData_Addins_Revit;
                string path_from_nwplug_navisworks = InstallPathEntityItem.InstallPath_Source_ProgramData_NwPlugins_Navisworks;
                string path_from_vsto = InstallPathEntityItem.InstallPath_Source_ProgramData_TornetixMaster;

                FileAccessHelper.FindAllSubFile(path_from_application_TornetixMaster, fl_Application, true);
                FileAccessHelper.FindAllSubFile(path_from_addin_revit, fl_Addin, true);
                FileAccessHelper.FindAllSubFile(path_from_nwplug_navisworks, fl_NwPlugin, true);
                FileAccessHelper.FindAllSubFile(path_from_vsto, fl_VSTO, true);

               
                // copy 所有文件到指定目录,分段执行
                int fileCountTotal = fl_Application.Count + fl_Addin.Count + fl_NwPlugin.Count + fl_VSTO.Count;

                string targetPath_Application_TornetixMaster = InstallPathEntityItem.TargetPath_Application_TornetixMaster;
                string targetPath_Addin_Revit = InstallPathEntityItem.TargetPath_ProgramData_Addins_Revit;
                string targetPath_NwPlugin_Navisworks = InstallPathEntityItem.TargetPath_ProgramData_NwPlugins_Navisworks;
                string targetPath_VSTO = InstallPathEntityItem.TargetPath_ProgramData_TornetixMaster;



                // The total covers all four lists, and FileCountCopySuccess is never reset between
                // the calls below. The copy share therefore grows steadily across the four
                // CopyFileList calls, from PercentPre 20 up to 90.
                modelData.FileCountTotal = fileCountTotal;

                // PercentPre stays at 20 during all four copies. Each call recomputes Percent from
                // the running success count, so progress does not jump back between lists.
                modelData = CopyFileList(fl_Application, path_from_application_TornetixMaster, targetPath_Application_TornetixMaster, modelData, percent_CopyFile, installfileListEntity);
                modelData = CopyFileList(fl_Addin, path_from_addin_revit, targetPath_Addin_Revit, modelData, percent_CopyFile, installfileListEntity);
                modelData = CopyFileList(fl_NwPlugin, path_from_nwplug_navisworks, targetPath_NwPlugin_Navisworks, modelData, percent_CopyFile, installfileListEntity);
                modelData = CopyFileList(fl_VSTO, path_from_vsto, targetPath_VSTO, modelData, percent_CopyFile, installfileListEntity);





                //删除本地文件
                FileAccessHelper.DeleteFile(InstallPathEntityItem.SourceBaseFile);
                // The zip and the extracted folder are removed only after all copying. If an
                // earlier step throws, both are left in place.
                modelData.PercentPre += percent_unZip_end;
                modelData.Percent += percent_unZip_end;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);

                FileAccessHelper.DeleteDirectory(InstallPathEntityItem.SourceBasePath);
                modelData.PercentPre += percent_unZip_end_delete;
                modelData.Percent += percent_unZip_end_delete;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);


                //创建注册文件 
                TornetixInstallInfoEntity tornetixInstallInfoEntity = new TornetixInstallInfoEntity
                {
                    RegistryKeyNodeName = InstallInfoDefine.menuNameTwo,
                    DisplayName = InstallInfoDefine.menuNameTwo,
                    DisplayVersion = Properties.Settings.Default.AppVersion,
                    HelpLink = InstallInfoDefine.CompanyUrl,
                    InstallLocation = InstallPathEntityItem.TargetPath_Application_TornetixMaster,
                    UninstallExePath = InstallPathEntityItem.TargetPath_Application_TornetixMaster_UninstallExe,
                    InstallerVersion = InstallInfoDefine.安装程序版本_二代
                };
                // Registers the uninstall entry pointing at uninstallbdip\AlneVel.exe
                // under the target folder. Its node name is recorded next so removal can clean it.
                RegistryKeyUtil.RegisteUninstallInfo(tornetixInstallInfoEntity);

                // Recording the node name lets CleanInstallRetistInfo remove this entry during
                // uninstall.
                installfileListEntity.RegeditUninstall.Add(tornetixInstallInfoEntity.RegistryKeyNodeName);

                // 设置 windows协议
                string executePath = InstallPathEntityItem.TargetPath_Application_TornetixMaster_Exe;
                // installfileListEntity is passed in before it is serialized, so anything this
                // call records there reaches the saved file list.
                RegistryKeyUtil.RegisteWindowsSelfProtocal2(installfileListEntity, executePath);

                modelData.PercentPre += percent_RegeditListItem;
                modelData.Percent += percent_RegeditListItem;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);

                //创建启动图标
                WshHelper.CleanLnk();
                // CleanLnk runs first, so that a leftover shortcut is replaced rather than
                // duplicated.
                WshHelper.CreateNewLnk(InstallPathEntityItem.TargetPath_Application_TornetixMaster_Exe, InstallPathEntityItem.TargetPath_Application_TornetixMaster);

                modelData.PercentPre += percent_CreateLnk;
                modelData.Percent += percent_CreateLnk;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);

                //创建安装文件列表文件
                string fileListJson = JsonHelper.Serialize(installfileListEntity);
                // Written last, after all registry entries have been added to
                // installfileListEntity. It goes to the fixed cache path that uninstall reads
                // without needing the install folder.
                FileAccessHelper.WriteTxtFile(fileListJson, InstallPathEntityItem.TargetPath_Application_TornetixMaster_InstallFileList);
                modelData.PercentPre += percent_CreateFileList;
                modelData.Percent += percent_CreateFileList;
                EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);


                EventBusService.Instance.Publish(EventDefine.install_process_done, modelData);//执行成功，发出通知
            }
            catch (Exception err)
            {
                // Only the stack trace is logged. Any exception stops the remaining steps, so a
                // partial install may exist and the file list may be missing.
                AlneVel.Core.Log.LogService.Log(err.StackTrace);
                EventBusService.Instance.Publish(EventDefine.install_process_fail, modelData);//执行失败，发出通知
            }
            return result;
        }


        public ModelData CopyFileList(
          List<FileInfo> fileList,
            string sourcePath, string targetPath, 
            ModelData modelData,
            int percentCopy,
            InstallfileListEntity installfileListEntity
            )
        {

            foreach(FileInfo fileInfo in fileList)
            {
                String sourceFile = fileInfo.FullName;
                // Maps the file to its target by replacing sourcePath inside the full name. This
                // requires FullName to contain sourcePath exactly as built by InstallPathEntity.
                // For example, Source\ProgramData\Addins\x\a.addin becomes the Addins target
                // folder plus \x\a.addin.
                String targetFile = sourceFile.Replace(sourcePath, targetPath);

                FileAccessHelper.CreateFileDirectory(targetFile);
                // A copy that returns false is neither recorded in the file list nor counted, so
                // Percent then ends below 100.
                bool isCopySuccess = FileAccessHelper.CopyFileFilterByMd5(sourceFile, targetFile);
                if (isCopySuccess)
                {
                    installfileListEntity.AppendFileList(new FileInfo(targetFile));

                    modelData.FileCountCopySuccess++;
                    // Integer share of the copy step. With 200 files in total, percentCopy 70 and
                    // 50 copied: 50*70/200 = 17, so Percent = 20 + 17 = 37. A zero total gives a
                    // share of 0 instead of dividing by zero.
                    modelData.Percent = modelData.PercentPre + (modelData.FileCountTotal == 0 ? 0 : modelData.FileCountCopySuccess * percentCopy / modelData.FileCountTotal);
                    EventBusService.Instance.Publish(EventDefine.install_process_doing, modelData);
                }

            }

            return modelData;
        }


        /// <summary>
        /// 从当前注册表安装列表项获取uninstall并执行,进度通知 
        /// </summary>
        /// <returns></returns>
        public ResultEntity UninstallProcessStart()
        {
            // Removes only the install found by ReadInstallTornetixMasterTwo, using the recorded file
            // list. Exceptions are logged and send uninstall_process_fail, and the result never gets
            // a code.
            ResultEntity result = new ResultEntity();
            ModelData modelData = new ModelData();//**进度通知 

            try
            {
                //   从注册表安装项中读取卸载路径 
                //soft/Microsoft/Windows/CurrentVersion/Uninstall/ 对应一个数组列表
                TornetixInstallInfoEntity tornetixInstallInfoEntity = RegistryKeyUtil.ReadInstallTornetixMasterTwo();
                // With no second-generation entry there is nothing to remove, so it reports done
                // at 100% straight away.
                if (tornetixInstallInfoEntity == null)
                {

                    modelData.Percent = 100; //**进度通知 
                    EventBusService.Instance.Publish(EventDefine.uninstall_process_done, modelData);

                    return result;
                }

                InstallPathEntity InstallPathEntityItem = new InstallPathEntity
                {
                    TargetPath_Application_TornetixMaster = tornetixInstallInfoEntity.InstallLocation
                };
                // This path does not depend on InstallLocation; it is the same fixed cache file
                // that InstallProcessStart wrote.
                string fileListUrl = InstallPathEntityItem.TargetPath_Application_TornetixMaster_InstallFileList;

                // 读取安装 （filelist） 
                string fileListJson = FileAccessHelper.ReaderTxtFile(fileListUrl);
                InstallfileListEntity installfileListEntity = JsonHelper.Deserialize<InstallfileListEntity>(fileListJson);
                // A missing or empty list counts as 0 files, so only the directory, registry and
                // shortcut steps run, on the folder and the entry the registry names.
                if (installfileListEntity == null)
                {
                    installfileListEntity = new InstallfileListEntity { InstallPath = tornetixInstallInfoEntity.InstallLocation };
                    installfileListEntity.RegeditUninstall.Add(tornetixInstallInfoEntity.RegistryKeyNodeName);
                    installfileListEntity.RegeditClassesRoot.Add(InstallInfoDefine.menuNameTwo);
                }
                // The fallback record built above has an empty FileList, so its count is 0.
                int fileCount = installfileListEntity.FileList.Count;

                int progressAll = 90;
                int percent_deletefile = 5; //括号上一个
                int percent_removepath = 5; //括号上一个





                // Integer division: with 7 files each deletion adds 90/7 = 12, so the files reach
                // 84 and the final steps end at 94. With more than 90 files each step adds 0.
                int progressSingle = fileCount == 0 ? 0 : progressAll / fileCount;

                modelData.Percent = 0; //**进度通知 
                modelData.FileCountTotal = fileCount;
                EventBusService.Instance.Publish(EventDefine.uninstall_process_start, modelData);

                if (fileCount > 0)
                {
                    // 根绝安装项数据 删除文件  //进度1 
                    foreach (string fileUrl in installfileListEntity.FileList)
                    {
                        // Paths come straight from the record. Any exception from DeleteFile jumps
                        // to the catch, and the remaining files are skipped.
                        FileAccessHelper.DeleteFile(fileUrl);
                        modelData.Percent += progressSingle;
                        EventBusService.Instance.Publish(EventDefine.uninstall_process_doing, modelData);
                    }
                }

                //// 删除件 ，如果文件夹内还有其他文件或者文件夹，会删除失败
                FileAccessHelper.DeleteDirectory(installfileListEntity.InstallPath);
                // Removes the registry entries listed in the record, either as loaded or as
                // supplied by the fallback.
                RegistryKeyUtil.CleanInstallRetistInfo(installfileListEntity);

                modelData.Percent += percent_deletefile;
                EventBusService.Instance.Publish(EventDefine.uninstall_process_doing, modelData);


                //删除图标
                WshHelper.CleanLnk();
                modelData.Percent += percent_removepath;
                EventBusService.Instance.Publish(EventDefine.uninstall_process_doing, modelData);



                // Sent even when the progress total is below 100 because of the integer rounding
                // above.
                EventBusService.Instance.Publish(EventDefine.uninstall_process_done, modelData);



            }
            catch (Exception err)
            {
                AlneVel.Core.Log.LogService.Log(err.StackTrace);
                EventBusService.Instance.Publish(EventDefine.uninstall_process_fail, modelData);
            }

            return result;
        }

    }
}
